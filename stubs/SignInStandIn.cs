// Stand-in for the sign-in service (the account and Users areas), which is not part of this code:
// every request is signed in as the user that the setting "SignInUser" names.
using System;
using System.Configuration;
using System.Security.Principal;
using System.Web;

namespace SignIn
{
    public class SignInStandIn : IHttpModule
    {
        public void Init(HttpApplication application)
        {
            application.AuthenticateRequest += (sender, e) =>
            {
                var userName = ConfigurationManager.AppSettings["SignInUser"];
                if (!string.IsNullOrEmpty(userName))
                {
                    application.Context.User = new GenericPrincipal(new GenericIdentity(userName, "StandIn"), new string[0]);
                }
            };
        }

        public void Dispose()
        {
        }
    }
}
