/*
 * Registers a customer by posting first and last name, password, email and a three-letter country
 * code as form fields through ServerPost.Post.
 */
using System.Collections.Specialized;

namespace BusinessLib.BusinessLogic
{
    public sealed class OCCustomer
    {
        private static readonly OCCustomer _Instance = new OCCustomer();

        private OCCustomer()
        {
        }

        public static OCCustomer Instance
        {
            get { return _Instance; }
        }

        /// <summary>
        /// The server answers the new customer's GUID (empty when it did not register the customer).
        /// </summary>
        public string OCCustomer_Write_Post(string url, string firstName, string lastName, string password, string email, string countryCode3, string phpUrl)
        {
            // CountryCode3 takes the kind of code that Country.CountryList items hold in Code.
            var fields = new NameValueCollection
            {
                { "FirstName", firstName },
                { "LastName", lastName },
                { "Password", password },
                { "Email", email },
                { "CountryCode3", countryCode3 }
            };

            // The answer of ServerPost.Post is returned unchanged.
            return ServerPost.Post(url, phpUrl, fields);
        }
    }
}
