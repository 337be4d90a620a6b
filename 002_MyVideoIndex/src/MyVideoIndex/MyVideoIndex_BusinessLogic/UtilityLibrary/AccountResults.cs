using System;
using System.Collections.Generic;

namespace MyVideoIndex.UtilityLibrary
{
    /// <summary>
    /// The state of the user's account on the maker's server.
    /// </summary>
    public enum AccountStatus
    {
        NoAccount,
        AccountNotVerified,
        AccountVerified,
        AccountPaidUp
    }

    /// <summary>
    /// What an account request to the maker's server came to: whether it succeeded, what to tell the user, and the
    /// exceptions when the server could not be reached.
    /// </summary>
    public class ResultBase
    {
        public ResultBase()
        {
            ExceptionList = new List<Exception>();
        }

        public bool ResultSuccess { get; set; }

        public string MessageForUser { get; set; }

        public bool ExceptionWasThrown { get; set; }

        public List<Exception> ExceptionList { get; private set; }

        /// <summary>
        /// Records that the request failed with this exception (the server could not be reached or refused).
        /// </summary>
        public void Failed(Exception exception, string messageForUser)
        {
            ResultSuccess = false;
            ExceptionWasThrown = true;
            ExceptionList.Add(exception);
            MessageForUser = messageForUser;
        }
    }

    /// <summary>
    /// The answer to a login: the account's ID and status, the logins left in its trial and the ID its e-mail
    /// verification goes by.
    /// </summary>
    public class LoginResult : ResultBase
    {
        public bool LoginSuccess { get; set; }

        public AccountStatus AccountStatus { get; set; }

        public Guid? AccountID { get; set; }

        public long CurrentLoginCounter { get; set; }

        public string AccountVerificationID { get; set; }
    }

    /// <summary>
    /// The answer to an e-mail verification: the account's status afterwards.
    /// </summary>
    public class VerificationResult : ResultBase
    {
        public AccountStatus AccountStatus { get; set; }
    }
}
