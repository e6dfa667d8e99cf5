/*
 * Builds the control tree for the page at ~/CoeMod/Exam_moderation_forInternal.aspx on top of the
 * Exam_moderation_forInternal base page, and places its markup inside the COESubSiteMaster master
 * page. The first constructor call for this type stores the string resource and the
 * file-dependency list in static fields. Every instance then uses those shared values in
 * FrameworkInitialize. FrameworkInitialize calls __BuildControlTree, which sets page-level options
 * and registers the "head" and "MainContent" templates. When the master instantiates MainContent,
 * __BuildControlContent2 calls each __BuildControl factory in markup order and adds literal HTML
 * between them. Each factory stores its control in the matching page field, so the handler methods
 * it wires can read that control through the field.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// coemod_exam_moderation_forinternal_aspx
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class coemod_exam_moderation_forinternal_aspx : global::Exam_moderation_forInternal, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of this page type. It is set to true only after both other
        /// static fields have been filled, so the one-time setup in the constructor is skipped on
        /// later constructions.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the string resource that ReadStringResource returns on the first construction.
        /// FrameworkInitialize hands it to SetStringResourcePointer on every request.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Holds the wrapped form of the four dependency paths. It is built once and passed to
        /// AddWrappedFileDependencies on each request instead of being rebuilt each time.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Runs once per request, because each request gets a new page instance. The static
        /// initialisation inside it runs only while __initialized is still false, which is normally
        /// just the first time the type is constructed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public coemod_exam_moderation_forinternal_aspx() {
            string[] dependencies;
            // Set on every instance before the static block. ReadStringResource and the dependency
            // wrapping are then called on an instance whose virtual path is already known.
            this.AppRelativeVirtualPath = "~/CoeMod/Exam_moderation_forInternal.aspx";
            // Guards the one-time work. The flag is set only at the end of this block, so a
            // constructor that throws part-way leaves it false, and the next construction tries
            // the whole block again.
            if ((global::ASP.coemod_exam_moderation_forinternal_aspx.@__initialized == false)) {
                global::ASP.coemod_exam_moderation_forinternal_aspx.@__stringResource = this.ReadStringResource();
                // The array holds four entries: the page markup, the master page, the master's
                // code file and the page's code file. The runtime watches these files for changes
                // to this page.
                dependencies = new string[4];
                dependencies[0] = "~/CoeMod/Exam_moderation_forInternal.aspx";
                dependencies[1] = "~/CoeMod/COESubSiteMaster.master";
                dependencies[2] = "~/CoeMod/COESubSiteMaster.master.cs";
                dependencies[3] = "~/CoeMod/Exam_moderation_forInternal.aspx.cs";
                // The dependency list is wrapped into an object once and kept in the static field.
                // Each request only re-registers that object and does not rebuild the array.
                global::ASP.coemod_exam_moderation_forinternal_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.coemod_exam_moderation_forinternal_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds and is set for every request. 30,000,000
            // seconds is 30,000,000 / 86,400 ≈ 347 days, so long-running postbacks on this page
            // are effectively never cut off by this setting.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Creates the page's single ScriptManager. AJAX Control Toolkit extenders such as
        /// FilteredTextBoxExtender1 need a ScriptManager on the page to register their client
        /// scripts. For that reason __BuildControlContent2 adds this control before every other
        /// control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager __BuildControlscrptmngr() {
            System.Web.UI.ScriptManager @__ctrl;

            #line 62 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl = new System.Web.UI.ScriptManager();

            #line default
            #line hidden

            #line 62 "/CoeMod/Exam_moderation_forInternal.aspx"
            // The field is assigned right after construction and before any property is set. Code
            // that reads scrptmngr therefore gets this same instance.
            this.scrptmngr = @__ctrl;

            #line default
            #line hidden
            // Ties the control to this page. Relative paths and the page's templates then resolve
            // against this page and not against the master.
            @__ctrl.TemplateControl = this;

            #line 62 "/CoeMod/Exam_moderation_forInternal.aspx"
            // The ID sets the control's name inside the MainContent naming container and is part
            // of the client-side name.
            @__ctrl.ID = "scrptmngr";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bold green heading label shown centred above the filter table. It has no
        /// events and no field other than Label7.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel7() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();

            #line 70 "/CoeMod/Exam_moderation_forInternal.aspx"
            this.Label7 = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;

            #line 70 "/CoeMod/Exam_moderation_forInternal.aspx"
            // Applying the theme skin before the explicit settings below means that Text, Font and
            // ForeColor set afterwards override whatever the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            @__ctrl.ID = "Label7";

            #line 70 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Text = "Moderation For Internal";

            #line default
            #line hidden
            @__ctrl.Font.Bold = true;
            // Font.Names takes an array. A new one-element array holding the face name is created
            // for each control, so no two controls share one names array.
            System.Web.UI.WebControls.FontInfo @__ctrl2 = @__ctrl.Font;
            System.String[] @__inArray2 = new System.String[1] {
                    "Book Antiqua"};
            @__ctrl2.Names = @__inArray2;

            #line 82 "/CoeMod/Exam_moderation_forInternal.aspx"
            // FontUnit.Large here contrasts with FontUnit.Medium on the other labels, which makes
            // this heading the largest text in the form.
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Large;

            #line default
            #line hidden

            #line 82 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Green;

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Month and Year" caption label. It uses the CSS class "font" from the style
        /// block emitted in __BuildControlContent2 and has no inline font settings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblMonthandYear() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();

            #line 92 "/CoeMod/Exam_moderation_forInternal.aspx"
            this.lblMonthandYear = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;

            #line 92 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            @__ctrl.ID = "lblMonthandYear";

            #line 92 "/CoeMod/Exam_moderation_forInternal.aspx"
            // The "font" class is defined in the style literal that __BuildControlContent2 emits
            // into MainContent. Renaming either one without the other drops the styling.
            @__ctrl.CssClass = "font";

            #line default
            #line hidden

            #line 92 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Text = "Month and Year";

            #line default
            #line hidden

            #line 92 "/CoeMod/Exam_moderation_forInternal.aspx"
            // A fixed width of 125 pixels keeps this caption cell the same size however long the
            // text is.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(125, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the month drop-down. No items are added here, so the list is empty until page
        /// code fills it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlMonth() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();

            #line 99 "/CoeMod/Exam_moderation_forInternal.aspx"
            this.ddlMonth = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;

            #line 99 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            @__ctrl.ID = "ddlMonth";

            #line 99 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.CssClass = "font";

            #line default
            #line hidden

            #line 99 "/CoeMod/Exam_moderation_forInternal.aspx"
            // AutoPostBack makes the browser submit the form as soon as the selection changes,
            // rather than waiting for a button click.
            @__ctrl.AutoPostBack = true;

            #line default
            #line hidden

            #line 99 "/CoeMod/Exam_moderation_forInternal.aspx"
            // On the postback that AutoPostBack triggers, the framework raises
            // SelectedIndexChanged when the posted value differs from the previous one, and that
            // runs ddlMonth_SelectedIndexChanged.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlMonth_SelectedIndexChanged);

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the year drop-down. Like ddlMonth, it starts without items, posts back on change
        /// and runs its own SelectedIndexChanged handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlYear() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();

            #line 105 "/CoeMod/Exam_moderation_forInternal.aspx"
            this.ddlYear = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;

            #line 105 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            @__ctrl.ID = "ddlYear";

            #line 105 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.CssClass = "font";

            #line default
            #line hidden

            #line 105 "/CoeMod/Exam_moderation_forInternal.aspx"
            // With AutoPostBack set, changing the year submits the form at once, so any lists that
            // depend on the year can be refreshed before the user goes on.
            @__ctrl.AutoPostBack = true;

            #line default
            #line hidden

            #line 105 "/CoeMod/Exam_moderation_forInternal.aspx"
            // The handler is attached as a delegate to this page's ddlYear_SelectedIndexChanged.
            // Renaming that method without changing this line would break building the page.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlYear_SelectedIndexChanged);

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Degree" caption label. Its font is set inline as bold, Medium size, rather
        /// than through the "font" CSS class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbldegree() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();

            #line 113 "/CoeMod/Exam_moderation_forInternal.aspx"
            this.lbldegree = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;

            #line 113 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            @__ctrl.ID = "lbldegree";

            #line 113 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Text = "Degree";

            #line default
            #line hidden
            @__ctrl.Font.Bold = true;
            System.Web.UI.WebControls.FontInfo @__ctrl2 = @__ctrl.Font;
            System.String[] @__inArray2 = new System.String[1] {
                    "Book Antiqua"};
            @__ctrl2.Names = @__inArray2;

            #line 122 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the degree drop-down. It has no CssClass, is fixed at 100 pixels wide, starts
        /// empty and posts back on change to ddldegree_SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddldegree() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();

            #line 130 "/CoeMod/Exam_moderation_forInternal.aspx"
            this.ddldegree = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;

            #line 130 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            @__ctrl.ID = "ddldegree";

            #line 130 "/CoeMod/Exam_moderation_forInternal.aspx"
            // Posting back on each degree change lets the server handler refresh data that depends
            // on the chosen degree before the next field is used.
            @__ctrl.AutoPostBack = true;

            #line default
            #line hidden
            @__ctrl.Font.Bold = true;
            System.Web.UI.WebControls.FontInfo @__ctrl2 = @__ctrl.Font;
            System.String[] @__inArray2 = new System.String[1] {
                    "Book Antiqua"};
            @__ctrl2.Names = @__inArray2;

            #line 139 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;

            #line default
            #line hidden

            #line 139 "/CoeMod/Exam_moderation_forInternal.aspx"
            // The 100-pixel width is fixed, so long degree names are cut off visually by the
            // browser instead of widening the table cell.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden

            #line 130 "/CoeMod/Exam_moderation_forInternal.aspx"
            // The handler is attached last, after all properties are set. Setting those properties
            // does not raise SelectedIndexChanged, which fires only while posted data is
            // processed.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddldegree_SelectedIndexChanged);

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bold "Branch" caption label next to ddlbranch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblBranch() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();

            #line 141 "/CoeMod/Exam_moderation_forInternal.aspx"
            this.lblBranch = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;

            #line 141 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            @__ctrl.ID = "lblBranch";

            #line 141 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Text = "Branch";

            #line default
            #line hidden
            @__ctrl.Font.Bold = true;
            System.Web.UI.WebControls.FontInfo @__ctrl2 = @__ctrl.Font;
            System.String[] @__inArray2 = new System.String[1] {
                    "Book Antiqua"};
            @__ctrl2.Names = @__inArray2;

            #line 150 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the branch drop-down. It is 80 pixels wide, starts empty and posts back on change
        /// to ddlbranch_SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlbranch() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();

            #line 157 "/CoeMod/Exam_moderation_forInternal.aspx"
            this.ddlbranch = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;

            #line 157 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            @__ctrl.ID = "ddlbranch";

            #line 157 "/CoeMod/Exam_moderation_forInternal.aspx"
            // AutoPostBack on the branch list makes each selection change a round trip to the
            // server.
            @__ctrl.AutoPostBack = true;

            #line default
            #line hidden
            @__ctrl.Font.Bold = true;
            System.Web.UI.WebControls.FontInfo @__ctrl2 = @__ctrl.Font;
            System.String[] @__inArray2 = new System.String[1] {
                    "Book Antiqua"};
            @__ctrl2.Names = @__inArray2;

            #line 166 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;

            #line default
            #line hidden

            #line 166 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden

            #line 157 "/CoeMod/Exam_moderation_forInternal.aspx"
            // The handler name carries a lower-case "b", matching this page's
            // ddlbranch_SelectedIndexChanged method.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlbranch_SelectedIndexChanged);

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bold "Sem" caption label next to ddlsem.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblsem() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();

            #line 175 "/CoeMod/Exam_moderation_forInternal.aspx"
            this.lblsem = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;

            #line 175 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            @__ctrl.ID = "lblsem";

            #line 175 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Text = "Sem";

            #line default
            #line hidden
            @__ctrl.Font.Bold = true;
            System.Web.UI.WebControls.FontInfo @__ctrl2 = @__ctrl.Font;
            System.String[] @__inArray2 = new System.String[1] {
                    "Book Antiqua"};
            @__ctrl2.Names = @__inArray2;

            #line 184 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the semester drop-down, 50 pixels wide and empty at first. Unlike the other
        /// filter lists it does not set AutoPostBack, so changing it sends nothing by itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlsem() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();

            #line 191 "/CoeMod/Exam_moderation_forInternal.aspx"
            this.ddlsem = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;

            #line 191 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            @__ctrl.ID = "ddlsem";
            @__ctrl.Font.Bold = true;
            System.Web.UI.WebControls.FontInfo @__ctrl2 = @__ctrl.Font;
            System.String[] @__inArray2 = new System.String[1] {
                    "Book Antiqua"};
            @__ctrl2.Names = @__inArray2;

            #line 200 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;

            #line default
            #line hidden

            #line 200 "/CoeMod/Exam_moderation_forInternal.aspx"
            // At 50 pixels this is the narrowest of the drop-downs, sized for short values.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden

            #line 191 "/CoeMod/Exam_moderation_forInternal.aspx"
            // Without AutoPostBack, ddlsem_SelectedIndexChanged runs only on the next postback
            // caused by another control, and only if the semester selection changed in the
            // meantime.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlsem_SelectedIndexChanged);

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Moderation for" caption label that sits beside ddlmodtype. It is 125 pixels
        /// wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblmod() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();

            #line 203 "/CoeMod/Exam_moderation_forInternal.aspx"
            this.lblmod = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;

            #line 203 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            @__ctrl.ID = "lblmod";

            #line 203 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Text = "Moderation for";

            #line default
            #line hidden
            @__ctrl.Font.Bold = true;
            System.Web.UI.WebControls.FontInfo @__ctrl2 = @__ctrl.Font;
            System.String[] @__inArray2 = new System.String[1] {
                    "Book Antiqua"};
            @__ctrl2.Names = @__inArray2;

            #line 212 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;

            #line default
            #line hidden

            #line 212 "/CoeMod/Exam_moderation_forInternal.aspx"
            // This width is the same 125 pixels as lblMonthandYear, so the two caption cells line
            // up in size.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(125, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the first fixed option of ddlmodtype. Only Text is set, so the ListItem's Value
        /// falls back to the same string, "Regular".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control3() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();

            #line 221 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Text = "Regular";

            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the second fixed option. As with "Regular", its Value equals its Text, so page
        /// code can compare either property against "Arrear".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control4() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();

            #line 222 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Text = "Arrear";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the given item collection in a fixed order: "Regular" at index 0, then "Arrear" at
        /// index 1. With nothing marked selected, a drop-down shows index 0 first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control3();

            #line 221 "/CoeMod/Exam_moderation_forInternal.aspx"
            // Adding "Regular" first makes it the default choice on a fresh page load.
            @__ctrl.Add(@__ctrl2);

            #line default
            #line hidden
            System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.__BuildControl__control4();

            #line 222 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Add(@__ctrl3);

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the moderation-type drop-down, the only list here whose items come from the
        /// markup and not from page code. It posts back on change.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlmodtype() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();

            #line 219 "/CoeMod/Exam_moderation_forInternal.aspx"
            this.ddlmodtype = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;

            #line 219 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            @__ctrl.ID = "ddlmodtype";

            #line 219 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.AutoPostBack = true;

            #line default
            #line hidden
            @__ctrl.Font.Bold = true;
            System.Web.UI.WebControls.FontInfo @__ctrl2 = @__ctrl.Font;
            System.String[] @__inArray2 = new System.String[1] {
                    "Book Antiqua"};
            @__ctrl2.Names = @__inArray2;

            #line 231 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;

            #line default
            #line hidden
            // Items are added before the handler is attached and are rebuilt on every request. The
            // list therefore always holds the same two entries before view state and posted data
            // are applied.
            this.__BuildControl__control2(@__ctrl.Items);

            #line 219 "/CoeMod/Exam_moderation_forInternal.aspx"
            // A change between "Regular" and "Arrear" posts back and runs
            // ddlmodtype_SelectedIndexChanged.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlmodtype_SelectedIndexChanged);

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Go" button that ends the first row of filters. Clicking it posts the form
        /// and runs btnadd_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnadd() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();

            #line 234 "/CoeMod/Exam_moderation_forInternal.aspx"
            this.btnadd = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;

            #line 234 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            @__ctrl.ID = "btnadd";

            #line 234 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Text = "Go";

            #line default
            #line hidden
            @__ctrl.Font.Bold = true;
            System.Web.UI.WebControls.FontInfo @__ctrl2 = @__ctrl.Font;
            System.String[] @__inArray2 = new System.String[1] {
                    "Book Antiqua"};
            @__ctrl2.Names = @__inArray2;

            #line 243 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;

            #line default
            #line hidden

            #line 234 "/CoeMod/Exam_moderation_forInternal.aspx"
            // btnadd_Click receives every filter value posted with the form, including ddlsem,
            // which changes without a postback of its own.
            @__ctrl.Click += new System.EventHandler(this.btnadd_Click);

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Apply Moderation Mark" caption for the second row. It is fixed at 180 pixels
        /// so the longer text stays on one line in most fonts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblapply() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();

            #line 250 "/CoeMod/Exam_moderation_forInternal.aspx"
            this.lblapply = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;

            #line 250 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            @__ctrl.ID = "lblapply";

            #line 250 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Text = "Apply Moderation Mark";

            #line default
            #line hidden
            @__ctrl.Font.Bold = true;
            System.Web.UI.WebControls.FontInfo @__ctrl2 = @__ctrl.Font;
            System.String[] @__inArray2 = new System.String[1] {
                    "Book Antiqua"};
            @__ctrl2.Names = @__inArray2;

            #line 259 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;

            #line default
            #line hidden

            #line 259 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Black;

            #line default
            #line hidden

            #line 250 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(180, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the small input box for the moderation mark. It is only 37 pixels wide, which
        /// suits a short number, and FilteredTextBoxExtender1 targets it by its ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControlTextBox1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();

            #line 269 "/CoeMod/Exam_moderation_forInternal.aspx"
            this.TextBox1 = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;

            #line 269 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            // The ID "TextBox1" must stay in step with the extender's TargetControlID. If either
            // is renamed alone, the extender cannot find its target.
            @__ctrl.ID = "TextBox1";

            #line 269 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(37, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            @__ctrl.Font.Bold = true;
            System.Web.UI.WebControls.FontInfo @__ctrl2 = @__ctrl.Font;
            System.String[] @__inArray2 = new System.String[1] {
                    "Book Antiqua"};
            @__ctrl2.Names = @__inArray2;

            #line 279 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the toolkit extender that limits what can be typed into TextBox1. The extender
        /// depends on the ScriptManager that was added earlier in the same container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.FilteredTextBoxExtender __BuildControlFilteredTextBoxExtender1() {
            AjaxControlToolkit.FilteredTextBoxExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.FilteredTextBoxExtender();

            #line 280 "/CoeMod/Exam_moderation_forInternal.aspx"
            this.FilteredTextBoxExtender1 = @__ctrl;

            #line default
            #line hidden
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;

            #line 280 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            ((System.Web.UI.Control)(@__ctrl)).ID = "FilteredTextBoxExtender1";

            #line 280 "/CoeMod/Exam_moderation_forInternal.aspx"
            ((System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "TextBox1";

            #line default
            #line hidden

            #line 280 "/CoeMod/Exam_moderation_forInternal.aspx"
            // FilterTypes.Numbers lets only digits through as the user types. Filtering is done in
            // the browser by script, and the posted text is not filtered again in the code shown
            // here.
            @__ctrl.FilterType = AjaxControlToolkit.FilterTypes.Numbers;

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Apply" button on the second row. Clicking it posts the form, including
        /// TextBox1 and both radio buttons, and runs btnapply_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnapply() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();

            #line 289 "/CoeMod/Exam_moderation_forInternal.aspx"
            this.btnapply = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;

            #line 289 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            @__ctrl.ID = "btnapply";

            #line 289 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Text = "Apply";

            #line default
            #line hidden
            @__ctrl.Font.Bold = true;
            System.Web.UI.WebControls.FontInfo @__ctrl2 = @__ctrl.Font;
            System.String[] @__inArray2 = new System.String[1] {
                    "Book Antiqua"};
            @__ctrl2.Names = @__inArray2;

            #line 298 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;

            #line default
            #line hidden

            #line 289 "/CoeMod/Exam_moderation_forInternal.aspx"
            // btnapply_Click runs during postback-event handling, after the SelectedIndexChanged
            // events for any drop-downs that changed in the same post.
            @__ctrl.Click += new System.EventHandler(this.btnapply_Click);

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Branch Wise" choice of a two-way radio group. It posts back as soon as it is
        /// checked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton __BuildControlRadioBranchwise() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();

            #line 301 "/CoeMod/Exam_moderation_forInternal.aspx"
            this.RadioBranchwise = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;

            #line 301 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            @__ctrl.ID = "RadioBranchwise";

            #line 301 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Text = "Branch Wise";

            #line default
            #line hidden

            #line 301 "/CoeMod/Exam_moderation_forInternal.aspx"
            // Both radio buttons use GroupName "moderation", so the browser lets only one of them
            // be checked at a time.
            @__ctrl.GroupName = "moderation";

            #line default
            #line hidden
            @__ctrl.Font.Bold = true;
            System.Web.UI.WebControls.FontInfo @__ctrl2 = @__ctrl.Font;
            System.String[] @__inArray2 = new System.String[1] {
                    "Book Antiqua"};
            @__ctrl2.Names = @__inArray2;

            #line 310 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;

            #line default
            #line hidden

            #line 310 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Black;

            #line default
            #line hidden

            #line 301 "/CoeMod/Exam_moderation_forInternal.aspx"
            // AutoPostBack is set, but no CheckedChanged handler is attached here. Checking this
            // option submits the form, and only page-level code that runs on every postback acts
            // on it.
            @__ctrl.AutoPostBack = true;

            #line default
            #line hidden

            #line 310 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Subject Wise" partner of RadioBranchwise with the same group, styling, width
        /// and postback behaviour.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton __BuildControlRadiosubjectwise() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();

            #line 314 "/CoeMod/Exam_moderation_forInternal.aspx"
            this.Radiosubjectwise = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;

            #line 314 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            @__ctrl.ID = "Radiosubjectwise";

            #line 314 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Text = "Subject Wise";

            #line default
            #line hidden

            #line 314 "/CoeMod/Exam_moderation_forInternal.aspx"
            // Sharing "moderation" with RadioBranchwise makes the pair mutually exclusive. A
            // different group name would let both be checked together.
            @__ctrl.GroupName = "moderation";

            #line default
            #line hidden
            @__ctrl.Font.Bold = true;
            System.Web.UI.WebControls.FontInfo @__ctrl2 = @__ctrl.Font;
            System.String[] @__inArray2 = new System.String[1] {
                    "Book Antiqua"};
            @__ctrl2.Names = @__inArray2;

            #line 323 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;

            #line default
            #line hidden

            #line 323 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Black;

            #line default
            #line hidden

            #line 314 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.AutoPostBack = true;

            #line default
            #line hidden

            #line 323 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the red "No Records Found" message label. It starts hidden, so it appears only
        /// when page code sets Visible to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblerror() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();

            #line 329 "/CoeMod/Exam_moderation_forInternal.aspx"
            this.lblerror = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;

            #line 329 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            @__ctrl.ID = "lblerror";

            #line 329 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Text = "No Records Found";

            #line default
            #line hidden
            @__ctrl.Font.Bold = true;
            System.Web.UI.WebControls.FontInfo @__ctrl2 = @__ctrl.Font;
            System.String[] @__inArray2 = new System.String[1] {
                    "Book Antiqua"};
            @__ctrl2.Names = @__inArray2;

            #line 338 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;

            #line default
            #line hidden

            #line 338 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;

            #line default
            #line hidden

            #line 345 "/CoeMod/Exam_moderation_forInternal.aspx"
            // Hidden by default. A hidden server control is not rendered at all, so the message
            // reaches the browser only after page code makes it visible.
            @__ctrl.Visible = false;

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the command bar of sprdremainmark to the system control colours for its background,
        /// button face, highlight and shadow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(FarPoint.Web.Spread.CommandBarInfo @__ctrl) {
            
            #line 352 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.ButtonShadowColor = System.Drawing.SystemColors.ControlDark;

            #line default
            #line hidden

            #line 352 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.ButtonFaceColor = System.Drawing.SystemColors.Control;

            #line default
            #line hidden

            #line 352 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.ButtonHighlightColor = System.Drawing.SystemColors.ControlLightLight;

            #line default
            #line hidden

            #line 352 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.BackColor = System.Drawing.SystemColors.Control;

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the single sheet for sprdremainmark and names it "Sheet1". No rows or columns are
        /// set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FarPoint.Web.Spread.SheetView __BuildControl__control7() {
            FarPoint.Web.Spread.SheetView @__ctrl;
            @__ctrl = new FarPoint.Web.Spread.SheetView();

            #line 353 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.SheetName = "Sheet1";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds that one sheet to the spread's sheet collection, so Sheets[0] is "Sheet1" before
        /// any page code runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(FarPoint.Web.Spread.SheetViewCollection @__ctrl) {
            FarPoint.Web.Spread.SheetView @__ctrl2;
            @__ctrl2 = this.__BuildControl__control7();

            #line 353 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Add(@__ctrl2);

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the FarPoint spread sprdremainmark: 400 by 200 pixels, a one-pixel solid black
        /// border, hidden at first. Its command bar and sheets are set up after its own properties.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FarPoint.Web.Spread.FpSpread __BuildControlsprdremainmark() {
            FarPoint.Web.Spread.FpSpread @__ctrl;
            @__ctrl = new FarPoint.Web.Spread.FpSpread();

            #line 351 "/CoeMod/Exam_moderation_forInternal.aspx"
            this.sprdremainmark = @__ctrl;

            #line default
            #line hidden
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;

            #line 351 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            ((System.Web.UI.Control)(@__ctrl)).ID = "sprdremainmark";

            #line 351 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(400, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden

            #line 351 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden

            #line 351 "/CoeMod/Exam_moderation_forInternal.aspx"
            ((System.Web.UI.Control)(@__ctrl)).Visible = false;

            #line default
            #line hidden

            #line 351 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.BorderColor = System.Drawing.Color.Black;

            #line default
            #line hidden

            #line 351 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;

            #line default
            #line hidden

            #line 351 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            // The CommandBar and Sheets objects already belong to the new spread. They are passed
            // in and changed in place rather than replaced.
            this.__BuildControl__control5(@__ctrl.CommandBar);
            // After this call the spread holds exactly one sheet, built by
            // __BuildControl__control7.
            this.__BuildControl__control6(@__ctrl.Sheets);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the command bar for sprdsubjectlist. It uses the same system colours as the other
        /// spread and also sets ButtonType to PushButton, which the other spread leaves at its
        /// default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(FarPoint.Web.Spread.CommandBarInfo @__ctrl) {
            
            #line 365 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.BackColor = System.Drawing.SystemColors.Control;

            #line default
            #line hidden

            #line 365 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.ButtonFaceColor = System.Drawing.SystemColors.Control;

            #line default
            #line hidden

            #line 365 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.ButtonHighlightColor = System.Drawing.SystemColors.ControlLightLight;

            #line default
            #line hidden

            #line 365 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.ButtonShadowColor = System.Drawing.SystemColors.ControlDark;

            #line default
            #line hidden

            #line 365 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.ButtonType = FarPoint.Web.Spread.ButtonType.PushButton;

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the single "Sheet1" sheet for sprdsubjectlist. Rows and columns are left to page
        /// code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FarPoint.Web.Spread.SheetView __BuildControl__control10() {
            FarPoint.Web.Spread.SheetView @__ctrl;
            @__ctrl = new FarPoint.Web.Spread.SheetView();

            #line 367 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.SheetName = "Sheet1";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the one sheet to sprdsubjectlist, so its Sheets[0] is ready before any handler
        /// runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(FarPoint.Web.Spread.SheetViewCollection @__ctrl) {
            FarPoint.Web.Spread.SheetView @__ctrl2;
            @__ctrl2 = this.__BuildControl__control10();

            #line 367 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Add(@__ctrl2);

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the second spread, sprdsubjectlist. It starts hidden and, unlike sprdremainmark,
        /// has no width, height or border set here, so it takes the control's default size.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FarPoint.Web.Spread.FpSpread __BuildControlsprdsubjectlist() {
            FarPoint.Web.Spread.FpSpread @__ctrl;
            @__ctrl = new FarPoint.Web.Spread.FpSpread();

            #line 364 "/CoeMod/Exam_moderation_forInternal.aspx"
            this.sprdsubjectlist = @__ctrl;

            #line default
            #line hidden
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;

            #line 364 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            ((System.Web.UI.Control)(@__ctrl)).ID = "sprdsubjectlist";

            #line 364 "/CoeMod/Exam_moderation_forInternal.aspx"
            ((System.Web.UI.Control)(@__ctrl)).Visible = false;

            #line default
            #line hidden
            // As with the other spread, the command bar and sheet setup run after the hidden flag
            // and on the spread's own objects.
            this.__BuildControl__control8(@__ctrl.CommandBar);
            this.__BuildControl__control9(@__ctrl.Sheets);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Save" button. It starts hidden, so page code must show it before it can be
        /// clicked, and clicking it runs btnsave_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnsave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();

            #line 375 "/CoeMod/Exam_moderation_forInternal.aspx"
            this.btnsave = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;

            #line 375 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            @__ctrl.ID = "btnsave";

            #line 375 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Text = "Save";

            #line default
            #line hidden
            @__ctrl.Font.Bold = true;
            System.Web.UI.WebControls.FontInfo @__ctrl2 = @__ctrl.Font;
            System.String[] @__inArray2 = new System.String[1] {
                    "Book Antiqua"};
            @__ctrl2.Names = @__inArray2;

            #line 384 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;

            #line default
            #line hidden

            #line 387 "/CoeMod/Exam_moderation_forInternal.aspx"
            // A hidden button is not rendered, so the user cannot trigger btnsave_Click until page
            // code sets Visible to true.
            @__ctrl.Visible = false;

            #line default
            #line hidden

            #line 375 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnsave_Click);

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Delete" button. It starts hidden like Save and runs btndelete_Click when
        /// clicked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlBtndelete() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();

            #line 390 "/CoeMod/Exam_moderation_forInternal.aspx"
            this.Btndelete = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;

            #line 390 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            @__ctrl.ID = "Btndelete";

            #line 390 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Text = "Delete";

            #line default
            #line hidden
            @__ctrl.Font.Bold = true;
            System.Web.UI.WebControls.FontInfo @__ctrl2 = @__ctrl.Font;
            System.String[] @__inArray2 = new System.String[1] {
                    "Book Antiqua"};
            @__ctrl2.Names = @__inArray2;

            #line 399 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;

            #line default
            #line hidden

            #line 402 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__ctrl.Visible = false;

            #line default
            #line hidden

            #line 390 "/CoeMod/Exam_moderation_forInternal.aspx"
            // The handler's name starts with a lower-case "b" although the control ID is
            // "Btndelete". Only the method name has to match, not the ID.
            @__ctrl.Click += new System.EventHandler(this.btndelete_Click);

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the MainContent template. Controls and literal HTML are added in the same order
        /// they render, so moving a call changes where that control appears in the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 51 "/CoeMod/Exam_moderation_forInternal.aspx"
            // A literal is a plain text child. This one only carries the whitespace that comes
            // before the ScriptManager.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            #line default
            #line hidden
            // The ScriptManager is built and added first, before FilteredTextBoxExtender1. The
            // extender needs it on the page to register its scripts.
            System.Web.UI.ScriptManager @__ctrl2 = this.__BuildControlscrptmngr();

            #line 62 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);

            #line default
            #line hidden
            // Emits the "<ContentTemplate>" tag text, the style block that defines the "font" CSS
            // class used by several controls, and the opening centre tag for the heading.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n   \r\n\r\n<ContentTemplate>\r\n<style type=\"text/css\">\r\n    .font\r\n{\r\n font-family:Book Antiqua;\r\n font-size:medium;\r\n font-weight:bold;\r\n       \r\n    }\r\n</style>\r\n<br /><center>\r\n            "));
            System.Web.UI.WebControls.Label @__ctrl3 = this.__BuildControlLabel7();

            #line 80 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);

            #line default
            #line hidden
            // Opens the 700-pixel filter table and its first row. Each later literal closes one
            // table cell and opens the next, so every control lands in its own cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</center>\r\n       <br /><center>\r\n       <table style=\"width:700px; height:70px; background-color:#0CA6CA;\">\r\n       <tr>\r\n       <td>\r\n       "));
            System.Web.UI.WebControls.Label @__ctrl4 = this.__BuildControllblMonthandYear();

            #line 91 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);

            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n       </td>\r\n       <td>\r\n       "));
            // The first row runs month, year, degree, branch, semester, moderation type and "Go"
            // in that order, each drop-down after its caption.
            System.Web.UI.WebControls.DropDownList @__ctrl5 = this.__BuildControlddlMonth();

            #line 98 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);

            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n       </td>\r\n        <td>\r\n       "));
            System.Web.UI.WebControls.DropDownList @__ctrl6 = this.__BuildControlddlYear();

            #line 104 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);

            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n       </td>\r\n      <td>\r\n      "));
            System.Web.UI.WebControls.Label @__ctrl7 = this.__BuildControllbldegree();

            #line 112 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__parser.AddParsedSubObject(@__ctrl7);

            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n      </td>\r\n      <td>\r\n      "));
            // ddldegree is added immediately after its caption label, keeping the label and the
            // list next to each other in the row.
            System.Web.UI.WebControls.DropDownList @__ctrl8 = this.__BuildControlddldegree();

            #line 129 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__parser.AddParsedSubObject(@__ctrl8);

            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n      </td>\r\n      <td>\r\n      "));
            System.Web.UI.WebControls.Label @__ctrl9 = this.__BuildControllblBranch();

            #line 140 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__parser.AddParsedSubObject(@__ctrl9);

            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n      </td>\r\n      <td>\r\n      "));
            System.Web.UI.WebControls.DropDownList @__ctrl10 = this.__BuildControlddlbranch();

            #line 156 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__parser.AddParsedSubObject(@__ctrl10);

            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n      </td>\r\n       <td>\r\n       "));
            System.Web.UI.WebControls.Label @__ctrl11 = this.__BuildControllblsem();

            #line 174 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__parser.AddParsedSubObject(@__ctrl11);

            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n       </td>\r\n      <td>\r\n        "));
            System.Web.UI.WebControls.DropDownList @__ctrl12 = this.__BuildControlddlsem();

            #line 190 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__parser.AddParsedSubObject(@__ctrl12);

            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n       </td>\r\n      <td>\r\n       "));
            System.Web.UI.WebControls.Label @__ctrl13 = this.__BuildControllblmod();

            #line 202 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__parser.AddParsedSubObject(@__ctrl13);

            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n       </td>\r\n       <td>\r\n       "));
            // ddlmodtype already holds its two fixed items when it is added to the container.
            System.Web.UI.WebControls.DropDownList @__ctrl14 = this.__BuildControlddlmodtype();

            #line 218 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__parser.AddParsedSubObject(@__ctrl14);

            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n       </td>\r\n       <td>\r\n        "));
            System.Web.UI.WebControls.Button @__ctrl15 = this.__BuildControlbtnadd();

            #line 233 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__parser.AddParsedSubObject(@__ctrl15);

            #line default
            #line hidden
            // Closes the first row and opens the second, which holds the mark caption, the number
            // box and its extender, the Apply button, and the two radio choices.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n       </td>\r\n       </tr> \r\n       \r\n       <tr>\r\n          <td>\r\n      "));
            System.Web.UI.WebControls.Label @__ctrl16 = this.__BuildControllblapply();

            #line 249 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__parser.AddParsedSubObject(@__ctrl16);

            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n       <td>\r\n        "));
            System.Web.UI.WebControls.TextBox @__ctrl17 = this.__BuildControlTextBox1();

            #line 268 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__parser.AddParsedSubObject(@__ctrl17);

            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            // The extender shares a cell with TextBox1 and is added after it. Both live in the
            // same naming container, so TargetControlID "TextBox1" resolves.
            AjaxControlToolkit.FilteredTextBoxExtender @__ctrl18 = this.__BuildControlFilteredTextBoxExtender1();

            #line 279 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__parser.AddParsedSubObject(@__ctrl18);

            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n     </td>\r\n      <td>\r\n      "));
            System.Web.UI.WebControls.Button @__ctrl19 = this.__BuildControlbtnapply();

            #line 288 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__parser.AddParsedSubObject(@__ctrl19);

            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n      </td>           \r\n       <td>\r\n       "));
            // The two radio buttons fill the last two cells of the second row.
            System.Web.UI.WebControls.RadioButton @__ctrl20 = this.__BuildControlRadioBranchwise();

            #line 300 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__parser.AddParsedSubObject(@__ctrl20);

            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n               </td>\r\n               <td>\r\n        "));
            System.Web.UI.WebControls.RadioButton @__ctrl21 = this.__BuildControlRadiosubjectwise();

            #line 313 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__parser.AddParsedSubObject(@__ctrl21);

            #line default
            #line hidden
            // Closes the filter table and opens a small table whose only cell holds the hidden
            // error label.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \r\n       </td>\r\n       </tr>\r\n       </table></center>\r\n     <br />\r\n       <table><tr><td>\r\n       "));
            System.Web.UI.WebControls.Label @__ctrl22 = this.__BuildControllblerror();

            #line 345 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__parser.AddParsedSubObject(@__ctrl22);

            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n       </td></tr></table>\r\n       <center>\r\n     "));
            // sprdremainmark is centred on its own line below the error label and stays hidden
            // until page code shows it.
            FarPoint.Web.Spread.FpSpread @__ctrl23 = this.__BuildControlsprdremainmark();

            #line 358 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__parser.AddParsedSubObject(@__ctrl23);

            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n       </center>\r\n        <center>\r\n       <table><tr><td>\r\n       "));
            // sprdsubjectlist sits centred inside a one-cell table below the first spread.
            FarPoint.Web.Spread.FpSpread @__ctrl24 = this.__BuildControlsprdsubjectlist();

            #line 373 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__parser.AddParsedSubObject(@__ctrl24);

            #line default
            #line hidden
            // Adds an empty spacer table, then opens a centred table whose two cells hold the
            // hidden Save and Delete buttons.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td></tr></table></center>\r\n         <table>\r\n       <tr>\r\n       <td>\r\n       </td>\r\n       </tr>\r\n       </table>\r\n       <center><table>\r\n        <tr>\r\n        <td>\r\n        "));
            System.Web.UI.WebControls.Button @__ctrl25 = this.__BuildControlbtnsave();

            #line 388 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__parser.AddParsedSubObject(@__ctrl25);

            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n         <td>\r\n        "));
            System.Web.UI.WebControls.Button @__ctrl26 = this.__BuildControlBtndelete();

            #line 404 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__parser.AddParsedSubObject(@__ctrl26);

            #line default
            #line hidden
            // Closes the button table and emits the closing "</ContentTemplate>" tag text, ending
            // the MainContent markup.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n        </table></center>\r\n       </ContentTemplate> \r\n"));
        }
        
        /// <summary>
        /// Sets page-level options, registers the two content templates and adds the whitespace
        /// that sits outside them. It runs from FrameworkInitialize before any page lifecycle
        /// event.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.coemod_exam_moderation_forinternal_aspx @__ctrl) {

            #line 11 "/CoeMod/Exam_moderation_forInternal.aspx"
            // An empty Title is assigned here. Any title the master page or page code sets later
            // replaces this value.
            @__ctrl.Title = "";

            #line default
            #line hidden

            #line 5 "/CoeMod/Exam_moderation_forInternal.aspx"
            // MasterPageFile has to be set no later than PreInit. Setting it here, during
            // FrameworkInitialize, comes before PreInit.
            @__ctrl.MasterPageFile = "~/CoeMod/COESubSiteMaster.master";

            #line default
            #line hidden

            #line 2 "/CoeMod/Exam_moderation_forInternal.aspx"
            // With event validation off, the framework does not check posted values and event
            // arguments against what the page rendered. Values the server never put into a list
            // are then accepted on postback instead of raising an error.
            @__ctrl.EnableEventValidation = false;

            #line default
            #line hidden

            #line 5 "/CoeMod/Exam_moderation_forInternal.aspx"
            // Makes each postback restore the browser's scroll position, so the many AutoPostBack
            // lists do not jump the view back to the top.
            @__ctrl.MaintainScrollPositionOnPostBack = true;

            #line default
            #line hidden

            #line 9 "/CoeMod/Exam_moderation_forInternal.aspx"
            // Sets culture before the content templates are registered and before any control is
            // built, so culture-dependent formatting applies from the start of the request.
            @__ctrl.InitializeCulture();

            #line default
            #line hidden
            // "head" and "MainContent" must match ContentPlaceHolder IDs in the master page. The
            // master calls each template's build method when it instantiates the placeholder, not
            // at this point.
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            this.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 7 "/CoeMod/Exam_moderation_forInternal.aspx"
            // A content page may hold only Content regions plus whitespace at its top level. These
            // whitespace literals are what the markup has between those regions.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            #line default
            #line hidden

            #line 9 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the "head" content region. It adds only a newline, so the master's head
        /// placeholder receives no markup from this page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 3 "/CoeMod/Exam_moderation_forInternal.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            #line default
            #line hidden
        }

        /// <summary>
        /// Per-request setup, in a required order. The base runs first, then the shared string
        /// resource is attached, the control tree is built, the cached dependencies are registered
        /// and request validation is switched on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Points the page at the string resource cached by the constructor. Offset 0 means the
            // whole resource is used from its start.
            this.SetStringResourcePointer(global::ASP.coemod_exam_moderation_forinternal_aspx.@__stringResource, 0);
            this.__BuildControlTree(this);
            // Registers the cached dependency object on this request's page, using the same shared
            // instance the constructor built once.
            this.AddWrappedFileDependencies(global::ASP.coemod_exam_moderation_forinternal_aspx.@__fileDependencies);
            // Turns on request validation for this request. Form, query string and cookie values
            // are checked when page code first reads them, not all at once here.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed number for this page type. The framework uses this value when it checks
        /// view state against the page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -355427423;
        }
        
        /// <summary>
        /// The IHttpHandler entry point for each request. It hands straight to the base page's
        /// ProcessRequest, which runs the whole page lifecycle, including FrameworkInitialize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
