/*
 * Checks that OCCustomer_Write_Post fails with a WebException of status ConnectFailure when it
 * posts a new customer to the loopback address on port 9, where no server answers.
 */
using System.Net;
using Xunit;

namespace MyVideoIndex.Tests
{
    public class RegistrationServerTests
    {
        private const string NothingAnswers = "http://127.0.0.1:9/";

        [Fact]
        public void A_new_customer_posted_to_a_server_that_does_not_answer_is_refused()
        {
            WebException refused = Assert.Throws<WebException>(() =>
                BusinessLib.BusinessLogic.OCCustomer.Instance.OCCustomer_Write_Post(NothingAnswers, "Ann", "Lee", "secret1", "ann@example.org", "CZE",
                    "http://www.server.example/generictemplate/ocCustomer.php"));
            Assert.Equal(WebExceptionStatus.ConnectFailure, refused.Status);
        }
    }
}
