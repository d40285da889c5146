/*
 * Builds one branch of the page's control tree: a centered div holding a form panel whose content
 * ends in a nested panel with a ten-column GridView and a save-error label, followed by four
 * hidden inputs. Each builder method creates one control, sets its properties and returns it, and
 * container builders call all their child builders first and then append the results in order.
 * Template builders are passed as delegates, so their bodies run each time a row, footer or panel
 * instantiates the template rather than once. Builders that store into fields such as grdVwTRData,
 * lblSaveErrorMsg and divtrData make those controls reachable from the base page class, whose
 * handlers receive the grid's row events.
 */
namespace ASP {
    using System.Web;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    public partial class dataentrytredit_aspx : sbm.dataentrytredit, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Builds the footer dropdown "ddlwastegivensm" for the segregated-waste column. Each call
        /// makes a new instance, so each footer instantiation owns its own list.
        /// ApplyStyleSheetSkin runs before the ID, style and items are set, so any value assigned
        /// here wins over a skin value for the same property. The width goes through
        /// IAttributeAccessor, so it renders as a raw style attribute and not through the Width
        /// property.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control373() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            // Binds the control to this page as its template owner, as every builder in this class
            // does for the controls it assigns it to.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlwastegivensm";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100px;");
            // The items are filled into the Items collection before the list is returned, so the
            // dropdown already holds its entries when the footer template adds it to the cell.
            this.__BuildControl__control374(@__ctrl.Items);
            
        #line default
        #line hidden
            
        #line 297 ""
             
