/*
 * A country as a code paired with its name.
 */
namespace CaldaZa
{
    public class Country
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
