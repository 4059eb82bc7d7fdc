/*
 * Login page whose Login control decides success through forms authentication in its Authenticate
 * handler; the load handler does nothing.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace BusMapProject.BUS.GUI.AdminPackage
{
    public partial class LoginUI : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Checks the name and password against the credentials in web.config.
        /// </summary>
        protected void Login1_Authenticate(object sender, AuthenticateEventArgs e)
        {
            // The event's sender is the Login control itself; wiring this handler to any other
            // control would make this cast throw.
            Login login = (Login)sender;
            // The Login control reads this flag once the event returns: true makes it sign the
            // user in, false makes it report a failed attempt.
            e.Authenticated = FormsAuthentication.Authenticate(login.UserName, login.Password);
        }
    }
}
