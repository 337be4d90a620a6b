/*
 * Checks the account gate of the shared user environment: when the first run counts as over, and
 * how login, account creation, verification, postponed registration and key activation end when
 * the index service cannot be reached or answers with nothing. The environment is a process-wide
 * singleton, so a test that changes its licence puts the old one back in a finally block. An
 * unreachable service is a real WCF client aimed at a local port where calls fail with a
 * CommunicationException. A silent service is a RealProxy that returns default values without any
 * transport.
 */
using System;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.ServiceModel;
using CaldaZa;
using MyVideoIndex.UtilityLibrary;
using YouTubeIndexClientService.YouTubeIndexService;
using Xunit;

namespace MyVideoIndex.Tests
{
    public class AccountGateTests
    {
        private static YouTubeIndexServiceClient ServiceWhereNothingAnswers()
        {
            // Port 9 on the local machine is the discard port, so with nothing listening each call
            // fails at connection time instead of waiting for a remote server.
            return new YouTubeIndexServiceClient(new BasicHttpBinding(), new EndpointAddress("http://127.0.0.1:9/YouTubeIndexService.svc"));
        }

        [Fact]
        public void The_first_run_lasts_until_a_registered_licence_is_activated()
        {
            UserEnvironmentSingleton environment = UserEnvironmentSingleton.CreateNewOrPullFromSingleton;
            SystemLicense before = environment.All_Lxoc_U.user_Lxoc;
            try
            {
                // A missing licence counts as a first run.
                environment.All_Lxoc_U.user_Lxoc = null;
                Assert.True(environment.IsFirstRun);

                // A trial licence that is not activated still counts as a first run, with or
                // without a well-formed guid.
                var licence = new SystemLicense { IsTrial = true };
                environment.All_Lxoc_U.user_Lxoc = licence;
                Assert.True(environment.IsFirstRun);

                licence.LGuid = "0f8fad5b-d9cb-469f-a165-70867728950e";
                Assert.True(environment.IsFirstRun);

                // Activation with a parseable LGuid ends the first run; the next steps break one
                // condition at a time to show that each one is needed.
                licence.LDActiveYN = true;
                Assert.False(environment.IsFirstRun);

                licence.TrashedYN = true;
                Assert.True(environment.IsFirstRun);

                licence.TrashedYN = false;
                // A guid that does not parse brings the first run back, even on an active licence
                // that is not trashed.
                licence.LGuid = "not a guid";
                Assert.True(environment.IsFirstRun);
            }
            finally
            {
                environment.All_Lxoc_U.user_Lxoc = before;
            }
        }

        [Fact]
        public void Login_new_account_and_verification_end_refused_where_the_service_does_not_answer()
        {
            UserEnvironmentSingleton environment = UserEnvironmentSingleton.CreateNewOrPullFromSingleton;
            YouTubeIndexServiceClient service = ServiceWhereNothingAnswers();
            try
            {
                // Login_Get catches the transport failure into its result instead of throwing: the
                // exception is kept in ExceptionList, and neither an account id nor a login name
                // is set.
                LoginResult login = environment.Login_Get(service, "ann@example.org", "secret1", VersionInfo.CurrentVersion, "");
                Assert.False(login.LoginSuccess);
                Assert.True(login.ExceptionWasThrown);
                Assert.IsAssignableFrom<CommunicationException>(login.ExceptionList[0]);
                Assert.Null(login.AccountID);
                Assert.Null(environment.CurrentUserLoginName);

                ResultBase account = environment.NewAccount_Create(service, "ann@example.org", "secret1", "ann@example.org", "");
                Assert.False(account.ResultSuccess);
                Assert.True(account.ExceptionWasThrown);

                VerificationResult verification = environment.AccountVerificationId_Verify(service, "id", "123456");
                Assert.False(verification.ResultSuccess);
                Assert.True(verification.ExceptionWasThrown);
            }
            finally
            {
                // This runs even when an assertion fails, so the client is not left open.
                UserEnvironmentSingleton.CloseOrAbort(service);
            }
        }

        // A service that answers every request with nothing (no token, false, 0).
        private class SilentService : RealProxy
        {
            /// <summary>
            /// The proxy stands for IYouTubeIndexService, so GetTransparentProxy can be cast to
            /// that interface, and every interface call lands in Invoke.
            /// </summary>
            public SilentService() : base(typeof(IYouTubeIndexService)) { }

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                Type returnType = ((System.Reflection.MethodInfo)call.MethodBase).ReturnType;
                // Activator.CreateInstance on a struct gives its zero value, so a bool result is
                // false. Void is excluded because it cannot be instantiated, and reference types
                // get null.
                object answer = returnType.IsValueType && returnType != typeof(void) ? Activator.CreateInstance(returnType) : null;
                // No out parameters and no exception go back, so the caller sees an ordinary
                // completed call.
                return new ReturnMessage(answer, null, 0, call.LogicalCallContext, call);
            }
        }

        [Fact]
        public void A_login_or_verification_the_service_does_not_confirm_is_refused()
        {
            UserEnvironmentSingleton environment = UserEnvironmentSingleton.CreateNewOrPullFromSingleton;
            var service = (IYouTubeIndexService)new SilentService().GetTransparentProxy();

            // Unlike a transport failure, a refusal throws nothing here; the environment must
            // still turn it into a failed login with a message for the user.
            LoginResult login = environment.Login_Get(service, "ann@example.org", "secret1", VersionInfo.CurrentVersion, "");
            Assert.False(login.LoginSuccess);
            Assert.False(login.ExceptionWasThrown);
            Assert.NotEmpty(login.MessageForUser);

            Assert.False(environment.AccountVerificationId_Verify(service, "id", "123456").ResultSuccess);
            Assert.False(environment.NewAccount_Create(service, "ann@example.org", "secret1", "ann@example.org", "").ResultSuccess);
        }

        [Fact]
        public void Postponing_the_registration_or_registering_with_a_key_ends_refused_where_the_service_does_not_answer()
        {
            YouTubeIndexServiceClient service = ServiceWhereNothingAnswers();
            try
            {
                var licence = new SystemLicense();
                var userService = new Licensing2.UserService(service);

                // Licensing2.UserService lets the transport failure escape, where the environment
                // wraps it into a result.
                Assert.ThrowsAny<CommunicationException>(() => userService.PostponeRegistration(licence, "ann"));
                Assert.ThrowsAny<CommunicationException>(() => userService.ActivateWithKey(licence, "KEY-1234"));
                // A blank key gives false without throwing, so it is refused before any call to a
                // service that would have thrown.
                Assert.False(userService.ActivateWithKey(licence, " "));

                // The failed calls must leave the licence as it was made: no trial flag,
                // activation, client code or guid.
                Assert.False(licence.IsTrial);
                Assert.False(licence.LDActiveYN);
                Assert.Null(licence.ClientCode);
                Assert.Null(licence.LGuid);
            }
            finally
            {
                UserEnvironmentSingleton.CloseOrAbort(service);
            }
        }
    }
}
