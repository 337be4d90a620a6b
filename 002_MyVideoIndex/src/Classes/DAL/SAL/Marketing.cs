
/*
 * Plain record of an integer Id, a nullable ServerID and two strings, with no logic.
 */
namespace CaldaZa {
    public class Marketing {
        public int Id { get; set; }

        public int? ServerID { get; set; }

        public string MarketingText { get; set; }

        public string MarketingOnlineVideoID { get; set; }
    }
}