                // Hands the new control and a fixed array of values to the page's trace-data
                // helper. The rest of the builders repeat this call with their own values.
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 58726, 297, false });
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that follows the dropdown in the footer cell. LiteralControl writes
        /// its text unchanged, so the exact spacing reaches the markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control377() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            @__ctrl.TemplateControl = this;
            
        #line 46 ""
             
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 59023, 46, true });
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer template body for the segregated-waste column. The grid passes in the footer cell
        /// as the container. The method builds a literal, the dropdown and a literal, then appends
        /// them. AddParsedSubObject appends to the child list, so the order of these calls is the
        /// rendered order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control371(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control372();
            System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.__BuildControl__control373();
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control377();
            
        #line 293 ""
            
            // Any Control implements IParserAccessor, so this cast holds for whatever cell the
            // grid supplies.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
        #line default
        #line hidden
            
        #line 293 ""
            @__parser.AddParsedSubObject(@__ctrl1);
            
        #line default
        #line hidden
            
        #line 295 ""
            @__parser.AddParsedSubObject(@__ctrl2);
            
        #line default
        #line hidden
            
        #line 300 ""
            @__parser.AddParsedSubObject(@__ctrl3);
            
        #line default
        #line hidden
        }
        
        /// <summary>
        /// Defines the ninth column, "Waste Given in Segregated Manner". The item and edit
        /// templates use the bindable builder with a null extraction delegate, so these templates
        /// pull no bound values out of their controls themselves. The footer has no binding and
        /// uses the plain builder. The footer dropdown only shows when the grid's ShowFooter is
        /// true, and the grid builder sets it to false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control359() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control360), null)));
            @__ctrl.ItemTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control369), null)));
            @__ctrl.FooterTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control371))));
            @__ctrl.HeaderText = "Waste Given in Segregated Manner";
            // Item cells wrap their text and get a fixed width of 100 pixels. For example, a long
            // value breaks onto several lines in a 100px cell instead of widening the column.
            @__ctrl.ItemStyle.Wrap = true;
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside the Save Record item cell, ahead of the Edit link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control380() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                           ");
            @__ctrl.TemplateControl = this;
            
        #line 45 ""
             
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 59440, 45, true });
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Edit link placed in every data row. A click bubbles a command up to the grid,
        /// which raises RowCommand first and then, for this command name, RowEditing. Both events
        /// are wired to base-class handlers in the grid builder. The blue fore color is set after
        /// the skin is applied, so it overrides any skin color.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control381() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnEdit";
            @__ctrl.Text = "Edit";
            // GridView raises RowEditing only for CommandName "Edit", matched case-sensitively
            // under Mono. Renaming the command stops edit mode from starting.
            @__ctrl.CommandName = "Edit";
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            
        #line 94 ""
             
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 59485, 94, false });
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace in the item cell, after the Edit link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control382() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                           \r\n                                        ");
            @__ctrl.TemplateControl = this;
            
        #line 87 ""
             
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 59579, 87, true });
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template body for the Save Record column: a literal, the Edit link and a literal,
        /// appended in that order to the row's cell. The grid runs this once per data row, so every
        /// row gets its own btnEdit. The ID repeats across rows, but each GridViewRow is a naming
        /// container, so the rendered client IDs differ.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control379(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control380();
            System.Web.UI.WebControls.LinkButton @__ctrl2;
            @__ctrl2 = this.__BuildControl__control381();
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control382();
            
        #line 89 ""
            
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
        #line default
        #line hidden
            
        #line 89 ""
            @__parser.AddParsedSubObject(@__ctrl1);
            
        #line default
        #line hidden
            
        #line 91 ""
            @__parser.AddParsedSubObject(@__ctrl2);
            
        #line default
        #line hidden
            
        #line 92 ""
            @__parser.AddParsedSubObject(@__ctrl3);
            
        #line default
        #line hidden
        }
        
        /// <summary>
        /// Leading whitespace inside the edit-mode cell, ahead of the Update link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control384() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            @__ctrl.TemplateControl = this;
            
        #line 46 ""
             
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 59743, 46, true });
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Update link for the row in edit mode. The grid maps the "Update" command name
        /// to RowUpdating, which is raised after RowCommand and handled by the base class.
        /// CausesValidation keeps its default of true, so a click first validates the page's
        /// validators that have no validation group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control385() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnUpdate";
            @__ctrl.Text = "Update";
            @__ctrl.CommandName = "Update";
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            
        #line 99 ""
             
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 59789, 99, false });
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that separates the Update and Cancel links inside the edit-mode cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control386() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            @__ctrl.TemplateControl = this;
            
        #line 46 ""
             
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 59888, 46, true });
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Cancel link for the row in edit mode. The grid maps the "Cancel" command name
        /// to RowCancelingEdit, which is raised after RowCommand and handled by the base class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control387() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCancel";
            @__ctrl.Text = "Cancel";
            @__ctrl.CommandName = "Cancel";
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            
        #line 100 ""
             
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 59934, 100, false });
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace in the edit-mode cell, after the Cancel link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control388() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            @__ctrl.TemplateControl = this;
            
        #line 42 ""
             
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 60034, 42, true });
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Edit template body for the Save Record column. It appends five children in order: a
        /// literal, Update, a literal, Cancel and a literal. The grid uses this template instead of
        /// the item template only for the row at its EditIndex, so at most one row shows these
        /// links at a time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control383(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control384();
            System.Web.UI.WebControls.LinkButton @__ctrl2;
            @__ctrl2 = this.__BuildControl__control385();
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control386();
            System.Web.UI.WebControls.LinkButton @__ctrl4;
            @__ctrl4 = this.__BuildControl__control387();
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control388();
            
        #line 95 ""
            
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
        #line default
        #line hidden
            
        #line 95 ""
            @__parser.AddParsedSubObject(@__ctrl1);
            
        #line default
        #line hidden
            
        #line 97 ""
            @__parser.AddParsedSubObject(@__ctrl2);
            
        #line default
        #line hidden
            
        #line 98 ""
            @__parser.AddParsedSubObject(@__ctrl3);
            
        #line default
        #line hidden
            
        #line 102 ""
            @__parser.AddParsedSubObject(@__ctrl4);
            
        #line default
        #line hidden
            
        #line 103 ""
            @__parser.AddParsedSubObject(@__ctrl5);
            
        #line default
        #line hidden
        }
        
        /// <summary>
        /// Leading whitespace inside the footer cell of the Save Record column, ahead of the Save
        /// button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control390() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("                                    \r\n                                            ");
            @__ctrl.TemplateControl = this;
            
        #line 46 ""
             
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 60155, 82, true });
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the footer Save button. It renders as a submit button rather than a link.
        /// "insert" is not one of the command names the grid handles itself, so it only reaches
        /// code through RowCommand, where grdVwTRData_RowCommand sees e.CommandName as exactly
        /// "insert". Any comparison there must use this spelling or a case-insensitive match.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControl__control391() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnAdd";
            @__ctrl.Text = "Save";
            @__ctrl.CommandName = "insert";
            
        #line 47 ""
             
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 60237, 74, false });
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace in the footer cell, after the Save button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control392() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            @__ctrl.TemplateControl = this;
            
        #line 42 ""
             
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 60311, 42, true });
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer template body for the Save Record column: a literal, the Save button and a
        /// literal, appended in that order. Like every footer here, it only renders when ShowFooter
        /// is turned on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control389(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control390();
            System.Web.UI.WebControls.Button @__ctrl2;
            @__ctrl2 = this.__BuildControl__control391();
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control392();
            
        #line 104 ""
            
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
        #line default
        #line hidden
            
        #line 104 ""
            @__parser.AddParsedSubObject(@__ctrl1);
            
        #line default
        #line hidden
            
        #line 106 ""
            @__parser.AddParsedSubObject(@__ctrl2);
            
        #line default
        #line hidden
            
        #line 109 ""
            @__parser.AddParsedSubObject(@__ctrl3);
            
        #line default
        #line hidden
        }
        
        /// <summary>
        /// Receives the field's existing HeaderStyle instead of creating one, because the style
        /// object is owned by the field. Its width is set to 15 percent of the grid. For example,
        /// in a 1000px-wide grid the header cell asks for 150px.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control393(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(15, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        /// <summary>
        /// Defines the tenth column, "Save Record": the Edit link in normal rows, the Update and
        /// Cancel links in the edit row, and the Save button in the footer. Unlike the ninth
        /// column, it sets no item width. Its header width comes from the helper instead.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control378() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control379), null)));
            @__ctrl.EditItemTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control383), null)));
            @__ctrl.FooterTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control389))));
            @__ctrl.HeaderText = "Save Record";
            // Only the footer text shrinks to xx-small. The header and item cells keep the grid's
            // 10pt size.
            @__ctrl.FooterStyle.Font.Size = System.Web.UI.WebControls.FontUnit.XXSmall;
            this.__BuildControl__control393(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the grid's Columns with ten TemplateFields. All ten are built first and then
        /// added, and Add appends, so the position of each column is the order of these Add calls.
        /// The ninth and tenth come from the builders above. Because AutoGenerateColumns is false,
        /// these ten are the only columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control265(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control266();
            System.Web.UI.WebControls.TemplateField @__ctrl2;
            @__ctrl2 = this.__BuildControl__control274();
            System.Web.UI.WebControls.TemplateField @__ctrl3;
            @__ctrl3 = this.__BuildControl__control284();
            System.Web.UI.WebControls.TemplateField @__ctrl4;
            @__ctrl4 = this.__BuildControl__control293();
            System.Web.UI.WebControls.TemplateField @__ctrl5;
            @__ctrl5 = this.__BuildControl__control302();
            System.Web.UI.WebControls.TemplateField @__ctrl6;
            @__ctrl6 = this.__BuildControl__control311();
            System.Web.UI.WebControls.TemplateField @__ctrl7;
            @__ctrl7 = this.__BuildControl__control320();
            System.Web.UI.WebControls.TemplateField @__ctrl8;
            @__ctrl8 = this.__BuildControl__control340();
            System.Web.UI.WebControls.TemplateField @__ctrl9;
            @__ctrl9 = this.__BuildControl__control359();
            System.Web.UI.WebControls.TemplateField @__ctrl10;
            @__ctrl10 = this.__BuildControl__control378();
            
        #line 61 ""
            
            // Here the container is the column collection itself, so the cast is to
            // DataControlFieldCollection and its Add is used, not AddParsedSubObject.
            System.Web.UI.WebControls.DataControlFieldCollection @__parser = ((System.Web.UI.WebControls.DataControlFieldCollection)(__ctrl));
            
        #line default
        #line hidden
            
        #line 61 ""
            @__parser.Add(@__ctrl1);
            
        #line default
        #line hidden
            
        #line 90 ""
            @__parser.Add(@__ctrl2);
            
        #line default
        #line hidden
            
        #line 122 ""
            @__parser.Add(@__ctrl3);
            
        #line default
        #line hidden
            
        #line 153 ""
            @__parser.Add(@__ctrl4);
            
        #line default
        #line hidden
            
        #line 184 ""
            @__parser.Add(@__ctrl5);
            
        #line default
        #line hidden
            
        #line 215 ""
            @__parser.Add(@__ctrl6);
            
        #line default
        #line hidden
            
        #line 237 ""
            @__parser.Add(@__ctrl7);
            
        #line default
        #line hidden
            
        #line 270 ""
            @__parser.Add(@__ctrl8);
            
        #line default
        #line hidden
            
        #line 301 ""
            @__parser.Add(@__ctrl9);
            
        #line default
        #line hidden
            
        #line 310 ""
            // Added last, so the Save Record column with the Edit, Update and Save controls is the
            // rightmost column.
            @__parser.Add(@__ctrl10);
            
        #line default
        #line hidden
        }
        
        /// <summary>
        /// Builds the grid and stores it in grdVwTRData before configuring it, so the base class
        /// can bind and control it through that field. ShowFooter starts false, which hides the
        /// footer dropdown and the Save button until code turns the footer on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlgrdVwTRData() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.grdVwTRData = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "grdVwTRData";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.ShowFooter = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "font-size: 10pt; text-align: center;");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.HeaderStyle.CssClass = "header2";
            @__ctrl.CssClass = "mydatagrid";
            // Columns are added before the events are wired. The grid raises none of these events
            // until it is data-bound or posted back, so the order of these two steps does not
            // matter.
            this.__BuildControl__control265(@__ctrl.Columns);
            // Each handler is removed and then added, which leaves exactly one subscription per
            // handler on this grid. Removing a delegate that is not attached does nothing.
            // RowDataBound fires once per row during data binding.
            @__ctrl.RowDataBound -= new System.Web.UI.WebControls.GridViewRowEventHandler(base.grdVwTRData_RowDataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(base.grdVwTRData_RowDataBound);
            // RowCommand fires for every command in the grid, including "insert" from the footer
            // Save button. The three handlers that follow fire only for the Edit, Update and
            // Cancel command names.
            @__ctrl.RowCommand -= new System.Web.UI.WebControls.GridViewCommandEventHandler(base.grdVwTRData_RowCommand);
            @__ctrl.RowCommand += new System.Web.UI.WebControls.GridViewCommandEventHandler(base.grdVwTRData_RowCommand);
            @__ctrl.RowEditing -= new System.Web.UI.WebControls.GridViewEditEventHandler(base.grdVwTRData_RowEditing);
            @__ctrl.RowEditing += new System.Web.UI.WebControls.GridViewEditEventHandler(base.grdVwTRData_RowEditing);
            @__ctrl.RowUpdating -= new System.Web.UI.WebControls.GridViewUpdateEventHandler(base.grdVwTRData_RowUpdating);
            @__ctrl.RowUpdating += new System.Web.UI.WebControls.GridViewUpdateEventHandler(base.grdVwTRData_RowUpdating);
            @__ctrl.RowCancelingEdit -= new System.Web.UI.WebControls.GridViewCancelEditEventHandler(base.grdVwTRData_RowCancelingEdit);
            @__ctrl.RowCancelingEdit += new System.Web.UI.WebControls.GridViewCancelEditEventHandler(base.grdVwTRData_RowCancelingEdit);
            
        #line 60 ""
             
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 47146, 13426, false });
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the grid and the error label inside the nested panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control394() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            @__ctrl.TemplateControl = this;
            
        #line 36 ""
             
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 60572, 34, true });
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the save-error label and stores it in lblSaveErrorMsg. It starts with empty text,
        /// so nothing shows until server code sets Text. It sits inside UpdatePanel3, so text set
        /// during an async postback reaches the browser only when that panel re-renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblSaveErrorMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSaveErrorMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSaveErrorMsg";
            @__ctrl.Text = "";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Font.Bold = true;
            
        #line 318 ""
             
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 60606, 100, false });
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template body for UpdatePanel3: a literal, the grid, a literal and the error
        /// label, appended in that order. Because this runs when the panel instantiates its
        /// content, the grid and the label only exist once UpdatePanel3 has built its template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control263(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control264();
            System.Web.UI.WebControls.GridView @__ctrl2;
            @__ctrl2 = this.__BuildControlgrdVwTRData();
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control394();
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControllblSaveErrorMsg();
            
        #line 35 ""
            
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
        #line default
        #line hidden
            
        #line 35 ""
            @__parser.AddParsedSubObject(@__ctrl1);
            
        #line default
        #line hidden
            
        #line 60 ""
            @__parser.AddParsedSubObject(@__ctrl2);
            
        #line default
        #line hidden
            
        #line 182 ""
            @__parser.AddParsedSubObject(@__ctrl3);
            
        #line default
        #line hidden
            
        #line 319 ""
            @__parser.AddParsedSubObject(@__ctrl4);
            
        #line default
        #line hidden
        }
        
        /// <summary>
        /// Builds the nested UpdatePanel3 around the grid and the error label. No UpdateMode is
        /// set, so it keeps the default of Always and re-renders on every async postback of the
        /// page. The content template is a delegate, so the grid is built when the panel
        /// instantiates its content and not when this method runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel3() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control263))));
            @__ctrl.ID = "UpdatePanel3";
            
        #line 33 ""
             
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 47011, 13902, false });
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// This literal's text contains a closing div tag. Its opening tag is written by an earlier
        /// literal in the same panel content, so editing either literal must keep the pair
        /// balanced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control395() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                      \r\n                        </div>\r\n                                   \r\n                        ");
            @__ctrl.TemplateControl = this;
            
        #line 323 ""
             
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 60913, 135, true });
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template body for UpdatePanel1. In rendered order it holds DropDownList1,
        /// txtWard, txtFromHouse, txtToHouse, txtTotNoHouseholds, CompareValidator3, txtMicPlanOrg,
        /// txtNirmalSathi, txtNirmalBandhu, ddlMonth, ddlYear, and then UpdatePanel3 with the grid.
        /// Literals between them carry the surrounding markup. All 25 children are built before the
        /// first append.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control231(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control232();
            System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.__BuildControlDropDownList1();
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control233();
            System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = this.__BuildControltxtWard();
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control234();
            System.Web.UI.WebControls.TextBox @__ctrl6;
            @__ctrl6 = this.__BuildControltxtFromHouse();
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control235();
            System.Web.UI.WebControls.TextBox @__ctrl8;
            @__ctrl8 = this.__BuildControltxtToHouse();
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control236();
            System.Web.UI.WebControls.TextBox @__ctrl10;
            @__ctrl10 = this.__BuildControltxtTotNoHouseholds();
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control237();
            System.Web.UI.WebControls.CompareValidator @__ctrl12;
            @__ctrl12 = this.__BuildControlCompareValidator3();
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.__BuildControl__control238();
            System.Web.UI.WebControls.TextBox @__ctrl14;
            @__ctrl14 = this.__BuildControltxtMicPlanOrg();
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.__BuildControl__control239();
            System.Web.UI.WebControls.TextBox @__ctrl16;
            @__ctrl16 = this.__BuildControltxtNirmalSathi();
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.__BuildControl__control240();
            System.Web.UI.WebControls.TextBox @__ctrl18;
            @__ctrl18 = this.__BuildControltxtNirmalBandhu();
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.__BuildControl__control241();
            System.Web.UI.WebControls.DropDownList @__ctrl20;
            @__ctrl20 = this.__BuildControlddlMonth();
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.__BuildControl__control255();
            System.Web.UI.WebControls.DropDownList @__ctrl22;
            @__ctrl22 = this.__BuildControlddlYear();
            System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.__BuildControl__control262();
            System.Web.UI.UpdatePanel @__ctrl24;
            @__ctrl24 = this.__BuildControlUpdatePanel3();
            System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.__BuildControl__control395();
            
        #line 34 ""
            
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
        #line default
        #line hidden
            
        #line 34 ""
            @__parser.AddParsedSubObject(@__ctrl1);
            
        #line default
        #line hidden
            
        #line 37 ""
            @__parser.AddParsedSubObject(@__ctrl2);
            
        #line default
        #line hidden
            
        #line 38 ""
            @__parser.AddParsedSubObject(@__ctrl3);
            
        #line default
        #line hidden
            
        #line 38 ""
            @__parser.AddParsedSubObject(@__ctrl4);
            
        #line default
        #line hidden
            
        #line 39 ""
            @__parser.AddParsedSubObject(@__ctrl5);
            
        #line default
        #line hidden
            
        #line 39 ""
            @__parser.AddParsedSubObject(@__ctrl6);
            
        #line default
        #line hidden
            
        #line 40 ""
            @__parser.AddParsedSubObject(@__ctrl7);
            
        #line default
        #line hidden
            
        #line 40 ""
            @__parser.AddParsedSubObject(@__ctrl8);
            
        #line default
        #line hidden
            
        #line 41 ""
            @__parser.AddParsedSubObject(@__ctrl9);
            
        #line default
        #line hidden
            
        #line 41 ""
            @__parser.AddParsedSubObject(@__ctrl10);
            
        #line default
        #line hidden
            
        #line 44 ""
            @__parser.AddParsedSubObject(@__ctrl11);
            
        #line default
        #line hidden
            
        #line 44 ""
            // The validator is appended right after the literal that follows txtTotNoHouseholds,
            // so it renders next to that box.
            @__parser.AddParsedSubObject(@__ctrl12);
            
        #line default
        #line hidden
            
        #line 48 ""
            @__parser.AddParsedSubObject(@__ctrl13);
            
        #line default
        #line hidden
            
        #line 48 ""
            @__parser.AddParsedSubObject(@__ctrl14);
            
        #line default
        #line hidden
            
        #line 49 ""
            @__parser.AddParsedSubObject(@__ctrl15);
            
        #line default
        #line hidden
            
        #line 49 ""
            @__parser.AddParsedSubObject(@__ctrl16);
            
        #line default
        #line hidden
            
        #line 50 ""
            @__parser.AddParsedSubObject(@__ctrl17);
            
        #line default
        #line hidden
            
        #line 50 ""
            @__parser.AddParsedSubObject(@__ctrl18);
            
        #line default
        #line hidden
            
        #line 51 ""
            @__parser.AddParsedSubObject(@__ctrl19);
            
        #line default
        #line hidden
            
        #line 51 ""
            @__parser.AddParsedSubObject(@__ctrl20);
            
        #line default
        #line hidden
            
        #line 52 ""
            @__parser.AddParsedSubObject(@__ctrl21);
            
        #line default
        #line hidden
            
        #line 52 ""
            @__parser.AddParsedSubObject(@__ctrl22);
            
        #line default
        #line hidden
            
        #line 53 ""
            @__parser.AddParsedSubObject(@__ctrl23);
            
        #line default
        #line hidden
            
        #line 56 ""
            // UpdatePanel3 is appended after the month and year lists, so the grid and the error
            // label render below the form fields inside the outer panel.
            @__parser.AddParsedSubObject(@__ctrl24);
            
        #line default
        #line hidden
            
        #line 323 ""
            @__parser.AddParsedSubObject(@__ctrl25);
            
        #line default
        #line hidden
        }
        
        /// <summary>
        /// Builds a PostBackTrigger for the control with ID "btnSave". A trigger of this kind makes
        /// that control send a full page postback instead of an async one. The ID is looked up when
        /// the panel sets up its triggers, and setup fails if no control with that ID can be found,
        /// so renaming btnSave requires changing this string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.PostBackTrigger __BuildControl__control397() {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "btnSave";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single btnSave trigger to the panel's Triggers collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control396(System.Web.UI.UpdatePanelTriggerCollection __ctrl) {
            System.Web.UI.PostBackTrigger @__ctrl1;
            @__ctrl1 = this.__BuildControl__control397();
            
        #line 32 ""
            __ctrl.Add(@__ctrl1);
            
        #line default
        #line hidden
        }
        
        /// <summary>
        /// Builds UpdatePanel1, which wraps the whole form, and stores it in UpdatePanel1.
        /// Conditional mode means it re-renders only when one of its triggers posts back, when a
        /// child control causes an async postback, or when Update() is called, unlike the nested
        /// UpdatePanel3. The full-postback trigger for btnSave is added before the panel is
        /// returned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.ContentTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control231))));
            @__ctrl.ID = "UpdatePanel1";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            this.__BuildControl__control396(@__ctrl.Triggers);
            
        #line 31 ""
             
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 38253, 23051, false });
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after UpdatePanel1 and before the first hidden input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control398() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                               \r\n                                ");
            
        #line 465 ""
             
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 61304, 67, true });
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hidden input Hidden1 and stores it in Hidden1. Its value is posted with the
        /// form on every postback, including async ones. It sits outside both UpdatePanels, so a
        /// value set on the server during an async postback is not re-rendered to the browser. Only
        /// a full postback sends it back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlHidden1() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.Hidden1 = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "Hidden1";
            
        #line 466 ""
             
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 61371, 51, false });
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the first and second hidden inputs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control399() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            
        #line 467 ""
             
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 61422, 34, true });
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Hidden2 the same way as Hidden1 and stores it in Hidden2. It is also outside both
        /// panels, so only a full postback returns a server-set value to the browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlHidden2() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.Hidden2 = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "Hidden2";
            
        #line 468 ""
             
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 61456, 51, false });
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the second and third hidden inputs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control400() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            
        #line 469 ""
             
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 61507, 34, true });
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Hidden3 the same way as Hidden1 and stores it in Hidden3. The same rule about
        /// full postbacks applies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlHidden3() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.Hidden3 = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "Hidden3";
            
        #line 470 ""
             
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 61541, 51, false });
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the third and fourth hidden inputs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control401() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            
        #line 471 ""
             
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 61592, 34, true });
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Hidden4 the same way as Hidden1 and stores it in Hidden4. The same rule about
        /// full postbacks applies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlHidden4() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.Hidden4 = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "Hidden4";
            
        #line 472 ""
             
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 61626, 51, false });
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the last hidden input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control402() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            
        #line 473 ""
             
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 61677, 34, true });
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace at the end of the div's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control403() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            
        #line 513 ""
             
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 61861, 30, true });
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the div divtrData, the root of this branch, and stores it in divtrData before
        /// adding children. Setting Visible to false on this field hides the form, the grid and the
        /// hidden inputs together, because a hidden control renders none of its children. The
        /// inline style splits a single string across two literals that join into one attribute
        /// value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivtrData() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divtrData = @__ctrl;
            @__ctrl.ID = "divtrData";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%; text-align: center; font-size: 10pt; margin-top: 5px; margin-bott" +
                    "om: 5px;");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control230();
            System.Web.UI.UpdatePanel @__ctrl2;
            @__ctrl2 = this.__BuildControlUpdatePanel1();
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control398();
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl4;
            @__ctrl4 = this.__BuildControlHidden1();
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control399();
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl6;
            @__ctrl6 = this.__BuildControlHidden2();
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control400();
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl8;
            @__ctrl8 = this.__BuildControlHidden3();
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control401();
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl10;
            @__ctrl10 = this.__BuildControlHidden4();
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control402();
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.__BuildControl__control403();
            
        #line 26 ""
            
            // This cast is on the div being built, not on a passed-in container, because this
            // builder creates its own parent.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
        #line default
        #line hidden
            
        #line 26 ""
            @__parser.AddParsedSubObject(@__ctrl1);
            
        #line default
        #line hidden
            
        #line 28 ""
            // UpdatePanel1 comes right after the opening literal, so the form and the grid render
            // at the top of the div.
            @__parser.AddParsedSubObject(@__ctrl2);
            
        #line default
        #line hidden
            
        #line 30 ""
            @__parser.AddParsedSubObject(@__ctrl3);
            
        #line default
        #line hidden
            
        #line 474 ""
            // The hidden inputs are appended after UpdatePanel1 as direct children of the div,
            // which places them outside both UpdatePanels.
            @__parser.AddParsedSubObject(@__ctrl4);
            
        #line default
        #line hidden
            
        #line 477 ""
            @__parser.AddParsedSubObject(@__ctrl5);
            
        #line default
        #line hidden
            
        #line 479 ""
            @__parser.AddParsedSubObject(@__ctrl6);
            
        #line default
        #line hidden
            
        #line 481 ""
            @__parser.AddParsedSubObject(@__ctrl7);
            
        #line default
        #line hidden
            
        #line 483 ""
            @__parser.AddParsedSubObject(@__ctrl8);
            
        #line default
        #line hidden
            
        #line 485 ""
            @__parser.AddParsedSubObject(@__ctrl9);
            
        #line default
        #line hidden
            
        #line 487 ""
            @__parser.AddParsedSubObject(@__ctrl10);
            
        #line default
        #line hidden
            
        #line 489 ""
            @__parser.AddParsedSubObject(@__ctrl11);
            
        #line default
        #line hidden
            
        #line 513 ""
            @__parser.AddParsedSubObject(@__ctrl12);
            
        #line default
        #line hidden
            
        #line 25 ""
             
                // Passes the finished div and its values to the trace-data helper once all twelve
                // children have been appended.
                this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 38077, 23820, false });
            
        #line default
        #line hidden
            return @__ctrl;
        }
    }
}
