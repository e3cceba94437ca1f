/*
 * Code-behind for a form page whose submit button writes the entered name and email back into the
 * response, HTML-encoded. The constructor hooks Load, and the btn_submit setter moves the Click
 * subscription to whichever button instance is assigned.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace CodeDeploySample
{
    public class _Default : System.Web.UI.Page
    {
        private Button _btn_submit;

        public _Default()
        {
            this.Load += new EventHandler(Page_Load);
        }

        protected virtual HtmlForm form1 { get; set; }

        protected virtual TextBox txt_name { get; set; }

        protected virtual TextBox txt_email { get; set; }

        protected virtual Button btn_submit
        {
            get { return _btn_submit; }
            set
            {
                // Unhooking the previous button first stops a replaced control from still raising
                // btn_submit_Click.
                if (_btn_submit != null)
                    _btn_submit.Click -= btn_submit_Click;
                _btn_submit = value;
                if (_btn_submit != null)
                    _btn_submit.Click += btn_submit_Click;
            }
        }

        protected void Page_Load(object sender, EventArgs e) { }
        protected void btn_submit_Click(object sender, EventArgs e)
        {
            // Encoding turns input such as "Ann & Bob" into "Ann &amp; Bob", so entered markup is
            // shown as text.
            Response.Write("Successfully Submited " + HttpUtility.HtmlEncode(txt_name.Text) + " " + HttpUtility.HtmlEncode(txt_email.Text));
        }
    }
}
