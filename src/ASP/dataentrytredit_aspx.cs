/*
 * Builds the TR data-entry page's control tree in code. FrameworkInitialize calls
 * __BuildControlTree, which puts the HTML shell around one form. Each __BuildControl method
 * creates one control, stores it in its field where one is declared, sets its ID and properties,
 * and returns it for the parent to add. The form holds the district selector, divtrData, the Save
 * button, a popup panel with a beneficiary GridView, and a modal extender over that panel. Small
 * factories make each grid column's per-row controls; the beneficiary cells bind themselves with
 * Eval, while the TR cells are only created here and get their text elsewhere.
 */
namespace ASP {
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using AjaxControlToolkit;
    
    // The rest of the class that ASP.NET generated from dataentrytredit.aspx: the page tree around divtrData,
    // the beneficiary grid in the popup, the TR form and the TR grid's columns. The tree of divtrData itself is
    // in dataentrytredit_aspx.divtrData.cs.
    public partial class dataentrytredit_aspx {
        
        /// <summary>
        /// Setting the app-relative path makes the page resolve relative URLs against
        /// ~/dataentrytredit.aspx.
        /// </summary>
        public dataentrytredit_aspx() {
            this.AppRelativeVirtualPath = "~/dataentrytredit.aspx";
        }
        
        /// <summary>
        /// The base call runs first, then the tree is built. This happens before Init, so every
        /// control exists before view state and posted values are loaded into it.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
        
        // No page inspector is attached, so the trace data goes nowhere.
        private void __PageInspector_SetTraceData(object[] data) {
        }
        
