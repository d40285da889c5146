namespace sbm
{
    public partial class dataentrytredit
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        protected global::System.Web.UI.WebControls.Label distlbl;
        protected global::System.Web.UI.WebControls.DropDownList distddl;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divtrData;
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        protected global::System.Web.UI.WebControls.DropDownList DropDownList1;
        protected global::System.Web.UI.WebControls.TextBox txtWard;
        protected global::System.Web.UI.WebControls.TextBox txtFromHouse;
        protected global::System.Web.UI.WebControls.TextBox txtToHouse;
        protected global::System.Web.UI.WebControls.TextBox txtTotNoHouseholds;
        protected global::System.Web.UI.WebControls.CompareValidator CompareValidator3;
        protected global::System.Web.UI.WebControls.TextBox txtMicPlanOrg;
        protected global::System.Web.UI.WebControls.TextBox txtNirmalSathi;
        protected global::System.Web.UI.WebControls.TextBox txtNirmalBandhu;
        protected global::System.Web.UI.WebControls.DropDownList ddlMonth;
        protected global::System.Web.UI.WebControls.DropDownList ddlYear;
        protected global::System.Web.UI.UpdatePanel UpdatePanel3;
        protected global::System.Web.UI.WebControls.GridView grdVwTRData;
        protected global::System.Web.UI.WebControls.Label lblSaveErrorMsg;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden Hidden1;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden Hidden2;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden Hidden3;
        protected global::System.Web.UI.HtmlControls.HtmlInputHidden Hidden4;
        protected global::System.Web.UI.WebControls.Button btnSave;
        protected global::System.Web.UI.WebControls.Label lblerror;
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::System.Web.UI.WebControls.GridView grid;
        protected global::AjaxControlToolkit.ModalPopupExtender MpeExportOption;
    }
}
