/*
 * Plain data class that holds one settable Name and nothing else.
 */
namespace MyVideoIndex.BusinessLogic.Entities {
    public class Character {
        public string Name { get; set; }
    }
}