        /// <summary>
        /// Children render in the order they are added, so the opening literal, the form and the
        /// closing literal must stay in this sequence.
        /// </summary>
        private void __BuildControlTree(dataentrytredit_aspx __ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("<!DOCTYPE html>\r\n<html>\r\n<head>\r\n    <title>TR Data Entry</title>\r\n</head>\r\n<body>\r\n    "));
            @__parser.AddParsedSubObject(this.__BuildControlform1());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// The form's children render in this order. The extender is added after pnlPopup, and both
        /// sit directly in the page, so the extender can look pnlPopup up by ID. If PopupControlID
        /// or TargetControlID matches nothing in the extender's naming container, rendering throws,
        /// because the extender reads ClientID from the lookup result.
        /// </summary>
        private HtmlForm __BuildControlform1() {
            HtmlForm @__ctrl;
            @__ctrl = new HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControlScriptManager1());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n        <div>\r\n            "));
            @__parser.AddParsedSubObject(this.__BuildControldistlbl());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            District: "));
            @__parser.AddParsedSubObject(this.__BuildControldistddl());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n        </div>\r\n        "));
            @__parser.AddParsedSubObject(this.__BuildControldivtrData());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.__BuildControlbtnSave());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.__BuildControlpnlPopup());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.__BuildControlMpeExportOption());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// UpdatePanel controls on this page need a ScriptManager, and it is the form's first child
        /// so it exists ahead of them.
        /// </summary>
        private ScriptManager __BuildControlScriptManager1() {
            ScriptManager @__ctrl;
            @__ctrl = new ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Green bold label that shows status text; the edit tests read the result of a beneficiary
        /// update from it.
        /// </summary>
        private Label __BuildControldistlbl() {
            Label @__ctrl;
            @__ctrl = new Label();
            this.distlbl = @__ctrl;
            @__ctrl.ID = "distlbl";
            @__ctrl.ForeColor = Color.Green;
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        private DropDownList __BuildControldistddl() {
            DropDownList @__ctrl;
            @__ctrl = new DropDownList();
            this.distddl = @__ctrl;
            @__ctrl.ID = "distddl";
            return @__ctrl;
        }
        
        private Button __BuildControlbtnSave() {
            Button @__ctrl;
            @__ctrl = new Button();
            this.btnSave = @__ctrl;
            @__ctrl.ID = "btnSave";
            @__ctrl.Text = "Save";
            // Save's Click runs btnSave_Click of the base code-behind class, so that handler must
            // keep this name, its EventHandler signature and access from this derived class.
            @__ctrl.Click += new EventHandler(base.btnSave_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// The panel is not kept in a field, so code reaches it only by its ID, which the extender
        /// uses through PopupControlID. Its white background keeps it readable over the extender's
        /// dimmed overlay.
        /// </summary>
        private Panel __BuildControlpnlPopup() {
            Panel @__ctrl;
            @__ctrl = new Panel();
            @__ctrl.ID = "pnlPopup";
            @__ctrl.BackColor = Color.White;
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControllblerror());
            @__parser.AddParsedSubObject(this.__BuildControlPanel1());
            return @__ctrl;
        }
        
        /// <summary>
        /// Red label at the top of the popup; the page tests find the case-hearing message in it.
        /// </summary>
        private Label __BuildControllblerror() {
            Label @__ctrl;
            @__ctrl = new Label();
            this.lblerror = @__ctrl;
            @__ctrl.ID = "lblerror";
            @__ctrl.ForeColor = Color.Red;
            return @__ctrl;
        }
        
        private Panel __BuildControlPanel1() {
            Panel @__ctrl;
            @__ctrl = new Panel();
            this.Panel1 = @__ctrl;
            @__ctrl.ID = "Panel1";
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlgrid());
            return @__ctrl;
        }
        
        /// <summary>
        /// The extender's script moves pnlPopup into a fixed, dimmed overlay once the DOM has
        /// loaded, so their order in the form does not matter. The overlay is open on load only if
        /// Show() was called during the request. Otherwise a click on Hidden1 opens it, but a
        /// hidden input cannot be clicked by the user. A click outside the panel closes it.
        /// </summary>
        private ModalPopupExtender __BuildControlMpeExportOption() {
            ModalPopupExtender @__ctrl;
            @__ctrl = new ModalPopupExtender();
            this.MpeExportOption = @__ctrl;
            @__ctrl.ID = "MpeExportOption";
            @__ctrl.TargetControlID = "Hidden1";
            @__ctrl.PopupControlID = "pnlPopup";
            return @__ctrl;
        }
        
        private GridView __BuildControlgrid() {
            GridView @__ctrl;
            @__ctrl = new GridView();
            this.grid = @__ctrl;
            @__ctrl.ID = "grid";
            // With auto-generation off, only the columns built below appear.
            @__ctrl.AutoGenerateColumns = false;
            // DataKeyNames keeps each row's slno in DataKeys by row index without showing it,
            // while the visible Sl No column shows slid.
            @__ctrl.DataKeyNames = new string[] { "slno" };
            @__ctrl.CssClass = "mydatagrid";
            this.__BuildControlgridColumns(@__ctrl.Columns);
            // The Edit and Update links raise these two events through their CommandName; the
            // handlers live in the base class.
            @__ctrl.RowEditing += new GridViewEditEventHandler(base.grid_RowEditing);
            @__ctrl.RowUpdating += new GridViewUpdateEventHandler(base.grid_RowUpdating);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourteen columns in a fixed order: thirteen data columns from Sl No at index 0 to
        /// Beneficiary ID at 12, with Mobile at 11, and the Edit column at 13. Adding or moving a
        /// column shifts the index of every column after it.
        /// </summary>
        private void __BuildControlgridColumns(DataControlFieldCollection __ctrl) {
            // Sl No passes no TextBox ID, so in edit mode it keeps the lblslidId Label and cannot
            // be changed. The six columns that do pass a TextBox ID are the ones a user can edit.
            __ctrl.Add(this.__BuildGridField("Sl No", "slid", "lblslidId", null));
            __ctrl.Add(this.__BuildGridField("Household Head Name", "hhname", null, "txthouseholdnameedit"));
            __ctrl.Add(this.__BuildGridField("Holding No", "holdno", null, "txtholdingnoedit"));
            __ctrl.Add(this.__BuildGridField("Road", "road", null, "txtroadedit"));
            __ctrl.Add(this.__BuildGridField("Name of WGU", "namewgu", null, "txtnamewguedit"));
            __ctrl.Add(this.__BuildGridField("Date of Issue", "dateofissue", null, "txtdateofedit"));
            __ctrl.Add(this.__BuildBoundField("Scheme", "scheme"));
            __ctrl.Add(this.__BuildGridField("Aadhar", "aadhar", null, "txtaadharedit"));
            __ctrl.Add(this.__BuildBoundField("District", "districtcode"));
            __ctrl.Add(this.__BuildBoundField("Block", "blockcode"));
            __ctrl.Add(this.__BuildBoundField("Ward", "wardcode"));
            __ctrl.Add(this.__BuildBoundField("Mobile", "mobile"));
            __ctrl.Add(this.__BuildBoundField("Beneficiary ID", "benid"));
            TemplateField @__ctrl1;
            @__ctrl1 = new TemplateField();
            @__ctrl1.HeaderText = "Edit";
            // The link text is also the CommandName, and GridView turns the names Edit and Update
            // into RowEditing and RowUpdating, so changing the word breaks editing. Update
            // replaces Edit only in the row being edited.
            @__ctrl1.ItemTemplate = new CompiledBindableTemplateBuilder(c => this.__BuildGridLink(c, "btnEdit", "Edit"), null);
            @__ctrl1.EditItemTemplate = new CompiledBindableTemplateBuilder(c => this.__BuildGridLink(c, "btnUpdate", "Update"), null);
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// A read-only BoundField stays plain text in edit mode, with no input, and is left out of
        /// the row's new values on update.
        /// </summary>
        private BoundField __BuildBoundField(string header, string field) {
            BoundField @__ctrl;
            @__ctrl = new BoundField();
            @__ctrl.HeaderText = header;
            @__ctrl.DataField = field;
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        // A column whose item template shows the field in a Label (labelID) and whose edit template holds it in
        // the TextBox textBoxID, or in the same Label where there is none.
        private TemplateField __BuildGridField(string header, string field, string labelID, string textBoxID) {
            TemplateField @__ctrl;
            @__ctrl = new TemplateField();
            @__ctrl.HeaderText = header;
            // The lambda runs once for each row the grid creates, so every row gets new controls.
            // IDs repeat between rows but are unique inside each GridViewRow, which gives posted
            // names such as grid$ctl02$txtroadedit. labelID is null for every column but Sl No, so
            // those item Labels have no ID.
            @__ctrl.ItemTemplate = new CompiledBindableTemplateBuilder(c => this.__BuildGridCell(c, new Label(), labelID, field), null);
            // For Road (labelID null, textBoxID txtroadedit), the edit cell gets a TextBox with ID
            // txtroadedit. For Sl No (lblslidId, null), it gets a Label with ID lblslidId, so that
            // cell stays read-only.
            @__ctrl.EditItemTemplate = new CompiledBindableTemplateBuilder(c => this.__BuildGridCell(c, textBoxID == null ? (WebControl)new Label() : new TextBox(), textBoxID ?? labelID, field), null);
            return @__ctrl;
        }
        
        // Binds the control's text as <%# Eval(field) %> does.
        private void __BuildGridCell(Control __ctrl, WebControl @__ctrl1, string id, string field) {
            @__ctrl1.ID = id;
            // Eval reads the field from the row's data item, so this works only while the grid
            // binds. Label and TextBox are both ITextControl; any other control would fail the
            // cast. Null and DBNull become an empty string. A date is formatted in the current
            // culture, so the Date of Issue box shows it in that culture's order.
            @__ctrl1.DataBinding += (sender, e) => ((ITextControl)(sender)).Text = Convert.ToString(this.Eval(field), CultureInfo.CurrentCulture);
            ((IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// The link's ID is the same in every row; the row's naming container makes its posted name
        /// unique, as in grid$ctl02$btnEdit.
        /// </summary>
        private void __BuildGridLink(Control __ctrl, string id, string text) {
            LinkButton @__ctrl1;
            @__ctrl1 = new LinkButton();
            @__ctrl1.ID = id;
            @__ctrl1.Text = text;
            @__ctrl1.CommandName = text;
            @__ctrl1.ForeColor = Color.Blue;
            ((IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl1);
        }
        
        private LiteralControl __BuildControl__control230() {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                        ");
            return @__ctrl;
        }
        
        private LiteralControl __BuildControl__control232() {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                        <div>\r\n                            Block: ");
            return @__ctrl;
        }
        
        private DropDownList __BuildControlDropDownList1() {
            DropDownList @__ctrl;
            @__ctrl = new DropDownList();
            this.DropDownList1 = @__ctrl;
            @__ctrl.ID = "DropDownList1";
            return @__ctrl;
        }
        
        private LiteralControl __BuildControl__control233() {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                            Ward: ");
            return @__ctrl;
        }
        
        private TextBox __BuildControltxtWard() {
            TextBox @__ctrl;
            @__ctrl = new TextBox();
            this.txtWard = @__ctrl;
            @__ctrl.ID = "txtWard";
            return @__ctrl;
        }
        
        private LiteralControl __BuildControl__control234() {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                            From House: ");
            return @__ctrl;
        }
        
        private TextBox __BuildControltxtFromHouse() {
            TextBox @__ctrl;
            @__ctrl = new TextBox();
            this.txtFromHouse = @__ctrl;
            @__ctrl.ID = "txtFromHouse";
            return @__ctrl;
        }
        
        private LiteralControl __BuildControl__control235() {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                            To House: ");
            return @__ctrl;
        }
        
        private TextBox __BuildControltxtToHouse() {
            TextBox @__ctrl;
            @__ctrl = new TextBox();
            this.txtToHouse = @__ctrl;
            @__ctrl.ID = "txtToHouse";
            return @__ctrl;
        }
        
        private LiteralControl __BuildControl__control236() {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("<br />\r\n                            Total No. of Households: ");
            return @__ctrl;
        }
        
        private TextBox __BuildControltxtTotNoHouseholds() {
            TextBox @__ctrl;
            @__ctrl = new TextBox();
            this.txtTotNoHouseholds = @__ctrl;
            @__ctrl.ID = "txtTotNoHouseholds";
            return @__ctrl;
        }
        
        private LiteralControl __BuildControl__control237() {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                            ");
            return @__ctrl;
        }
        
        /// <summary>
        /// DataTypeCheck only tests that the text parses as an integer, with no range limit. An
        /// empty box passes, because compare validators skip empty input.
        /// </summary>
        private CompareValidator __BuildControlCompareValidator3() {
            CompareValidator @__ctrl;
            @__ctrl = new CompareValidator();
            this.CompareValidator3 = @__ctrl;
            @__ctrl.ID = "CompareValidator3";
            @__ctrl.ControlToValidate = "txtTotNoHouseholds";
            @__ctrl.Operator = ValidationCompareOperator.DataTypeCheck;
            @__ctrl.Type = ValidationDataType.Integer;
            @__ctrl.ErrorMessage = "Enter a whole number";
            @__ctrl.ForeColor = Color.Red;
            return @__ctrl;
        }
        
        private LiteralControl __BuildControl__control238() {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                            Micro Plan Organised: ");
            return @__ctrl;
        }
        
        private TextBox __BuildControltxtMicPlanOrg() {
            TextBox @__ctrl;
            @__ctrl = new TextBox();
            this.txtMicPlanOrg = @__ctrl;
            @__ctrl.ID = "txtMicPlanOrg";
            return @__ctrl;
        }
        
        private LiteralControl __BuildControl__control239() {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("<br />\r\n                            Nirmal Sathi: ");
            return @__ctrl;
        }
        
        private TextBox __BuildControltxtNirmalSathi() {
            TextBox @__ctrl;
            @__ctrl = new TextBox();
            this.txtNirmalSathi = @__ctrl;
            @__ctrl.ID = "txtNirmalSathi";
            return @__ctrl;
        }
        
        private LiteralControl __BuildControl__control240() {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                            Nirmal Bandhu: ");
            return @__ctrl;
        }
        
        private TextBox __BuildControltxtNirmalBandhu() {
            TextBox @__ctrl;
            @__ctrl = new TextBox();
            this.txtNirmalBandhu = @__ctrl;
            @__ctrl.ID = "txtNirmalBandhu";
            return @__ctrl;
        }
        
        private LiteralControl __BuildControl__control241() {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("<br />\r\n                            Month: ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Twelve items, whatever the server culture. The text is the English month name from the
        /// invariant culture and the value is the month number with no leading zero: month 3 gives
        /// text March and value 3.
        /// </summary>
        private DropDownList __BuildControlddlMonth() {
            DropDownList @__ctrl;
            @__ctrl = new DropDownList();
            this.ddlMonth = @__ctrl;
            @__ctrl.ID = "ddlMonth";
            for (int month = 1; month <= 12; month++) {
                @__ctrl.Items.Add(new ListItem(CultureInfo.InvariantCulture.DateTimeFormat.GetMonthName(month), month.ToString()));
            }
            return @__ctrl;
        }
        
        private LiteralControl __BuildControl__control255() {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                            Year: ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Five items, one per year in the loop, with the year as both text and value. A year
        /// outside the loop bounds cannot be picked until the bounds change.
        /// </summary>
        private DropDownList __BuildControlddlYear() {
            DropDownList @__ctrl;
            @__ctrl = new DropDownList();
            this.ddlYear = @__ctrl;
            @__ctrl.ID = "ddlYear";
            for (int year = 2022; year <= 2026; year++) {
                @__ctrl.Items.Add(new ListItem(year.ToString()));
            }
            return @__ctrl;
        }
        
        private LiteralControl __BuildControl__control262() {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                            <br />\r\n                            ");
            return @__ctrl;
        }
        
        private LiteralControl __BuildControl__control264() {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                ");
            return @__ctrl;
        }
        
        // The TR grid's columns 0 to 6: a Label in the item template and a TextBox in the edit template, each with
        // the record's column name as its ID; grdVwTRData_RowDataBound fills them.
        private TemplateField __BuildTRField(string header, string field) {
            TemplateField @__ctrl;
            @__ctrl = new TemplateField();
            @__ctrl.HeaderText = header;
            // The Label and the TextBox both take the field name as their ID, so a lookup by that
            // name finds whichever one the row's mode created. Both are text controls, so reading
            // Text works in either mode.
            @__ctrl.ItemTemplate = new CompiledBindableTemplateBuilder(c => this.__BuildTRCell(c, new Label(), field), null);
            @__ctrl.EditItemTemplate = new CompiledBindableTemplateBuilder(c => this.__BuildTRCell(c, new TextBox(), field), null);
            return @__ctrl;
        }
        
        private void __BuildTRCell(Control __ctrl, WebControl @__ctrl1, string id) {
            @__ctrl1.ID = id;
            ((IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl1);
            // Only the Ward column gets the hidden lbltrid Label, in both its templates, so
            // lbltrid can be found in every row in either mode. Being invisible, it is not
            // rendered to the browser.
            if (id == "ward") {
                // The record's id rides hidden in the first cell, as the grid has no DataKeyNames.
                Label @__ctrl2;
                @__ctrl2 = new Label();
                @__ctrl2.ID = "lbltrid";
                @__ctrl2.Visible = false;
                ((IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl2);
            }
        }
        
        private TemplateField __BuildControl__control266() {
            return this.__BuildTRField("Ward", "ward");
        }
        
        private TemplateField __BuildControl__control274() {
            return this.__BuildTRField("From House", "fromhouse");
        }
        
        private TemplateField __BuildControl__control284() {
            return this.__BuildTRField("To House", "tohouse");
        }
        
        private TemplateField __BuildControl__control293() {
            return this.__BuildTRField("Total No. of Households", "totnohouseholds");
        }
        
        private TemplateField __BuildControl__control302() {
            return this.__BuildTRField("Micro Plan Organised", "micplanorg");
        }
        
        private TemplateField __BuildControl__control311() {
            return this.__BuildTRField("Nirmal Sathi", "nirmalsathi");
        }
        
        private TemplateField __BuildControl__control320() {
            return this.__BuildTRField("Nirmal Bandhu", "nirmalbandhu");
        }
        
        /// <summary>
        /// There is no edit template, so in edit mode the TemplateField falls back to the item
        /// template and Month/Year stays an uneditable Label.
        /// </summary>
        private TemplateField __BuildControl__control340() {
            TemplateField @__ctrl;
            @__ctrl = new TemplateField();
            @__ctrl.HeaderText = "Month/Year";
            @__ctrl.ItemTemplate = new CompiledBindableTemplateBuilder(c => this.__BuildTRCell(c, new Label(), "monthyear"), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// A blank first item, then Yes and No. This list shares the ID wastegivensm with the Label
        /// from __BuildControl__control369. Setting its Text selects the item with that value; any
        /// value other than blank, Yes or No throws.
        /// </summary>
        private void __BuildControl__control360(Control __ctrl) {
            DropDownList @__ctrl1;
            @__ctrl1 = new DropDownList();
            @__ctrl1.ID = "wastegivensm";
            @__ctrl1.Items.Add(new ListItem(""));
            this.__BuildControl__control374(@__ctrl1.Items);
            ((IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Goes through __BuildTRCell, so the Label gets the ID wastegivensm; the hidden Label is
        /// added only for ward.
        /// </summary>
        private void __BuildControl__control369(Control __ctrl) {
            this.__BuildTRCell(__ctrl, new Label(), "wastegivensm");
        }
        
        private LiteralControl __BuildControl__control372() {
            LiteralControl @__ctrl;
            @__ctrl = new LiteralControl("\r\n                                            ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Each item's value equals its text, so the selected value is the word Yes or No itself.
        /// </summary>
        private void __BuildControl__control374(ListItemCollection __ctrl) {
            __ctrl.Add(new ListItem("Yes"));
            __ctrl.Add(new ListItem("No"));
        }
    }
}
