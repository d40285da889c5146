// Stand-in for the Ajax Control Toolkit's ModalPopupExtender (the toolkit is not served here). When Show()
// was called during the request, the popup control is shown as a modal over the page; otherwise it stays
// hidden until the target control is clicked. A click beside the popup hides it again.
using System.Web.UI;

namespace AjaxControlToolkit
{
    public class ModalPopupExtender : Control
    {
        private bool shown;

        public string TargetControlID { get; set; }

        public string PopupControlID { get; set; }

        public void Show()
        {
            shown = true;
        }

        protected override void Render(HtmlTextWriter writer)
        {
            string popup = NamingContainer.FindControl(PopupControlID).ClientID;
            string target = NamingContainer.FindControl(TargetControlID).ClientID;
            writer.Write("<div id=\"" + ClientID + "\" style=\"display:" + (shown ? "block" : "none") +
                ";position:fixed;left:0;top:0;right:0;bottom:0;overflow:auto;padding:30px;background:rgba(0,0,0,0.5);z-index:1000\"" +
                " onclick=\"if (event.target == this) this.style.display = 'none';\"></div>");
            writer.Write("<script type=\"text/javascript\">document.addEventListener('DOMContentLoaded', function () {" +
                " var modal = document.getElementById('" + ClientID + "'), popup = document.getElementById('" + popup + "');" +
                " if (popup) modal.appendChild(popup);" +
                " var target = document.getElementById('" + target + "');" +
                " if (target) target.addEventListener('click', function () { modal.style.display = 'block'; }); });</script>");
        }
    }
}
