/*
 * Result objects for account operations: ResultBase carries a success flag, a message for the user
 * and any exceptions caught, and the login and verification results add the account's status.
 */
using System;
using System.Collections.Generic;

namespace MyVideoIndex.UtilityLibrary
{
    public enum AccountStatus
    {
        NoAccount,
        AccountNotVerified,
        AccountVerified,
        AccountPaidUp
    }

    public class ResultBase
    {
        public ResultBase()
        {
            // The list starts empty, so Failed and callers can add to it without a null check.
            ExceptionList = new List<Exception>();
        }

        public bool ResultSuccess { get; set; }

        public string MessageForUser { get; set; }

        public bool ExceptionWasThrown { get; set; }

        public List<Exception> ExceptionList { get; private set; }

        /// <summary>
        /// The exception is appended but the message is replaced, so after two failures the list
        /// holds both exceptions and only the second message remains.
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
    /// CurrentLoginCounter counts the logins left in the account's trial.
    /// </summary>
    public class LoginResult : ResultBase
    {
        public bool LoginSuccess { get; set; }

        public AccountStatus AccountStatus { get; set; }

        public Guid? AccountID { get; set; }

        public long CurrentLoginCounter { get; set; }

        public string AccountVerificationID { get; set; }
    }

    public class VerificationResult : ResultBase
    {
        public AccountStatus AccountStatus { get; set; }
    }
}
