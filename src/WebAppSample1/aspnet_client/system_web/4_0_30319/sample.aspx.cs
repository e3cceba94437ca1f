/*
 * Code-behind page whose only behavior is wiring its Load event to a handler that does nothing.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace CodeDeploySample
{
    public class sample : System.Web.UI.Page
    {
        public sample()
        {
            // Subscribing in the constructor makes the handler run on every request to this page.
            this.Load += new EventHandler(Page_Load);
        }

        protected virtual HtmlForm form1 { get; set; }

        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
