/*
 * Edits BOM report templates stored in the advance, user and project locations, using an
 * ActiveReports designer or, for DSTV templates, frmDstvControl. FillReportList builds a tree of
 * location, category, report type and template nodes. Selecting a template node in
 * ReportList_BeforeSelect loads its XML into the designer without the ReportType node, binds
 * example data and switches toolbars and menus to suit that template. Toolbars, menus and context
 * menus send their Tag strings or handlers to designer actions or to dialogs for units, content,
 * sorting, grouping and the XSL file, and changes set the shared TemplateIsDirty flag.
 * writeTemplateToDatabase rebuilds the stored XML from the designer output plus the old ReportType
 * node, and SaveTemplateIfModified guards template switches, imports and closing.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Resources;
using System.ComponentModel;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.DataSources;
using DataDynamics.ActiveReports.Design;


namespace AstBomReport
{
	/// <summary>
	/// Template editor window. It works on one current BomTemplate at a time and replaces it when
	/// another template node is selected in the tree.
	/// </summary>
	public class frmDesignerForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Selection state that selChangeLayoutToolbar picks from the number of selected items.
        /// setModes turns each value into a full set of enabled and disabled layout buttons.
        /// </summary>
        protected enum ToolbarMode
        {
            SingleControl = 0,
            TwoControls,
            MultiControls,
            NoControls,
        };
        /// <summary>
        /// The template currently shown. The constructor sets it, and ReportList_BeforeSelect and
        /// editReportContent replace it. Most handlers read it without a null check, so the
        /// constructor argument must not be null.
        /// </summary>
        private BomTemplate m_BomTemplate;
        /// <summary>
        /// Backing value of TemplateIsDirty. For DSTV templates the property getter overwrites it
        /// with the flag held by frmDstvControl on every read.
        /// </summary>
        private bool m_bTemplateIsDirty;
        /// <summary>
        /// Returned to the designer by ardMain_LayoutChanging. It is set back to true each time a
        /// new template node is loaded.
        /// </summary>
        private bool m_AllowChangesInDesigner;
        /// <summary>
        /// Stays -1 until btnUse_Click stores the packed key and location, which the caller then
        /// reads through KeyToUse.
        /// </summary>
        private int m_nKeyToUse;
        /// <summary>
        /// Caption built by UpdateMainWindowName and also used as the title of the save prompt. It
        /// stays null until the first tree node selection runs UpdateMainWindowName.
        /// </summary>
        private string m_strWindowName;
        /// <summary>
        /// Header text of the key column. ReportList_BeforeSelect needs it to rebuild that column
        /// after removing it for levels above the template list.
        /// </summary>
        private string m_strKeyName;
        /// <summary>
        /// Starting path of the import file dialog. It is read from application settings in the
        /// constructor, updated by importTemplates and written back in btnOk_Click.
        /// </summary>
        private string m_strPathImport;
        /// <summary>
        /// Licence string from the constructor argument. It is passed to every BomTemplate created
        /// in ReportList_BeforeSelect and to the import and export dialogs.
        /// </summary>
        private string m_strLicence;
        /// <summary>
        /// Right-click menu of the designer. It is built in ardMain_Load and refilled with the
        /// items below on every selection change.
        /// </summary>
        private ContextMenu m_ContextMenu;
        private MenuItem m_MenuContent;
        private MenuItem m_MenuBorders;
        private MenuItem m_MenuSorting;
        private MenuItem m_MenuInsertGroup;
        /// <summary>
        /// Parent "Group by" entry. Its two children, m_GroupByCurrentMenu and m_GroupByOtherMenu,
        /// are attached once in ardMain_Load.
        /// </summary>
        private MenuItem m_GroupByMenu;
        private MenuItem m_GroupByCurrentMenu;
        private MenuItem m_GroupByOtherMenu;
        /// <summary>
        /// Container for the image lists, main menu and tree menu created in InitializeComponent.
        /// Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
		/// <summary>
		/// Layout toolbar buttons. executeLayoutAction switches on the Tag strings set in
		/// InitializeComponent, and setModes turns these buttons on or off by selection size.
		/// </summary>
		private System.Windows.Forms.ToolBarButton tbbIncreaseVertSpace;
		private System.Windows.Forms.ToolBarButton tbbMakeVertSpaceEqual;
		private System.Windows.Forms.ToolBarButton tbbRemoveVertSpace;
		private System.Windows.Forms.ToolBarButton tbbDecreaseVertSpace;
		private System.Windows.Forms.ToolBarButton tbbDecreaseHorizSpace;
		private System.Windows.Forms.ToolBarButton tbbIncreaseHorizSpace;
		private System.Windows.Forms.ToolBarButton tbbLine5;
		private System.Windows.Forms.ToolBarButton tbbRemoveHorizSpace;
		private System.Windows.Forms.ToolBarButton tbbLine6;
		private System.Windows.Forms.ToolBarButton fieldContent;
		private System.Windows.Forms.ToolBarButton tbbSendToBack;
		private System.Windows.Forms.Panel pnlPropertiesMain;
		private System.Windows.Forms.Panel pnlProperties;
		/// <summary>
		/// Template tree. Level 0 is a location, 1 a category, 2 a report type and 3 a template.
		/// Deeper levels are DSTV object and part nodes that reuse their template's id as Name.
		/// </summary>
		private System.Windows.Forms.TreeView ReportList;
		private System.Windows.Forms.ImageList imgLayout;
		private System.Windows.Forms.Splitter sptProperties;
		private System.Windows.Forms.Panel pnlReportContents;
		/// <summary>
		/// Property grid that mirrors the designer selection through selChangePropGrid.
		/// InitializeComponent leaves ardMain.PropertyGrid null, so the designer does not drive it.
		/// </summary>
		private System.Windows.Forms.PropertyGrid pgMain;
		private System.Windows.Forms.SplitContainer splitContainer2;
		private System.Windows.Forms.Panel pnlTools;
		/// <summary>
		/// Toolbox bar whose button tags name designer tools. tlbARToolbox_ButtonClick handles its
		/// clicks.
		/// </summary>
		private System.Windows.Forms.ToolBar tlbARToolbox;
		private System.Windows.Forms.ToolBarButton tbbPointer;
		private System.Windows.Forms.ToolBarButton tbbLabel;
		private System.Windows.Forms.ToolBarButton tbbTextBox;
		private System.Windows.Forms.ToolBarButton tbbCheckBox;
		private System.Windows.Forms.ToolBarButton tbbPicture;
		private System.Windows.Forms.ToolBarButton tbbShape;
		private System.Windows.Forms.ToolBarButton tbbLine;
		private System.Windows.Forms.ToolBarButton tbbRichTextBox;
		private System.Windows.Forms.ToolBarButton tbbSubreport;
		private System.Windows.Forms.ToolBarButton tbbPageBreak;
		private System.Windows.Forms.ToolBarButton tbbBarcode;
		private System.Windows.Forms.ToolBarButton tbbChart;
		private System.Windows.Forms.ImageList imgToolbox;
		/// <summary>
		/// Template bar holding save, copy, delete, units, page setup, content, import, export,
		/// zoom and XSL buttons. Its clicks use the same executeLayoutAction dispatcher as the
		/// layout bar.
		/// </summary>
		private System.Windows.Forms.ToolBar tlbTemplateProp;
		private System.Windows.Forms.ToolBarButton saveTemplate;
		private System.Windows.Forms.ToolBarButton copyTemplate;
		private System.Windows.Forms.ToolBarButton templateUnits;
		private System.Windows.Forms.ToolBarButton pageSetup;
		private System.Windows.Forms.ToolBarButton reportContent;
		private System.Windows.Forms.ToolBarButton toolImport;
		private System.Windows.Forms.ToolBarButton toolExport;
		private System.Windows.Forms.ToolBarButton toolBarSeparator;
		private System.Windows.Forms.ToolBarButton btnZoomIn;
		private System.Windows.Forms.ToolBarButton zoomOut;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button btnUse;
		/// <summary>
		/// List shown instead of the designer while a node above template level is selected.
		/// ReportList_BeforeSelect fills it with categories, types or templates.
		/// </summary>
		private System.Windows.Forms.ListView listTemplates;
		private System.Windows.Forms.ColumnHeader name;
		private System.Windows.Forms.ColumnHeader key;
		/// <summary>
		/// ActiveReports designer surface for the current non-DSTV template. It is hidden for DSTV
		/// templates and for nodes above template level.
		/// </summary>
		private DataDynamics.ActiveReports.Design.Designer ardMain;
		private System.Windows.Forms.ToolBarButton tbbCenterVert;
		private System.Windows.Forms.ToolBarButton tbbCenterHoriz;
		private System.Windows.Forms.ToolBarButton tbbBringToFront;
		private System.Windows.Forms.ToolBarButton tbbLine7;
		private System.Windows.Forms.ToolBarButton tbbMakeHorizSpaceEqual;
		private System.Windows.Forms.ToolBarButton tbbLine2;
		private System.Windows.Forms.ToolBarButton tbbAlignRights;
		private System.Windows.Forms.ToolBarButton tbbAlignLefts;
		private System.Windows.Forms.ToolBarButton tbbLine1;
		private System.Windows.Forms.ToolBarButton tbbAlignCenters;
		private System.Windows.Forms.ToolBarButton tbbAlignTops;
		private System.Windows.Forms.ToolBarButton tbbMakeSameHeight;
		private System.Windows.Forms.ToolBarButton tbbSizeToGrid;
		private System.Windows.Forms.ToolBarButton tbbLine4;
		private System.Windows.Forms.ToolBarButton tbbMakeSameSize;
		private System.Windows.Forms.ToolBarButton tbbAlignBottoms;
		private System.Windows.Forms.ToolBarButton tbbAlignMiddles;
		private System.Windows.Forms.ToolBarButton tbbMakeSameWidth;
		private System.Windows.Forms.ToolBarButton tbbLine3;
		private System.Windows.Forms.ToolBarButton tbbAlignToGrid;
		private System.Windows.Forms.ToolBarButton toolBarButton21;
		private System.Windows.Forms.ToolBarButton toolBarButton20;
		private System.Windows.Forms.ToolBarButton toolBarButton23;
		private System.Windows.Forms.ToolBarButton toolBarButton22;
		private System.Windows.Forms.ToolBarButton toolBarButton19;
		private System.Windows.Forms.ToolBarButton toolBarButton24;
		private System.Windows.Forms.ToolBarButton toolBarButton30;
		private System.Windows.Forms.ToolBarButton toolBarButton29;
		private System.Windows.Forms.ToolBarButton toolBarButton32;
		private System.Windows.Forms.ToolBarButton toolBarButton31;
		private System.Windows.Forms.ToolBarButton toolBarButton26;
		private System.Windows.Forms.ToolBarButton toolBarButton25;
		private System.Windows.Forms.ToolBarButton toolBarButton28;
		private System.Windows.Forms.ToolBarButton toolBarButton27;
		private System.Windows.Forms.MenuItem mnuSaveLayout;
		private System.Windows.Forms.MenuItem mnuPageSetup;
		private System.Windows.Forms.MenuItem mnuSep2;
		private System.Windows.Forms.MenuItem mnuSep3;
		private System.Windows.Forms.MenuItem menuUnitsOfTemplate;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem mnuReportContent;
		/// <summary>
		/// Text formatting bar. ardMain_StatusChanged copies the designer's Enabled and Pushed
		/// state onto each tagged button, and clicks go to executeReportAction.
		/// </summary>
		private System.Windows.Forms.ToolBar tlbReport;
		private System.Windows.Forms.ToolBarButton tbbLine8;
		private System.Windows.Forms.ToolBarButton tbbViewGrid;
		private System.Windows.Forms.ToolBarButton tbbLine9;
		private System.Windows.Forms.ToolBarButton tbbBold;
		private System.Windows.Forms.ToolBarButton tbbItalic;
		private System.Windows.Forms.ToolBarButton tbbUnderline;
		private System.Windows.Forms.ToolBarButton tbbLine10;
		private System.Windows.Forms.ToolBarButton tbbAlignLeft;
		private System.Windows.Forms.ToolBarButton tbbCenter;
		private System.Windows.Forms.ToolBarButton tbbAlignRight;
		private System.Windows.Forms.ToolBarButton tbbJustify;
		private System.Windows.Forms.ToolBarButton tbbLine11;
		private System.Windows.Forms.ToolBarButton tbbBullets;
		private System.Windows.Forms.ToolBarButton tbbDecreaseIndent;
		private System.Windows.Forms.ToolBarButton tbbIncreaseIndent;
		private System.Windows.Forms.ImageList imgReport;
		private System.Windows.Forms.MenuItem mnuFile;
		private System.Windows.Forms.MenuItem mnuCopyTemplate;
		private System.Windows.Forms.MenuItem mnuExit;
		private System.Windows.Forms.MainMenu mnuMain;
		private System.Windows.Forms.ToolBarButton toolBarButton33;
		/// <summary>
		/// Layout bar holding the alignment, sizing, spacing, centering and ordering buttons, plus
		/// fieldContent at the end.
		/// </summary>
		private System.Windows.Forms.ToolBar tlbLayout;
		private System.Windows.Forms.ToolBarButton toolBarButton39;
		private System.Windows.Forms.ToolBarButton toolBarButton38;
		private System.Windows.Forms.ToolBarButton toolBarButton41;
		private System.Windows.Forms.ToolBarButton toolBarButton40;
		private System.Windows.Forms.ToolBarButton toolBarButton35;
		private System.Windows.Forms.ToolBarButton toolBarButton34;
		private System.Windows.Forms.ToolBarButton toolBarButton37;
		private System.Windows.Forms.ToolBarButton toolBarButton36;
		private System.Windows.Forms.ToolBarButton toolBarButton47;
		private System.Windows.Forms.ToolBarButton toolBarButton46;
		/// <summary>
		/// Outer split. The fixed first panel holds the layout and report toolbars, and the second
		/// holds splitContainer2 with the tree, tools, designer and list.
		/// </summary>
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.ToolBarButton toolBarButton48;
		private System.Windows.Forms.ToolBarButton toolBarButton43;
		private System.Windows.Forms.ToolBarButton toolBarButton42;
		private System.Windows.Forms.ToolBarButton toolBarButton45;
		private System.Windows.Forms.ToolBarButton toolBarButton44;
		private System.Windows.Forms.ToolBarButton deleteTemplate;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuImportTemplates;
		private System.Windows.Forms.MenuItem menuExportTemplates;

        /// <summary>
        /// Packed result set by btnUse_Click, the key times 16 plus the location. It is -1 when the
        /// Use button was never pressed.
        /// </summary>
        public int KeyToUse     { get { return m_nKeyToUse; } }
        /// <summary>
        /// Shared edit flag. The designer, the dialogs and the toolbar handlers set it. A
        /// successful save or a fresh template load clears it, and SaveTemplateIfModified checks
        /// it.
        /// </summary>
        public bool TemplateIsDirty
        {
            get
            {
                // For DSTV templates the edit state lives in frmDstvControl, so the getter first
                // pulls that flag into the local one. Setting this property does not reach the
                // control.
                if (m_BomTemplate.IsDstvTemplate)
                {
                    m_bTemplateIsDirty = this.frmDstvControl.TemplateIsDirty;
                }
                return m_bTemplateIsDirty; 
            }
            set
            { 
                m_bTemplateIsDirty = value;
            }
        }

        /// <summary>
        /// During form load the tree re-selects the node that matches this template, so
        /// ReportList_BeforeSelect loads a new BomTemplate object for it and keeps this one's model
        /// directory and name.
        /// </summary>
        public frmDesignerForm(BomTemplate tTemplate)
        {
            // Controls must exist before the lines below read listTemplates, ardMain and the
            // toolbar buttons.
            InitializeComponent();

            
            // The window uses the icon of the running executable.
            Icon = System.Drawing.Icon.ExtractAssociatedIcon(System.Windows.Forms.Application.ExecutablePath);
            
            // The licence is taken from the first template because every later template is built
            // from m_strLicence, not from a previous template object.
            m_strLicence = tTemplate.Licence;
            m_BomTemplate = tTemplate;
            m_nKeyToUse = -1;
            // The key column header is read before LocalizeGui runs, so m_strKeyName keeps the
            // text from the designer resources.
            m_strKeyName = listTemplates.Columns[1].Text;
            // Designer edits start out allowed. Only a failed report load in
            // ReportList_BeforeSelect turns them off.
            m_AllowChangesInDesigner = true;

            // Centimeters are set as the designer units before any template is loaded.
            ardMain.DesignUnits = DataDynamics.ActiveReports.Design.MeasurementUnits.Centimeters;
            m_strPathImport = AstBomReport.Properties.Settings.Default.PathImport;
            
            LocalizeGui();
        }

        #region "Events translation handling"
        /// <summary>
        /// Called by the designer after each selection change. The four updates each read
        /// ardMain.Selection on their own and do not use each other's results.
        /// </summary>
        private void ardMain_SelectionChanged()
		{
            selChangeReportToolbar();
            selChangeLayoutToolbar();
            selChangePropGrid();
            selChangeMenuItems();
        }
        #endregion

        /// <summary>
        /// adapts the context menu to the control selected
        /// </summary>
        private void selChangeMenuItems()
        {
            m_ContextMenu.MenuItems.Clear();

            // The context menu is emptied first, so any selection other than exactly one item
            // leaves it empty.
            if (1 != ardMain.Selection.Count)
            {
                return;
            }

            // define what control is selected
            bool bTextBox = false;
            // bSorting and bGroupBy start true, so a selected section that is not a control still
            // gets the Sorting and Insert GroupHeader/Footer entries.
            bool bControl = false;
            bool bSorting = true;
            bool bGroupBy = true;

            // Every time the menu is rebuilt, the Group by submenu starts with the current entry
            // checked and Other unchecked.
            m_GroupByOtherMenu.Checked = false;
            m_GroupByCurrentMenu.Checked = true;

            // A selection counts as a control only when its direct base type is ARControl.
            // Sections do not count.
            if ("ARControl" == ((DataDynamics.ActiveReports.ARControl)(ardMain.Selection[0])).GetType().BaseType.Name)
            {
                bControl = true;
                // The exact full type name is compared here, so types derived from TextBox or
                // Picture do not get the Content entry.
                if ( "DataDynamics.ActiveReports.TextBox" == ((DataDynamics.ActiveReports.ARControl)(ardMain.Selection[0])).GetType().ToString()
                     || "DataDynamics.ActiveReports.Picture" == ((DataDynamics.ActiveReports.ARControl)(ardMain.Selection[0])).GetType().ToString())
                {
                    bTextBox = true;
                }
            }

            // Read-only templates keep only the Content entry, which opens its dialog in read-only
            // mode. Borders, sorting and grouping are hidden.
            if (m_BomTemplate.IsReadOnly)
            {
                bControl = false;
                bSorting = false;
                bGroupBy = false;
            }



            if (bTextBox)
            {
                m_ContextMenu.MenuItems.Add(m_MenuContent);
            }

            if (bControl)
            {
                m_ContextMenu.MenuItems.Add(m_MenuBorders);
            }

            if (bSorting)
            {
                m_ContextMenu.MenuItems.Add(m_MenuSorting);
            }

            if (bGroupBy)
            {
                m_ContextMenu.MenuItems.Add(m_MenuInsertGroup);
                // The Group by submenu is added only when the selection is a GroupHeader.
                // getImbricationDepthOfCurrentGroup returns -1 for everything else.
                if (-1 != getImbricationDepthOfCurrentGroup())
                {
                    m_ContextMenu.MenuItems.Add(m_GroupByMenu);
                }
            }

            // The same menu object is assigned again on each change. ardMain_ContextMenuOpen also
            // assigns it when it suppresses the designer's own menu.
            ardMain.ContextMenu = m_ContextMenu;
        }

        /// <summary>
        /// return -1 if the current selected element is not a GroupHeader
        /// return 1|2|3 ... if the current selected element is a GroupeHeader,
        /// the value recives is the number of imbtication of the group
        /// Ex: 
        ///    Detail    <-  1
        ///     |_Gb       <- 2
        ///       |_Gc       <- 3
        ///       |_Gd       <- 4
        ///   
        /// </summary>
        private int getImbricationDepthOfCurrentGroup()
        {
            // GroupHeader sections are counted in report order up to the selected one. For
            // example, the second GroupHeader returns 2. If the selection is not a GroupHeader,
            // the result is -1.
            int nGroupNumber = 0;

            // The type is matched by name text, so any type whose name contains "GroupHeader"
            // passes this check.
            string strType = System.Convert.ToString(((DataDynamics.ActiveReports.ARControl)ardMain.Selection[0]).GetType(), System.Globalization.CultureInfo.CurrentCulture);
            if (-1 == strType.IndexOf("GroupHeader"))
            {
                return -1;
            }

            // Reached only after the name check passed, so the selected item is expected to be a
            // GroupHeader here.
            DataDynamics.ActiveReports.GroupHeader gh = (DataDynamics.ActiveReports.GroupHeader)ardMain.Selection[0];
            foreach( DataDynamics.ActiveReports.Section s in ardMain.Report.Sections)
            {
                
                if (DataDynamics.ActiveReports.SectionType.GroupHeader == s.Type)
                {
                    ++nGroupNumber;
                }
                
                // Sections are compared by reference, so only the selected header instance ends
                // the loop and returns the running count.
                if( s == gh)
                {
                    //detail is the first section
                    return nGroupNumber;
                }
            } 
         
            // Reached when the selected header is not found among the report's sections.
            return -1;
        }

		/// <summary>
		/// Collects the distinct font names, font sizes and class names of the selected text boxes,
		/// labels and check boxes into three local lists.
		/// </summary>
		private void selChangeReportToolbar()
		{
			ArrayList font_list = new ArrayList();
			ArrayList size_list = new ArrayList();
			ArrayList type_list = new ArrayList();	
			
			string fnt;
			string fnt_size;
			string fnt_type;

			int sizeOfSelection = ardMain.Selection.Count;
			// Each selected item is checked on its own. Sections and other control types add
			// nothing to the lists.
			for ( int i = 0; i < sizeOfSelection ; i++ )
			{
				string type	= System.Convert.ToString(ardMain.Selection[i].GetType(), System.Globalization.CultureInfo.CurrentCulture);
				// A test of > 0 instead of >= 0 works because the full type name starts with its
				// namespace, so a match never sits at position 0.
				if ( (type.IndexOf("TextBox") > 0) || (type.IndexOf("CheckBox") > 0) || (type.IndexOf("Label") > 0) ) 
				{
					// The cases need the exact type name. A type that only contains one of the
					// words, such as DataDynamics.ActiveReports.RichTextBox, passes the test above
					// but matches no case.
					switch (type) 
					{
						case "DataDynamics.ActiveReports.TextBox":
							fnt = ((DataDynamics.ActiveReports.TextBox)ardMain.Selection[i]).Font.Name.ToString(
                                              System.Globalization.CultureInfo.CurrentCulture);
							fnt_size = ((DataDynamics.ActiveReports.TextBox)ardMain.Selection[i]).Font.Size.ToString(
                                              System.Globalization.CultureInfo.CurrentCulture);
							fnt_type = ((DataDynamics.ActiveReports.TextBox)ardMain.Selection[i]).ClassName.ToString(
                                              System.Globalization.CultureInfo.CurrentCulture);
							// ArrayList.Contains compares strings by value, so each name, size
							// text and class name is listed once. Sizes are compared as text
							// formatted for the current culture.
							if (!( font_list.Contains(fnt) ))
							{
								font_list.Add(fnt);
							}
							if (!( size_list.Contains(fnt_size)))
							{
								size_list.Add(fnt_size);
							}
							if (!( type_list.Contains(fnt_type)))
							{
								type_list.Add(fnt_type);
							}
							break;
						case "DataDynamics.ActiveReports.Label":
							fnt = ((DataDynamics.ActiveReports.Label)ardMain.Selection[i]).Font.Name.ToString(
                                              System.Globalization.CultureInfo.CurrentCulture);
							fnt_size = ((DataDynamics.ActiveReports.Label)ardMain.Selection[i]).Font.Size.ToString(
                                              System.Globalization.CultureInfo.CurrentCulture);
							fnt_type = ((DataDynamics.ActiveReports.Label)ardMain.Selection[i]).ClassName.ToString(
                                              System.Globalization.CultureInfo.CurrentCulture);
							if (!( font_list.Contains(fnt) ))
							{
								font_list.Add(fnt);
							}
							if (!( size_list.Contains(fnt_size)))
							{
								size_list.Add(fnt_size);
							}
							if (!( type_list.Contains(fnt_type)))
							{
								type_list.Add(fnt_type);
							}
							break;
						case "DataDynamics.ActiveReports.CheckBox":
							fnt = ((DataDynamics.ActiveReports.CheckBox)ardMain.Selection[i]).Font.Name.ToString(
                                              System.Globalization.CultureInfo.CurrentCulture);
							fnt_size = ((DataDynamics.ActiveReports.CheckBox)ardMain.Selection[i]).Font.Size.ToString(
                                              System.Globalization.CultureInfo.CurrentCulture);
							fnt_type = ((DataDynamics.ActiveReports.CheckBox)ardMain.Selection[i]).ClassName.ToString(
                                              System.Globalization.CultureInfo.CurrentCulture);
							if (!( font_list.Contains(fnt) ))
							{
								font_list.Add(fnt);
							}
							if (!( size_list.Contains(fnt_size)))
							{
								size_list.Add(fnt_size);
							}	
							if (!( type_list.Contains(fnt_type)))
							{
								type_list.Add(fnt_type);
							}	
							break;
					}
				}
			}
		}
		
        private void selChangeLayoutToolbar()
        {
            // A single selected section, or an item whose base type is Object, matches no branch,
            // so the toolbar keeps its previous mode.
            int count = ardMain.Selection.Count;
            // Each branch below ends in setModes, which rewrites every layout button, so the
            // toolbar state depends only on the branch taken.
            if (0 == count)
            {
                setModes(ToolbarMode.NoControls);
            }
            else if (1 == count
                && "DataDynamics.ActiveReports.Section" != ((DataDynamics.ActiveReports.ARControl)(ardMain.Selection[0])).GetType().BaseType.ToString()
                && "System.Object" != ((DataDynamics.ActiveReports.ARControl)(ardMain.Selection[0])).GetType().BaseType.ToString())
            {
                setModes(ToolbarMode.SingleControl);
            }
            else if (2 == count)
            {
                setModes(ToolbarMode.TwoControls);
            }
            else if (2 < count)
            {
                setModes(ToolbarMode.MultiControls);
            }
        }

		private void selChangePropGrid()
		{
			int countObjects = ardMain.Selection.Count;
			object[] objects = new object[countObjects];
			// The property grid always mirrors the whole designer selection. An empty selection
			// gives an empty array.
			for (int cnt = 0; cnt < ardMain.Selection.Count; cnt++)
			{
				objects.SetValue(ardMain.Selection[cnt], cnt);
			}
			// A new array replaces the grid's previous selection, including when the count is
			// zero.
			pgMain.SelectedObjects = objects;
		}

        // ******************************************************************

        private void tlbARToolbox_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            // "Content" is a tag on the toolbox bar but not a designer tool, so it leaves the
            // current tool unchanged. "Pointer" clears the tool.
            if (e.Button.Tag.ToString() != "Pointer")
            {
                if (e.Button.Tag.ToString() != "Content")
                {
                    // The tag text becomes the designer's active toolbox item. Each toolbox tag
                    // therefore has to be a name the designer accepts.
                    ardMain.ToolBoxItem = e.Button.Tag.ToString();
                }
            }
            else
            {
                // A null toolbox item clears the active tool and returns the designer to plain
                // selection.
                ardMain.ToolBoxItem = null;
            }
        }

        private void tlbReport_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            // The clicked button's Tag text picks the action. executeReportAction ignores any tag
            // it does not list.
            executeReportAction(e.Button.Tag.ToString());
        }

        /// <summary>
        /// Runs one formatting action on the designer, chosen by tag name. EditScript and ViewGrid
        /// only open the script editor or show the grid, so they leave TemplateIsDirty unchanged.
        /// Every other listed action sets it.
        /// </summary>
        private void executeReportAction(string action)
        {
            string s = action;
            switch (s)
            {
                case "Bold":
                    ardMain.ExecuteAction(DesignerAction.ToggleFontStyleBold);
                    TemplateIsDirty = true;
                    break;
                case "Italic":
                    ardMain.ExecuteAction(DesignerAction.ToggleFontStyleItalic);
                    TemplateIsDirty = true;
                    break;
                case "Underline":
                    ardMain.ExecuteAction(DesignerAction.ToggleFontStyleUnderline);
                    TemplateIsDirty = true;
                    break;
                case "Bullets":
                    ardMain.ExecuteAction(DesignerAction.ToggleBullets);
                    TemplateIsDirty = true;
                    break;
                case "IncreaseIndent":
                    ardMain.ExecuteAction(DesignerAction.IncreaseIndent);
                    TemplateIsDirty = true;
                    break;
                case "DecreaseIndent":
                    ardMain.ExecuteAction(DesignerAction.DecreaseIndent);
                    TemplateIsDirty = true;
                    break;
                case "EditScript":
                    ardMain.ExecuteAction(DesignerAction.ShowScriptEditor);
                    break;
                case "ReorderGroups":
                    ardMain.ExecuteAction(DesignerAction.ShowGroupOrderingDialog);
                    TemplateIsDirty = true;
                    break;
                case "ViewGrid":
                    ardMain.ExecuteAction(DesignerAction.ShowGrid);
                    break;
                case "AlignLeft":
                    ardMain.ExecuteAction(DesignerAction.RichTextAlignLeft);
                    // The alignment buttons act as a group: pressing one releases the others. Left
                    // becomes pushed whenever the pressed button ends up released.
                    if (!tbbAlignLeft.Pushed) tbbAlignLeft.Pushed = true;
                    tbbCenter.Pushed = false;
                    tbbAlignRight.Pushed = false;
                    tbbJustify.Pushed = false;
                    TemplateIsDirty = true;
                    break;
                case "Center":
                    ardMain.ExecuteAction(DesignerAction.RichTextAlignCenter);
                    // After the click, AlignLeft takes the opposite of Center's pushed state, so
                    // releasing Center falls back to left alignment on the toolbar. AlignRight and
                    // Justify below follow the same rule.
                    tbbAlignLeft.Pushed = !tbbCenter.Pushed;
                    tbbAlignRight.Pushed = false;
                    tbbJustify.Pushed = false;
                    TemplateIsDirty = true;
                    break;
                case "AlignRight":
                    ardMain.ExecuteAction(DesignerAction.RichTextAlignRight);
                    tbbAlignLeft.Pushed = !tbbAlignRight.Pushed;
                    tbbCenter.Pushed = false;
                    tbbJustify.Pushed = false;
                    TemplateIsDirty = true;
                    break;
                case "Justify":
                    ardMain.ExecuteAction(DesignerAction.RichTextAlignJustify);
                    tbbAlignLeft.Pushed = !tbbJustify.Pushed;
                    tbbCenter.Pushed = false;
                    tbbAlignRight.Pushed = false;
                    TemplateIsDirty = true;
                    break;
            }
        }

        /// <summary>
        /// Refreshes every tagged button of the report toolbar whenever the designer reports a
        /// status change.
        /// </summary>
        private void ardMain_StatusChanged(object sender, EventArgs e)
		{
			for (int cnt = 0; cnt < tlbReport.Buttons.Count; cnt++)
			{
				ToolBarButton tButton = tlbReport.Buttons[cnt];
				// Separators have no Tag and are skipped. Every tagged button needs a mapping in
				// getActionFromString.
				if (tButton.Tag != null)
				{
					setStatus(tButton.Tag.ToString(), tButton);
				}
			}
		}

        /// <summary>
        /// Last action looked up by getActionFromString. Being a field, it keeps its value between
        /// calls.
        /// </summary>
        private DesignerAction result;
        /// <summary>
        /// Both Enabled and Pushed come from the designer's queries for the mapped action. After
        /// each status change the buttons show only what the designer reports, whatever
        /// executeReportAction set before.
        /// </summary>
        private void setStatus(string action, ToolBarButton toolButton)
		{
			DesignerAction op = getActionFromString(action);
			toolButton.Enabled = ardMain.QueryActionEnabled(op);
			toolButton.Pushed = ardMain.QueryActionChecked(op);
		}
		
		/// <summary>
		/// Unknown tags return the action from the previous call, because the result is kept in a
		/// field.
		/// </summary>
		private DesignerAction getActionFromString(string action)
		{
			string s = action;
			switch (s)
			{
				case "Bold"   		: result = DesignerAction.ToggleFontStyleBold; break;	
				case "Italic"		: result = DesignerAction.ToggleFontStyleItalic; break;	
				case "Underline"	: result = DesignerAction.ToggleFontStyleUnderline; break;	
				case "Bullets"		: result = DesignerAction.ToggleBullets; break;	
				case "IncreaseIndent"	: result = DesignerAction.IncreaseIndent; break;
				case "DecreaseIndent"	: result = DesignerAction.DecreaseIndent; break;
				case "EditScript"	: result = DesignerAction.ShowScriptEditor; break;	
				case "ReorderGroups": result = DesignerAction.ShowGroupOrderingDialog; break;	
				case "ViewGrid"		: result = DesignerAction.ShowGrid; break;	
				case "AlignLeft"	: result = DesignerAction.RichTextAlignLeft; break;	
				case "Center" 		: result = DesignerAction.RichTextAlignCenter; break;
				case "AlignRight"	: result = DesignerAction.RichTextAlignRight; break;
				case "Justify"		: result = DesignerAction.RichTextAlignJustify; break;
			}
			return result;
		}

        /// <summary>
        /// Starts with all selection-based layout buttons off, then builds the tree. When the
        /// passed template is valid, FillReportList re-selects its node, and
        /// ReportList_BeforeSelect loads it into the designer.
        /// </summary>
        private void frmDesignerForm_Load(object sender, System.EventArgs e)
        {
            setModes(ToolbarMode.NoControls);

            FillReportList();
            
            ardMain.Focus();
        }

        /// <summary>
        /// Maps a ToolbarMode to the Enabled state of the layout buttons. Each case writes the same
        /// full set of buttons, so the result does not depend on the previous mode.
        /// </summary>
        private void setModes(ToolbarMode tbModes)
        {
            // Layout is suspended while many buttons change, so the toolbar redraws only once.
            this.SuspendLayout();
            switch (tbModes)
            {
                // Three or more controls: every layout action is available except fieldContent.
                // That command needs exactly one selected control in onFieldContent.
                case ToolbarMode.MultiControls:
                    fieldContent.Enabled = false;
                    tbbAlignBottoms.Enabled = true;
                    tbbAlignCenters.Enabled = true;
                    tbbAlignLefts.Enabled = true;
                    tbbAlignMiddles.Enabled = true;
                    tbbAlignRights.Enabled = true;
                    tbbAlignToGrid.Enabled = true;
                    tbbAlignTops.Enabled = true;
                    tbbBringToFront.Enabled = true;
                    tbbCenterHoriz.Enabled = true;
                    tbbCenterVert.Enabled = true;
                    tbbDecreaseHorizSpace.Enabled = true;
                    tbbDecreaseVertSpace.Enabled = true;
                    tbbIncreaseHorizSpace.Enabled = true;
                    tbbIncreaseVertSpace.Enabled = true;
                    tbbMakeHorizSpaceEqual.Enabled = true;
                    tbbMakeSameHeight.Enabled = true;
                    tbbMakeSameSize.Enabled = true;
                    tbbMakeSameWidth.Enabled = true;
                    tbbMakeVertSpaceEqual.Enabled = true;
                    tbbRemoveHorizSpace.Enabled = true;
                    tbbRemoveVertSpace.Enabled = true;
                    tbbSendToBack.Enabled = true;
                    tbbSizeToGrid.Enabled = true;
                    break;
                // Two controls: the equal, increase and decrease spacing buttons are off.
                // Alignment, sizing, remove-spacing and ordering stay on.
                case ToolbarMode.TwoControls:
                    fieldContent.Enabled = false;
                    tbbAlignBottoms.Enabled = true;
                    tbbAlignCenters.Enabled = true;
                    tbbAlignLefts.Enabled = true;
                    tbbAlignMiddles.Enabled = true;
                    tbbAlignRights.Enabled = true;
                    tbbAlignToGrid.Enabled = true;
                    tbbAlignTops.Enabled = true;
                    tbbBringToFront.Enabled = true;
                    tbbCenterHoriz.Enabled = true;
                    tbbCenterVert.Enabled = true;
                    tbbDecreaseHorizSpace.Enabled = false;
                    tbbDecreaseVertSpace.Enabled = false;
                    tbbIncreaseHorizSpace.Enabled = false;
                    tbbIncreaseVertSpace.Enabled = false;
                    tbbMakeHorizSpaceEqual.Enabled = false;
                    tbbMakeSameHeight.Enabled = true;
                    tbbMakeSameSize.Enabled = true;
                    tbbMakeSameWidth.Enabled = true;
                    tbbMakeVertSpaceEqual.Enabled = false;
                    tbbRemoveHorizSpace.Enabled = true;
                    tbbRemoveVertSpace.Enabled = true;
                    tbbSendToBack.Enabled = true;
                    tbbSizeToGrid.Enabled = true;
                    break;
                // One control: actions that compare controls with each other are off. Grid,
                // centering, ordering and fieldContent stay on.
                case ToolbarMode.SingleControl:
                    fieldContent.Enabled = true;
                    tbbAlignBottoms.Enabled = false;
                    tbbAlignCenters.Enabled = false;
                    tbbAlignLefts.Enabled = false;
                    tbbAlignMiddles.Enabled = false;
                    tbbAlignRights.Enabled = false;
                    tbbAlignToGrid.Enabled = true;
                    tbbAlignTops.Enabled = false;
                    tbbBringToFront.Enabled = true;
                    tbbCenterHoriz.Enabled = true;
                    tbbCenterVert.Enabled = true;
                    tbbDecreaseHorizSpace.Enabled = false;
                    tbbDecreaseVertSpace.Enabled = false;
                    tbbIncreaseHorizSpace.Enabled = false;
                    tbbIncreaseVertSpace.Enabled = false;
                    tbbMakeHorizSpaceEqual.Enabled = false;
                    tbbMakeSameHeight.Enabled = false;
                    tbbMakeSameSize.Enabled = false;
                    tbbMakeSameWidth.Enabled = false;
                    tbbMakeVertSpaceEqual.Enabled = false;
                    tbbRemoveHorizSpace.Enabled = false;
                    tbbRemoveVertSpace.Enabled = false;
                    tbbSendToBack.Enabled = true;
                    tbbSizeToGrid.Enabled = true;
                    break;
                // With no selection, only the AdjustBomOnDrawing button (tbbCenterVert) stays
                // enabled, because it acts on the whole report.
                case ToolbarMode.NoControls:
                    fieldContent.Enabled = false;
                    tbbAlignBottoms.Enabled = false;
                    tbbAlignCenters.Enabled = false;
                    tbbAlignLefts.Enabled = false;
                    tbbAlignMiddles.Enabled = false;
                    tbbAlignRights.Enabled = false;
                    tbbAlignToGrid.Enabled = false;
                    tbbAlignTops.Enabled = false;
                    tbbBringToFront.Enabled = false;
                    tbbCenterHoriz.Enabled = false;
                    tbbCenterVert.Enabled = true;
                    tbbDecreaseHorizSpace.Enabled = false;
                    tbbDecreaseVertSpace.Enabled = false;
                    tbbIncreaseHorizSpace.Enabled = false;
                    tbbIncreaseVertSpace.Enabled = false;
                    tbbMakeHorizSpaceEqual.Enabled = false;
                    tbbMakeSameHeight.Enabled = false;
                    tbbMakeSameSize.Enabled = false;
                    tbbMakeSameWidth.Enabled = false;
                    tbbMakeVertSpaceEqual.Enabled = false;
                    tbbRemoveHorizSpace.Enabled = false;
                    tbbRemoveVertSpace.Enabled = false;
                    tbbSendToBack.Enabled = false;
                    tbbSizeToGrid.Enabled = false;
                    break;
            }
            this.ResumeLayout();
        }

		/// <summary>
		/// Replaces resource texts with prompts from BomDbAccess.getPrompt. Each call passes a
		/// numeric prompt id and a default text. The same id is used wherever a toolbar button, a
		/// main menu item and a tree menu item name one command, such as the three copy entries.
		/// </summary>
		private void LocalizeGui()
		{
            this.Text = BomDbAccess.getPrompt(27007, "TemplateEditor");
            listTemplates.Columns[0].Text = BomDbAccess.getPrompt(27130, "Name");
            // This overwrites the resource header after the constructor stored it in m_strKeyName.
            // Key columns re-created in ReportList_BeforeSelect therefore show the resource text,
            // not this prompt.
            listTemplates.Columns[1].Text = BomDbAccess.getPrompt(27129, "Template Key");
            btnUse.Text = BomDbAccess.getPrompt(27023, "&Use");
            button1.Text = BomDbAccess.getPrompt(27024, "&Cancel");
            btnOk.Text = BomDbAccess.getPrompt(27122, "&OK");
            tbbViewGrid.ToolTipText = BomDbAccess.getPrompt(27025, "View Grid ?");
            tbbBold.ToolTipText = BomDbAccess.getPrompt(27026, "Bold");
            tbbItalic.ToolTipText = BomDbAccess.getPrompt(27027, "Italic");
            tbbUnderline.ToolTipText = BomDbAccess.getPrompt(27028, "Underline");
            tbbAlignLeft.ToolTipText = BomDbAccess.getPrompt(27029, "Align left");
            tbbCenter.ToolTipText = BomDbAccess.getPrompt(27030, "Center");
            tbbAlignRight.ToolTipText = BomDbAccess.getPrompt(27031, "Align right");
            tbbJustify.ToolTipText = BomDbAccess.getPrompt(27032, "Justify");
            tbbBullets.ToolTipText = BomDbAccess.getPrompt(27033, "Bullets");
            tbbDecreaseIndent.ToolTipText = BomDbAccess.getPrompt(27034, "Decrease indent");
            tbbIncreaseIndent.ToolTipText = BomDbAccess.getPrompt(27035, "Increase indent");
            tbbAlignToGrid.ToolTipText = BomDbAccess.getPrompt(27036, "Align to grid");
            tbbAlignLefts.ToolTipText = BomDbAccess.getPrompt(27037, "Align lefts");
            tbbAlignRights.ToolTipText = BomDbAccess.getPrompt(27038, "Align rights");
            tbbAlignCenters.ToolTipText = BomDbAccess.getPrompt(27039, "Align centers");
            tbbAlignTops.ToolTipText = BomDbAccess.getPrompt(27040, "Align tops");
            tbbAlignMiddles.ToolTipText = BomDbAccess.getPrompt(27041, "Align middles");
            tbbAlignBottoms.ToolTipText = BomDbAccess.getPrompt(27042, "Align bottoms");
            tbbMakeSameWidth.ToolTipText = BomDbAccess.getPrompt(27043, "Make same width");
            tbbSizeToGrid.ToolTipText = BomDbAccess.getPrompt(27044, "Size to grid");
            tbbMakeSameHeight.ToolTipText = BomDbAccess.getPrompt(27045, "Make same height");
            tbbMakeSameSize.ToolTipText = BomDbAccess.getPrompt(27046, "Make same size");
            tbbMakeHorizSpaceEqual.ToolTipText = BomDbAccess.getPrompt(27047, "Make horizontal space equal");
            tbbIncreaseHorizSpace.ToolTipText = BomDbAccess.getPrompt(27048, "Increase horizontal space");
            tbbDecreaseHorizSpace.ToolTipText = BomDbAccess.getPrompt(27049, "Decrease horizontal space");
            tbbRemoveHorizSpace.ToolTipText = BomDbAccess.getPrompt(27050, "Remove horizontal space");
            tbbMakeVertSpaceEqual.ToolTipText = BomDbAccess.getPrompt(27051, "Make vertical space equal");
            tbbRemoveVertSpace.ToolTipText = BomDbAccess.getPrompt(27052, "Remove vertical space");
            tbbIncreaseVertSpace.ToolTipText = BomDbAccess.getPrompt(27053, "Increase vertical space");
            tbbDecreaseVertSpace.ToolTipText = BomDbAccess.getPrompt(27054, "Decrease vertical space");
            tbbCenterHoriz.ToolTipText = BomDbAccess.getPrompt(27055, "Center horizontal");
            tbbCenterVert.ToolTipText = BomDbAccess.getPrompt(27056, "Adjust Bom on drawing");
            tbbBringToFront.ToolTipText = BomDbAccess.getPrompt(27057, "Bring to front");
            tbbSendToBack.ToolTipText = BomDbAccess.getPrompt(27058, "Send to back");
            fieldContent.ToolTipText = BomDbAccess.getPrompt(27059, "Field content");
            saveTemplate.ToolTipText = BomDbAccess.getPrompt(27060, "Save template");
            copyTemplate.ToolTipText = BomDbAccess.getPrompt(27061, "Copy template");
            templateUnits.ToolTipText = BomDbAccess.getPrompt(27062, "Units of template");
            pageSetup.ToolTipText = BomDbAccess.getPrompt(27063, "Page setup");
            reportContent.ToolTipText = BomDbAccess.getPrompt(27064, "Report contains..");
            toolImport.ToolTipText = BomDbAccess.getPrompt(27065, "Import templates");
            toolExport.ToolTipText = BomDbAccess.getPrompt(27066, "Export templates");
            btnZoomIn.ToolTipText = BomDbAccess.getPrompt(27067, "Zoom in");
            zoomOut.ToolTipText = BomDbAccess.getPrompt(27068, "Zoom out");
            deleteTemplate.ToolTipText = BomDbAccess.getPrompt(27121, "Delete template");
            btnSelectXSLFile.ToolTipText = BomDbAccess.getPrompt(27138, "Select XSL-file");
            tbbPointer.ToolTipText = BomDbAccess.getPrompt(27069, "Pointer");
            tbbLabel.ToolTipText = BomDbAccess.getPrompt(27070, "Label");
            tbbTextBox.ToolTipText = BomDbAccess.getPrompt(27071, "Textbox");
            tbbCheckBox.ToolTipText = BomDbAccess.getPrompt(27072, "Checkbox");
            tbbPicture.ToolTipText = BomDbAccess.getPrompt(27073, "Picture");
            tbbShape.ToolTipText = BomDbAccess.getPrompt(27074, "Shape");
            tbbBarcode.ToolTipText = BomDbAccess.getPrompt(27075, "Barcode");
            mnuFile.Text = BomDbAccess.getPrompt(27114, "File");
            mnuSaveLayout.Text = BomDbAccess.getPrompt(27060, "Save Template");
            mnuCopyTemplate.Text = BomDbAccess.getPrompt(27061, "Copy Template");
            mnuPageSetup.Text = BomDbAccess.getPrompt(27063, "Page Setup");
            mnuExit.Text = BomDbAccess.getPrompt(27123, "Exit");
            menuItem1.Text = BomDbAccess.getPrompt(27116, "Edit");
            menuUnitsOfTemplate.Text = BomDbAccess.getPrompt(27062, "Units of Template");
            mnuReportContent.Text = BomDbAccess.getPrompt(27064, "Report Content");
            menuImportTemplates.Text = BomDbAccess.getPrompt(27065, "Import Template");
            menuExportTemplates.Text = BomDbAccess.getPrompt(27066, "Export Template");
            // The tree context menu items use the same prompt ids as the matching toolbar
            // tooltips.
            copyToolStripMenuItem.Text = BomDbAccess.getPrompt(27061, "Copy template");
            renameToolStripMenuItem.Text = BomDbAccess.getPrompt(27135, "Rename template");
            deleteToolStripMenuItem.Text = BomDbAccess.getPrompt(27121, "Delete template");
            templateUnitsToolStripMenuItem.Text = BomDbAccess.getPrompt(27062, "Units of template");
            pageSetupToolStripMenuItem.Text = BomDbAccess.getPrompt(27063, "Page setup");
            reportContentsToolStripMenuItem.Text = BomDbAccess.getPrompt(27064, "Report contains..");
		}

        /// <summary>
        /// Forwards the clicked button's tag and event arguments to executeLayoutAction.
        /// tlbTemplateProp_ButtonClick uses the same dispatcher.
        /// </summary>
        private void tlbLayout_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            string s = e.Button.Tag.ToString();
            if (s == null)
            {
                return;
            }
            // The event arguments are passed on because the ReportContent case reads the clicked
            // button's rectangle.
            executeLayoutAction(e.Button.Tag.ToString(), e);
        }

        /// <summary>
        /// Central dispatcher for layout and template commands, keyed by Tag text. A tag with no
        /// matching case does nothing.
        /// </summary>
        private void executeLayoutAction(string actionTool, ToolBarButtonClickEventArgs e)
        {
            string s = actionTool;
            switch (s)
            {
                // The arranging cases only run a designer action and do not set TemplateIsDirty
                // themselves. Marking the template changed is left to ardMain_LayoutChanged.
                case "BringToFront":
                    ardMain.ExecuteAction(DesignerAction.BringToFront);
                    break;
                case "SendToBack":
                    ardMain.ExecuteAction(DesignerAction.SendToBack);
                    break;
                case "MakeSameHeight":
                    ardMain.ExecuteAction(DesignerAction.HeightToSmallest);
                    break;
                case "MakeSameWidth":
                    ardMain.ExecuteAction(DesignerAction.WidthToSmallest);
                    break;
                case "MakeSameSize":
                    ardMain.ExecuteAction(DesignerAction.SizeToSmallest);
                    break;
                case "AlignTops":
                    ardMain.ExecuteAction(DesignerAction.AlignTops);
                    break;
                case "AlignBottoms":
                    ardMain.ExecuteAction(DesignerAction.AlignBottoms);
                    break;
                case "AlignLefts":
                    ardMain.ExecuteAction(DesignerAction.AlignLefts);
                    break;
                case "AlignRights":
                    ardMain.ExecuteAction(DesignerAction.AlignRights);
                    break;
                case "AlignMiddles":
                    ardMain.ExecuteAction(DesignerAction.AlignMiddles);
                    break;
                case "AlignCenters":
                    ardMain.ExecuteAction(DesignerAction.AlignCenters);
                    break;
                case "SizeToGrid":
                    ardMain.ExecuteAction(DesignerAction.SizeToGrid);
                    break;
                case "MakeHorizSpaceEqual":
                    ardMain.ExecuteAction(DesignerAction.HorizSpaceEqual);
                    break;
                case "IncreaseHorizSpace":
                    ardMain.ExecuteAction(DesignerAction.HorizSpaceIncrease);
                    break;
                case "DecreaseHorizSpace":
                    ardMain.ExecuteAction(DesignerAction.HorizSpaceDecrease);
                    break;
                case "MakeVertSpaceEqual":
                    ardMain.ExecuteAction(DesignerAction.VertSpaceEqual);
                    break;
                case "IncreaseVertSpace":
                    ardMain.ExecuteAction(DesignerAction.VertSpaceIncrease);
                    break;
                case "DecreaseVertSpace":
                    ardMain.ExecuteAction(DesignerAction.VertSpaceDecrease);
                    break;
                case "CenterHoriz":
                    ardMain.ExecuteAction(DesignerAction.CenterHorizontal);
                    break;
                // Runs DevTestConversion, which reloads the designer with the report text returned
                // by doCosmeticsOnReport.
                case "AdjustBomOnDrawing":
                    DevTestConversion();
                    break;
                case "RemoveHorizSpace":
                    ardMain.ExecuteAction(DesignerAction.RemoveHorizSpace);
                    break;
                case "RemoveVertSpace":
                    ardMain.ExecuteAction(DesignerAction.RemoveVertSpace);
                    break;
                case "TemplateUnits":
                    editTemplateUnits();
                    break;
                case "PageSetup":
                    // Page setup needs a template node at exactly level 3. DSTV part and object
                    // nodes deeper in the tree are refused.
                    if (null == ReportList.SelectedNode)
                    {
                        return;
                    }
                    if (ReportList.SelectedNode.Level != 3)
                    {
                        return;
                    }
                    // The paper width is read before and after the dialog, but the template is
                    // marked dirty in every case, even when the dialog is cancelled.
                    float nPreSize = ardMain.Report.PageSettings.PaperWidth;
                    ardMain.ExecuteAction(DesignerAction.PageSetup);
                    float nPostSize = ardMain.Report.PageSettings.PaperWidth;
                    TemplateIsDirty = true;
                    break;
                // Save, copy and delete each run their own checks on the selected node and on the
                // read-only state.
                case "SaveTemplate":
                    writeTemplateToDatabase();
                    break;
                case "CopyTemplate":
                    copyTemplateToDatabase();
                    break;
                case "DeleteTemplate":
                    deleteTemplateFromDatabase();
                    break;
                case "ReportContent":
                    editReportContent(e.Button.Rectangle.Location);
                    break;
                case "ExportTemplates":
                    exportTemplates();
                    break;
                case "ImportTemplates":
                    importTemplates();
                    break;
                case "ZoomIn":
                    double zoom = ardMain.Zoom;
                    // Zoom moves in steps of 0.5, up to 8.0. A step down is refused when it would
                    // go below 0.9, so 1.0 cannot go to 0.5.
                    if ((zoom + 0.5) > 8.0)
                    {
                        return;
                    }
                    // For example, 7.5 goes to 8.0, and at 8.0 the check above refuses the step to
                    // 8.5.
                    ardMain.Zoom += 0.5f;
                    break;
                case "ZoomOut":
                    double zoomOut = ardMain.Zoom;
                    if ((zoomOut - 0.5) < 0.9f)
                    {
                        return;
                    }
                    ardMain.Zoom -= 0.5f;
                    break;
                case "SingleFieldContent":
                    // Null sender and arguments work here because onFieldContent reads neither.
                    onFieldContent(null, null);
                    break;
                case "SelectXSLFile":
                    onSelectXSLFile();
                    break;
            }
		}

        /// <summary>
        /// Opens the XSL file dialog with the current file name. The dialog gets edit rights only
        /// when the template is not read-only.
        /// </summary>
        private void onSelectXSLFile()
        {
            frmSelectXSLFile dlgXSL = new frmSelectXSLFile(m_BomTemplate.XSLFileName, !m_BomTemplate.IsReadOnly);
            if (DialogResult.OK == dlgXSL.ShowDialog())
            {
                // The template XSL changes only when a different file name comes back from the
                // dialog.
                if (dlgXSL.XSLFileName != m_BomTemplate.XSLFileName)
                {
                    //we must change the xml recognizable by this template
                    m_BomTemplate.setNewXSLFile(dlgXSL.XSLFileName);
                    // Only a changed file name marks the template dirty. Confirming the same name
                    // leaves the flag as it was.
                    TemplateIsDirty = true;
                }
            }
        }

        /// <summary>
        /// The menu save goes straight to writeTemplateToDatabase, which returns early for
        /// read-only templates.
        /// </summary>
        private void mnuSaveLayout_Click(object sender, System.EventArgs e)
        {
            writeTemplateToDatabase();
        }

        /// <summary>
        /// Unlike the PageSetup toolbar case, this path has no node-level check and leaves
        /// TemplateIsDirty unchanged.
        /// </summary>
        private void mnuPageSetup_Click(object sender, System.EventArgs e)
        {
            ardMain.ExecuteAction(DesignerAction.PageSetup);
        }
        
        private void mnuExit_Click(object sender, System.EventArgs e)
        {
            // Close raises FormClosing, which runs the save prompt before the window goes away.
            Close();
        }

        private void ardMain_Load(object sender, System.EventArgs e)
        {
            // The context menu items are built once, when the designer loads. selChangeMenuItems
            // only adds and removes these same instances.
            m_ContextMenu = new ContextMenu();
            m_ContextMenu = new ContextMenu();

            string strPrompt = BomDbAccess.getPrompt(27010, "Content");
            // Each entry's text is a localized prompt. Content and Borders call onFieldContent and
            // onClk, which work on the current designer selection.
            m_MenuContent = new MenuItem(strPrompt, new EventHandler(onFieldContent));
            strPrompt = BomDbAccess.getPrompt(27011, "Borders");
            m_MenuBorders = new MenuItem(strPrompt, new EventHandler(onClk));
            strPrompt = BomDbAccess.getPrompt(27012, "Sorting");
            m_MenuSorting = new MenuItem(strPrompt, new EventHandler(onSorting));
            strPrompt = BomDbAccess.getPrompt(27013, "Insert GroupHeader/Footer");
            m_MenuInsertGroup = new MenuItem(strPrompt, new EventHandler(onAddGroupHeader));
            strPrompt = BomDbAccess.getPrompt(27014, "Group by");
            // The parent, current and Other entries all use onChangeTemplateGrouping, which acts
            // only when the sender is the Other entry.
            m_GroupByMenu = new MenuItem(strPrompt, new EventHandler(onChangeTemplateGrouping));
            // The "CurrentSelection" entry is a label. onChangeTemplateGrouping acts only on the
            // "Other" entry, and fills this entry's text afterwards.
            m_GroupByCurrentMenu = new MenuItem("CurrentSelection", new EventHandler(onChangeTemplateGrouping));
            m_GroupByCurrentMenu.Tag = "CurrentSelection";
            strPrompt = BomDbAccess.getPrompt(27015, "Other");
            m_GroupByOtherMenu = new MenuItem(strPrompt, new EventHandler(onChangeTemplateGrouping));
            // The children are attached once here. selChangeMenuItems adds only the parent entry
            // to the context menu.
            m_GroupByMenu.MenuItems.Add(m_GroupByCurrentMenu);
            m_GroupByMenu.MenuItems.Add(m_GroupByOtherMenu);
        }

        /// <summary>
        /// Opens frmFieldContent for a single selected TextBox or Picture and writes the accepted
        /// values back to that control.
        /// </summary>
        private void onFieldContent(object sender, EventArgs e)
        {
            if (1 != ardMain.Selection.Count)
            {
                return;
            }

            // The control is kept so the section membership tests and the write-back below all
            // work on the same instance.
            ARControl focusedControl = (DataDynamics.ActiveReports.ARControl)ardMain.Selection[0];
            // Only TextBox and Picture controls have editable content. Other types return without
            // a dialog.
            if ("DataDynamics.ActiveReports.TextBox" != ((DataDynamics.ActiveReports.ARControl)(ardMain.Selection[0])).GetType().ToString()
                     && "DataDynamics.ActiveReports.Picture" != ((DataDynamics.ActiveReports.ARControl)(ardMain.Selection[0])).GetType().ToString())
            {
                return;
            }

            //look for if the control is in the header footer section
            bool bHeaderFooter = false;
            // Controls in report or page headers and footers are flagged, so the content dialog
            // can treat them differently from detail and group controls.
            if (!bHeaderFooter && ardMain.Report.Sections["ReportHeader"] != null)
            {
                // Contains checks direct membership in this section's Controls collection. A
                // control found here ends the search, because later checks run only while the flag
                // is false.
                bHeaderFooter = ardMain.Report.Sections["ReportHeader"].Controls.Contains(focusedControl);
            }

            if (!bHeaderFooter && ardMain.Report.Sections["ReportFooter"] != null)
            {
                bHeaderFooter = ardMain.Report.Sections["ReportFooter"].Controls.Contains(focusedControl);
            }

            if (!bHeaderFooter && ardMain.Report.Sections["PageHeader"] != null)
            {
                bHeaderFooter = ardMain.Report.Sections["PageHeader"].Controls.Contains(focusedControl);
            }

            if (!bHeaderFooter && ardMain.Report.Sections["PageFooter"] != null)
            {
                bHeaderFooter = ardMain.Report.Sections["PageFooter"].Controls.Contains(focusedControl);
            }


            //get the default values
            fieldContentStruct content = new fieldContentStruct(focusedControl);
            frmFieldContent fieldContent = new frmFieldContent(bHeaderFooter,
                                                               content,
                                                               m_BomTemplate.IsReadOnly);
            //call the dlg for querying the value
            if (DialogResult.OK == fieldContent.ShowDialog(this))
            {
                // DataField is set on every control type. Text, format and summary settings apply
                // only to text boxes.
                focusedControl.DataField = fieldContent.Field.m_DataField;
                if (content.m_bIsTextBox)
                {
                    //we've got a textbox, apply all properties in the control
                    ((DataDynamics.ActiveReports.TextBox)focusedControl).Text = fieldContent.Field.m_Text;
                    ((DataDynamics.ActiveReports.TextBox)focusedControl).DataField = fieldContent.Field.m_DataField;
                    ((DataDynamics.ActiveReports.TextBox)focusedControl).OutputFormat = fieldContent.Field.m_OutputFormat;
                    ((DataDynamics.ActiveReports.TextBox)focusedControl).SummaryType = (DataDynamics.ActiveReports.SummaryType)fieldContent.Field.m_SummaryType;
                    ((DataDynamics.ActiveReports.TextBox)focusedControl).SummaryRunning =
                        (DataDynamics.ActiveReports.SummaryRunning)fieldContent.Field.m_SummaryRunning;
                    ((DataDynamics.ActiveReports.TextBox)focusedControl).SummaryFunc = (DataDynamics.ActiveReports.SummaryFunc)fieldContent.Field.m_SummaryFunc;
                }
                TemplateIsDirty = true;
                // The property grid and the designer surface are both refreshed so the new binding
                // shows at once.
                pgMain.Refresh();
                ardMain.Refresh();
            }
        }

        /// <summary>
        /// Opens the designer's borders dialog for a selected text box or label. The match is a
        /// substring of the full type name, so any type whose name contains TextBox or Label
        /// qualifies.
        /// </summary>
        private void onClk(object sender, EventArgs e)
        {
            int count = ardMain.Selection.Count;
            // Selection[0] is read without a count check. The Borders entry is put on the context
            // menu only when exactly one item is selected.
            string indexType = System.Convert.ToString(ardMain.Selection[0].GetType(), System.Globalization.CultureInfo.CurrentCulture);
            if (indexType.IndexOf("TextBox") > 0
                || indexType.IndexOf("Label") > 0)
            {
                // The border is compared as text before and after the dialog, so a cancelled or
                // unchanged dialog does not mark the template dirty.
                string val = ((DataDynamics.ActiveReports.ARControl)ardMain.Selection[0]).Border.ToString();
                ardMain.ExecuteAction(DesignerAction.BordersDialog);
                if ( val != ((DataDynamics.ActiveReports.ARControl)ardMain.Selection[0]).Border.ToString())
                {
                    TemplateIsDirty = true;
                }
            }
        }

        /// <summary>
        /// Inserting the header and footer pair goes through the designer. This handler does not
        /// set TemplateIsDirty itself.
        /// </summary>
        private void onAddGroupHeader(object sender, EventArgs e)
        {
            ardMain.ExecuteAction(DesignerAction.InsertGroupHeaderFooter);
        }

        /// <summary>
        /// Lets the user pick a grouping token for the selected GroupHeader and stores the token's
        /// path in the header's DataField.
        /// </summary>
        private void onChangeTemplateGrouping(object sender, EventArgs e)
        {
            string strType = System.Convert.ToString(sender.GetType(), System.Globalization.CultureInfo.CurrentCulture);
            // Only the "Other" menu entry opens the grouping dialog. Clicks on the parent or the
            // "CurrentSelection" entry do nothing.
            if (-1 == strType.IndexOf("MenuItem"))
            {
                //we modify only if selected is a menuIem
                return;
            }
            else if( (MenuItem)sender != m_GroupByOtherMenu)
            {
                //we modify only if selected is Other MenuItem
                return;
            }

            //we retrieve all params with Grouping runname that is in detail section
            string[] tokens = new string[0];
            // Tokens come from the Detail section of the template. The empty array is replaced
            // through the ref argument.
            m_BomTemplate.getTokensFromDetailSection(ref tokens);
            frmTemplateGrouping dlg = new frmTemplateGrouping( tokens);
            if (DialogResult.OK == dlg.ShowDialog()
                && false == string.IsNullOrEmpty(dlg.TokenData))
            {
                //and apply the changes to the current selected GH
                DataDynamics.ActiveReports.GroupHeader gh = (DataDynamics.ActiveReports.GroupHeader)ardMain.Selection[0];
                string path = dlg.TokenData;
                // The current entry shows the chosen run name and is made visible, so the next
                // opening of the submenu names the grouping in use.
                m_GroupByCurrentMenu.Text = dlg.TokenRunName;
                m_GroupByCurrentMenu.Visible = true;
                //if a document uses ../MA... not beginning with ../../
                //we must change it to ../../MA...
                if (-1 < path.IndexOf(@"../MA"))
                {
                    path = "../../" + path;
                }
                gh.DataField = path;
                // The property grid is refreshed so the new DataField shows for the selected
                // header.
                selChangePropGrid();
                TemplateIsDirty = true;
            }
           
        }

        /// <summary>
        /// Opens frmSorting on the sorting node for the section of the selected item. The edited
        /// XML is written back into the template when the dialog returns OK.
        /// </summary>
        private void onSorting(object sender, EventArgs e)
        {
            //load the xml doc.
            System.Xml.XmlDocument domTemplate = new System.Xml.XmlDocument();
            // With no resolver, loading the template XML does not fetch any external resource.
            domTemplate.XmlResolver = null;
            domTemplate.LoadXml(m_BomTemplate.getTemplate().Xml);

            //determinate the section -> from it we determinate the node we wanna modify
            System.Xml.XmlNode nodeToModify = null;

            string strSectionPath = "Detail";
            //configure from which section we wanna modify
            if ("DataDynamics.ActiveReports.Section" != ((DataDynamics.ActiveReports.ARControl)(ardMain.Selection[0])).GetType().BaseType.ToString())
            {
                //we need to configure the xml path to modify from 
                //the contained control in what section is

                DataDynamics.ActiveReports.ARControl focusedControl = (DataDynamics.ActiveReports.ARControl)ardMain.Selection[0];
                strSectionPath = "Detail";
                // The first section whose Controls contain the control wins. If no section holds
                // it, the Detail default stays.
                foreach (DataDynamics.ActiveReports.Section sec in ardMain.Report.Sections)
                {
                    if (sec.Controls.Contains(focusedControl))
                    {
                        //the control is into this kind of section
                        strSectionPath = sec.Name;
                        break;
                    }
                }
            }
            else
            {
                strSectionPath = ((DataDynamics.ActiveReports.Section)ardMain.Selection[0]).Name;
            }

            bool bValidContentOfSorting = true;
            //determinate from what node we start (detail, group1, group2 ...)
            if ( "Detail" == strSectionPath)
            {
                // Detail sorting lives in //ReportType/Sorting, and only the first match is
                // edited.
                if (domTemplate.SelectNodes("//ReportType/Sorting").Count > 0)
                {
                    nodeToModify = domTemplate.SelectNodes("//ReportType/Sorting")[0];
                }
                else 
                {
                    // A missing Sorting node is created and written to the template right away, so
                    // the template turns dirty even if the dialog is later cancelled.
                    nodeToModify = domTemplate.CreateNode("element", "Sorting", "");
                    //add the new node to the illusory one in the xml file
                    domTemplate.SelectNodes("//ReportType")[0].AppendChild(nodeToModify);
                    m_BomTemplate.getTemplate().Xml = domTemplate.InnerXml;
                    TemplateIsDirty = true;
                }
            }
            else if(strSectionPath.StartsWith("GroupHead"))
            {
                if (domTemplate.SelectNodes("//ReportType/MPSorting").Count > 0)
                {
                    nodeToModify = domTemplate.SelectNodes("//ReportType/MPSorting")[0];
                }
                else
                {
                    nodeToModify = domTemplate.CreateNode("element", "MPSorting", "");
                    //add the new node to the illusory one in the xml file
                    domTemplate.SelectNodes("//ReportType")[0].AppendChild(nodeToModify);
                    m_BomTemplate.getTemplate().Xml = domTemplate.InnerXml;
                    TemplateIsDirty = true;
                }
            }
            else
            {
                // Sorting is supported only for Detail and group headers. For other sections the
                // dialog opens in its invalid state and its result is not stored.
                bValidContentOfSorting = false;
            }
                
            //launch the dialog
            frmSorting dlg = new frmSorting(ardMain.Report.Sections[strSectionPath].Controls, nodeToModify,
                                            "Detail" == strSectionPath,
                                            bValidContentOfSorting);
            // Sections[strSectionPath] is looked up by name, so the section name found above must
            // exist in the report when the dialog is created.
            DialogResult e_result = dlg.ShowDialog();
            if (e_result == DialogResult.OK)
            {
                if (bValidContentOfSorting)
                {
                    // The dialog edits nodeToModify inside domTemplate, so saving the whole
                    // document keeps the edit.
                    m_BomTemplate.getTemplate().Xml = domTemplate.InnerXml;
                    TemplateIsDirty = true;
                }
            }

        }

		/// <summary>
		/// Any designer layout change marks the template. ReportList_BeforeSelect clears the flag
		/// again after a fresh load.
		/// </summary>
		private void ardMain_LayoutChanged(object sender, LayoutChangedArgs e)
		{
			TemplateIsDirty = true;
		}

        private void frmDesignerForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only Cancel in the save prompt keeps the form open. Yes saves and No drops the
            // changes.
            bool b_rv = SaveTemplateIfModified(MessageBoxButtons.YesNoCancel);
            if (!b_rv)
            {
                e.Cancel = true;
            }
            int dbLevel = (int)m_BomTemplate.Location;
            // Stored as "location/key", for example "1/42". This runs even when the close was
            // cancelled above.
            RegistryUtility.LastOpenTemplate = dbLevel.ToString() + "/" + m_BomTemplate.TemplateKey.ToString();
        }



        /// <summary>
        /// Asks whether to save a changed, writable template. It returns false only when the user
        /// picks Cancel, which needs YesNoCancel buttons. With YesNo it always returns true.
        /// </summary>
        private bool SaveTemplateIfModified(MessageBoxButtons buttons)
        {
            bool bRet = true;
            // Read-only or clean templates never prompt, and they count as "continue".
            if (!m_BomTemplate.IsReadOnly && TemplateIsDirty)
            {
                DialogResult result;
                string msg = BomDbAccess.getPrompt(27016, "Do you want to save template");;
                msg = msg + " '" + m_BomTemplate.getTemplate().sRunName + "' ?";
                // The title is the window caption built by UpdateMainWindowName.
                result = MessageBox.Show(msg, m_strWindowName, buttons, MessageBoxIcon.Question);
                switch (result)
                {
                    case DialogResult.Yes:
                        // The outcome of the write is not checked here. If saving fails, the dirty
                        // flag stays set.
                        writeTemplateToDatabase();
                        bRet = true;
                        break;
                    case DialogResult.No:
                        bRet = true;
                        break;
                    case DialogResult.Cancel:
                        bRet = false;
                        break;
                }
            }
            return bRet;
        }
		/// <summary>
		/// Copies the current template to a location chosen in frmCloneTemplate. It returns -1 when
		/// no template node is selected or the dialog is cancelled, otherwise the SaveTemplate
		/// result, where 1 means saved.
		/// </summary>
		private int copyTemplateToDatabase()
		{
            int rv = -1;
            if (null == ReportList.SelectedNode)
            {
                return -1;
            }
            if (ReportList.SelectedNode.Level != 3)
            {
                return -1;
            }

            //we're gonna show the dialog

            frmCloneTemplate dlg = new frmCloneTemplate("Copy of " + m_BomTemplate.getTemplate().sRunName, BomDbAccess.DSCMode);
            
            // The dialog is created with "Copy of " plus the current run name as the proposed new
            // name.
            DialogResult Result = dlg.ShowDialog();
            if (Result == DialogResult.OK)
            {
                // Pending edits are saved to the source template first, because the ids below are
                // reset on the same in-memory object.
                if (TemplateIsDirty)
                {
                    writeTemplateToDatabase();
                }
                // The ids are set to -1 before saving to the destination. From here on the
                // in-memory template refers to the copy, not the source.
                m_BomTemplate.getTemplate().Key = -1;
                m_BomTemplate.getTemplate().Data = -1;
                m_BomTemplate.getTemplate().PageFooter = -1;
                m_BomTemplate.getTemplate().PageHeader = -1;
                m_BomTemplate.getTemplate().ReportFooter = -1;
                m_BomTemplate.getTemplate().ReportHeader = -1;
                // The name typed in the dialog replaces the run name before the copy is written.
                m_BomTemplate.getTemplate().sRunName = dlg.getTemplateName();

                // The reset template is written to the destination location picked in the dialog.
                rv = BomDbAccess.SaveTemplate(dlg.getDestinationDSN(), m_BomTemplate.getTemplate());
                if (1 == rv)
                {
                    //change the tree selected node to show the modifications...
                    m_BomTemplate.Location = dlg.getDestinationDSN();
                    FillReportList();
                }
            }
            return rv;

		}

		/// <summary>
		/// Deletes the current template after a Yes/No confirmation. It returns false when no
		/// template node is selected, the template is invalid or read-only, or the user answers No.
		/// </summary>
		private bool deleteTemplateFromDatabase()
		{
            TreeNode currentNode = ReportList.SelectedNode;
            if (currentNode == null || currentNode.Level != 3)
            {
                return false;
            }
            if (!m_BomTemplate.isValid())
            {
                return false;
            }
            if (m_BomTemplate.IsReadOnly)
            {
                return false;
            }
            
            string msg = BomDbAccess.getPrompt(27107, "Do you want to delete template");
            msg += " " + m_BomTemplate.TemplateKey.ToString() + " " + m_BomTemplate.getTemplate().sRunName + " ?";
            // Button2 makes No the default answer, so pressing Enter does not delete.
            DialogResult result = MessageBox.Show(msg, m_BomTemplate.getTemplate().sRunName,
                                                  MessageBoxButtons.YesNo,
                                                  MessageBoxIcon.Question,
                                                  MessageBoxDefaultButton.Button2);
            if (result == DialogResult.No)
            {
                return false;
            }

            // nKey is parsed from the node Tag but not used. The delete uses the key of the
            // template in memory.
            int nKey = -1;
            if (currentNode != null)
            {
                string val = (string)currentNode.Tag;
                int.TryParse(val, out nKey);
                int templateKey = m_BomTemplate.TemplateKey;
                // The tree is rebuilt after the delete, so the removed template no longer appears.
                BomDbAccess.RemoveTemplateFromDatabase(m_BomTemplate.Location, templateKey);
                FillReportList();

                return true;
            }

            return false;
		}

        /// <summary>
        /// Stores the current template. For designer templates the XML is rebuilt in four steps:
        /// save the designer report to memory, copy the old ReportType node into it, empty
        /// DataSources, and rewrite the NodesD key list from Detail bindings. Read-only templates
        /// are not written.
        /// </summary>
        private void writeTemplateToDatabase()
        {
            if (m_BomTemplate.IsReadOnly)
            {
                return;
            }

            // DSTV templates are edited in frmDstvControl, not in ardMain, so their XML comes from
            // the DSTV object instead of the designer.
            if (m_BomTemplate.IsDstvTemplate)
            {
                m_BomTemplate.getTemplate().Xml = m_BomTemplate.m_DstvTemplate.XML;
            }
            else
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                {
                    //save current runtime report
                    ardMain.SaveReport(ms);

                    //now verify that the data sources node is free from any usr modification before saving the changes
                    System.Xml.XmlDocument oldXmlData = new System.Xml.XmlDocument();
                    oldXmlData.XmlResolver = null;
                    System.Xml.XmlDocument xmlData = new System.Xml.XmlDocument();
                    xmlData.XmlResolver = null;
                    //load previous type nodes that is modified in designer
                    oldXmlData.LoadXml(m_BomTemplate.getTemplate().Xml);
                    //parse xml saved by ardd
                    ms.Seek(2, System.IO.SeekOrigin.Begin);
                    xmlData.Load(ms);

                    //retrieve reportType if there is any
                    System.Xml.XmlNode nodeReportType;
                    // The designer output has no ReportType node. It is copied back from the XML
                    // stored before editing, so sorting, units and other template settings survive
                    // a save.
                    if (0 < oldXmlData.SelectNodes("//ReportType").Count)
                    {
                        //we create the node with report type again in the xml saved by designer
                        nodeReportType = xmlData.CreateNode("element", "ReportType", "");
                        // The node's children are copied as inner XML, so every setting under the
                        // old ReportType is kept as it was.
                        nodeReportType.InnerXml = oldXmlData.SelectNodes("//ReportType")[0].InnerXml;
                        // The node goes under the last child of the document, which is the report
                        // root of the designer output.
                        xmlData.LastChild.AppendChild(nodeReportType);
                    }
                    //now clear the datasource xml summary and set it from the prev. report type node
                    if (0 < xmlData.SelectNodes("//DataSources").Count)
                    {
                        // Data source settings picked up while designing are emptied, so the
                        // example data source set in ReportList_BeforeSelect is not stored with
                        // the template.
                        xmlData.SelectNodes("//DataSources").Item(0).RemoveAll();
                    }

                    //we don't use ftx so we can clear the node
                    System.Xml.XmlNode xmlNodeToAccess = xmlData.SelectSingleNode("//ReportType//NodesD");
                    // The key list is rebuilt only when a NodesD node exists under ReportType.
                    // Without one, no keys are written.
                    if (null != xmlNodeToAccess)
                    {
                      xmlNodeToAccess.RemoveAll();

                      //search controls where data are binded, and get the key from brodge
                      foreach (DataDynamics.ActiveReports.Section s in ardMain.Report.Sections)
                      {
                          // Only the Detail section supplies keys. Bindings in headers, footers
                          // and group sections are not listed.
                          if (SectionType.Detail != s.Type)
                          {
                              //we just verify into detail section
                              continue;
                          }

                          foreach (ARControl ctr in s.Controls)
                          {
                              // A control with a null or empty DataField adds no key.
                              if (null != ctr.DataField
                                  && 0 < ctr.DataField.Length)
                              {
                                  //we must write the new keys
                                  System.Xml.XmlNode xmlNode = xmlData.CreateNode("element", "Key", "");

                                  // For example, two Detail text boxes bound to A and B produce
                                  // one Key element holding A and one holding B under NodesD.
                                  xmlNode.InnerText = ctr.DataField;
                                  xmlNodeToAccess.AppendChild(xmlNode);
                              }
                          }
                      }
                    }

                    //we must change the data of the template
                    this.m_BomTemplate.getTemplate().Xml = xmlData.InnerXml;
                    // The rebuilt XML replaces the template's XML before the database call below.
                    ms.Close();
                }
            }
            // The dirty flags are cleared only when SaveTemplate returns 1. On any other result
            // the changes still count as unsaved.
            int nResult = BomDbAccess.SaveTemplate(m_BomTemplate.Location, m_BomTemplate.getTemplate());
            // SaveTemplate writes to the template's current location.
            if (1 == nResult)
            {
                TemplateIsDirty = false;
                if (m_BomTemplate.IsDstvTemplate)
                {
                    // The control's flag is cleared as well, because the TemplateIsDirty getter
                    // would otherwise copy it back for DSTV templates.
                    this.frmDstvControl.TemplateIsDirty = false;
                }
            }
        }

        /// <summary>
        /// Runs before a tree node becomes selected. It decides whether another template is being
        /// opened and offers to save the old one. It then loads the new template into the designer
        /// or the DSTV control, sets toolbar and menu states, fills the list for upper levels and
        /// refreshes the caption.
        /// </summary>
        private void ReportList_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // Stays true unless both the new and the old node belong to the same template in the
            // same location.
            bool change = true;
            TreeNode nFocused = e.Node;
            // Both nodes are resolved to their root location. The same template id in different
            // locations therefore counts as a different template.
            eReportLocation eFocused = getDsnForNode(ref nFocused);
            if (null != ReportList.SelectedNode)
            {
                TreeNode nSelected = ReportList.SelectedNode;
                eReportLocation eSelected = getDsnForNode(ref nSelected);
                // Every node at level 3 or deeper under a template is named with that template's
                // id (see FillReportListByDbLevel). Moving among the DSTV sub-nodes of one
                // template therefore does not reload it or ask to save.
                if (eFocused == eSelected
                    && nSelected.Level >= 3 && nFocused.Level >= 3
                    && nFocused.Name == nSelected.Name)
                {
                    change = false;
                }
            }

            // Only template and DSTV nodes open a template. Upper levels just switch to the list
            // view below.
            if (change && nFocused.Level >= 3)
            {
                // The result is ignored, because this prompt has no Cancel button and the switch
                // always goes ahead.
                SaveTemplateIfModified(MessageBoxButtons.YesNo);

                // At level 3 and below the node Name is the template id as text. int.Parse throws
                // if the name is not numeric.
                int key = int.Parse(e.Node.Name);

                string strDirModel = "";
                string strNameModel = "";
                // The check guards reading the model directory and name from the previous
                // template.
                if (null != m_BomTemplate)
                {
                    strDirModel = m_BomTemplate.ModelDirectory;
                    strNameModel = m_BomTemplate.ModelName;
                }
                // Model directory and name carry over from the previous template, so switching
                // templates keeps the same model for the example extract.
                m_BomTemplate = new BomTemplate(key, eFocused, -1, strDirModel, strNameModel, 0, m_strLicence);
                // Designer edits are allowed again for the new template. A failed load below turns
                // them off.
                m_AllowChangesInDesigner = true;
                // When the template is invalid, the designer keeps its previous content.
                if (m_BomTemplate.isValid())
                {
                    if (!m_BomTemplate.IsDstvTemplate)
                    {
                        //run time report processes all the report but do changes saving?
                        //it's better to create a new report
                        string s_xml = BomTemplate.getTemplateXmlWithoutReportType(m_BomTemplate.getTemplate().Xml);
                        // The XML string becomes UTF-16 bytes so LoadReport can read it from a
                        // memory stream.
                        byte[] u_xml = System.Text.UnicodeEncoding.Unicode.GetBytes(s_xml);
                        System.IO.MemoryStream ms = new System.IO.MemoryStream(u_xml);
                        try
                        {
                            // NewReport comes before LoadReport so that nothing from the
                            // previously shown template stays in the designer.
                            ardMain.NewReport();
                            ardMain.LoadReport(ms);

                            //create a extractExample to verify ? the range of data
                            //and to get informations about headers and field of data mostly
                            string strFileXmlToLoad = BomDbAccess.saveExtractExample();
                            //ideally only retrieve information?
                            m_BomTemplate.ProcessModelExtract(strFileXmlToLoad);

                            //this will provide the example file data to show in the designer
                            string strXmlPath = BomUtils.GetProcessXMLFullPath();
                            // An XML data source reads the processed example file, so the designer
                            // has sample records while editing.
                            DataDynamics.ActiveReports.DataSources.XMLDataSource ds = new DataDynamics.ActiveReports.DataSources.XMLDataSource();
                            ds.FileURL = strXmlPath;
                            ds.RecordsetPattern = m_BomTemplate.RecordsetPattern;
                            // The designer shows data from the processed example XML file. Which
                            // records it uses comes from the template's RecordsetPattern.
                            ardMain.Report.DataSource = ds;
                        }
                        catch (DataDynamics.ActiveReports.ReportException ex)
                        {
                            MessageBox.Show(ex.Message);
                            // After a failed load the sections are cleared and further layout
                            // changes are blocked through ardMain_LayoutChanging. An empty report
                            // then cannot be edited and saved over the stored one.
                            ardMain.Report.Sections.Clear();
                            //it is not allow to clear a report...
                            m_AllowChangesInDesigner = false;
                        }
                        // A fresh load is never dirty, even though LoadReport may have raised
                        // LayoutChanged.
                        TemplateIsDirty = false;
                    }
                }
                
                
            }

            // Template and DSTV sub-node levels.
            if (3 <= nFocused.Level)
            {
                // Only one editor is visible: the designer for report templates, frmDstvControl
                // for DSTV templates.
                ardMain.Visible = !m_BomTemplate.IsDstvTemplate;
                this.frmDstvControl.Visible = m_BomTemplate.IsDstvTemplate;
                // The designer toolbars are off for DSTV templates, which are edited in
                // frmDstvControl.
                tlbReport.Enabled = !m_BomTemplate.IsDstvTemplate;
                tlbLayout.Enabled = !m_BomTemplate.IsDstvTemplate;
                tlbARToolbox.Enabled = !m_BomTemplate.IsDstvTemplate;
                // The menu items need exactly level 3, but the toolbar buttons also allow deeper
                // DSTV nodes.
                mnuSaveLayout.Enabled = !m_BomTemplate.IsReadOnly && 3 == nFocused.Level;
                // A read-only template disables save, delete and copy at every level. A writable
                // one selected at level 4 keeps these toolbar buttons on but turns mnuSaveLayout
                // and mnuCopyTemplate off.
                saveTemplate.Enabled = !m_BomTemplate.IsReadOnly && !(3 > nFocused.Level);
                deleteTemplate.Enabled = !m_BomTemplate.IsReadOnly && !(3 > nFocused.Level);
                copyTemplate.Enabled = !m_BomTemplate.IsReadOnly && !(3 > nFocused.Level);
                mnuCopyTemplate.Enabled = !m_BomTemplate.IsReadOnly && 3 == nFocused.Level;
                mnuPageSetup.Enabled = !m_BomTemplate.IsDstvTemplate;
                pageSetup.Enabled = !m_BomTemplate.IsDstvTemplate;
                mnuReportContent.Enabled = !m_BomTemplate.IsDstvTemplate;
                reportContent.Enabled = !m_BomTemplate.IsDstvTemplate;
                menuItem1.Enabled = !m_BomTemplate.IsDstvTemplate;
                templateUnits.Enabled = !m_BomTemplate.IsDstvTemplate;
                btnZoomIn.Enabled = !m_BomTemplate.IsDstvTemplate;
                zoomOut.Enabled = !m_BomTemplate.IsDstvTemplate;
                btnSelectXSLFile.Enabled = !m_BomTemplate.IsDstvTemplate;
                // The property grid is usable only for writable report templates.
                pgMain.Enabled = !m_BomTemplate.IsDstvTemplate && !m_BomTemplate.IsReadOnly;
                // The list is hidden while a template is open, so btnUse_Click uses the template
                // in memory.
                listTemplates.Visible = false;
                btnUse.Enabled = true;
            }
            else
            {
                // Above template level no editor is visible and every template command is off.
                ardMain.Visible = false;
                tlbReport.Enabled = false;
                tlbLayout.Enabled = false;
                tlbARToolbox.Enabled = false;
                mnuSaveLayout.Enabled = false;
                saveTemplate.Enabled = false;
                deleteTemplate.Enabled = false;
                copyTemplate.Enabled = false;
                mnuCopyTemplate.Enabled = false;
                mnuPageSetup.Enabled = false;
                pageSetup.Enabled = false;
                mnuReportContent.Enabled = false;
                reportContent.Enabled = false;
                menuItem1.Enabled = false;
                templateUnits.Enabled = false;
                btnZoomIn.Enabled = false;
                zoomOut.Enabled = false;
                btnSelectXSLFile.Enabled = false;
                pgMain.Enabled = false;
                listTemplates.Visible = true;
                // Below the template level the list shows names only. The key column is removed
                // here and added again for level 2 below, using the header text read in the
                // constructor.
                listTemplates.Items.Clear();
                if (1 < listTemplates.Columns.Count)
                {
                    listTemplates.Columns.RemoveAt(1);
                }
                // btnUse is enabled again only when listTemplates_SelectedIndexChanged sees a row
                // with a key column.
                btnUse.Enabled = false;
            }

            if ( m_BomTemplate.IsDstvTemplate)
            {
                // The DSTV control gets a new template object and a clean dirty flag only when a
                // different template was loaded. Moving inside one template keeps its unsaved
                // edits.
                if (change)
                {
                    this.frmDstvControl.TemplateIsDirty = false;
                    this.frmDstvControl.DstvTemplate = m_BomTemplate.m_DstvTemplate;
                }
                this.frmDstvControl.IsReadOnly = m_BomTemplate.IsReadOnly;
                // The selected node is handed over, so the control can read the part Tag set in
                // FillReportListByDbLevel.
                this.frmDstvControl.CurrentNode = nFocused;
                // Display mode is derived from depth: level 3 gives value 0, level 4 gives 1, and
                // so on.
                this.frmDstvControl.CurrentDisplay = (eDstvDisplayContent)(nFocused.Level - 3);
            }


            //fill the list with the content of the selected tree level
            switch (e.Node.Level)
            {
                // Location node: the list shows that location's categories.
                case 0:
                    //category level -> all templates associated to a category non repeat
                    int category = 0;
                    int.TryParse((string)e.Node.Tag, out category);
                    // The location comes from getDsnForNode, not from the node Tag.
                    BomDbKeyNamePair[] cats = BomDbAccess.GetReportCategories(eFocused);
                    foreach (BomDbKeyNamePair k in cats)
                    {
                        listTemplates.Items.Add(k.Name, 26);
                    }
                    break;

                // Category node: its Tag holds the category id, and the list shows the report
                // types in that category.
                case 1:
                    //type level 
                    int reporttype = 0;
                    int.TryParse((string)e.Node.Tag, out reporttype);
                    BomDbKeyNamePair[] type = BomDbAccess.GetReportTypesByCategory(eFocused, reporttype);
                    foreach (BomDbKeyNamePair k in type)
                    {
                        listTemplates.Items.Add(k.Name, 26);
                    }
                    break;

                // Report type node: the list shows its templates with name, key and the location
                // in the row Tag.
                case 2:
                    //template level 
                    ColumnHeader col = new ColumnHeader();
                    // The column header uses the resource text saved in the constructor.
                    col.Text = m_strKeyName;
                    listTemplates.Columns.Add(col);
                    int nKeyTypes = 0;
                    int.TryParse((string)e.Node.Tag, out nKeyTypes);
                    BomDbKeyNamePair[] templates = BomDbAccess.GetTemplatesByType(eFocused, nKeyTypes);
                    foreach (BomDbKeyNamePair k in templates)
                    {
                        ListViewItem newItem = listTemplates.Items.Add(k.Name, 25);
                        // The row Tag holds the location as an integer string. btnUse_Click reads
                        // it back for the packed key.
                        newItem.Tag = ((int)eFocused).ToString();
                        // The key column is the second sub-item, which
                        // listTemplates_SelectedIndexChanged and btnUse_Click read.
                        newItem.SubItems.Add(k.id.ToString());
                    }
                    break;
            }

            // The caption is refreshed on every selection, even when the template did not change.
            UpdateMainWindowName();
        }
        /// <summary>
        /// The caption is the localized editor title plus the current template's run name and key.
        /// </summary>
        private void UpdateMainWindowName()
        {
            string strRet = BomDbAccess.getPrompt(27007, "TemplateEditor");
            if (null != m_BomTemplate)
            {
                strRet = strRet + " : " + m_BomTemplate.TemplateRunName + " - " + m_BomTemplate.TemplateKey.ToString();
            }
            m_strWindowName = strRet;
            this.Text = m_strWindowName;
        }

		/// <summary>
		/// Rebuilds the whole tree from the database. The project root is added only when
		/// BomDbAccess.m_project is set, so the tree has two or three roots.
		/// </summary>
		private void FillReportList()
		{
            //clear old ones
            ReportList.Nodes.Clear();

            //start to fill -------------------------------------------------------
            string strDirType = BomDbAccess.getPrompt(27017, "Advance templates");
            // The advance root is added first, so its root index matches the default case of
            // getDsnForNode.
            TreeNode node = ReportList.Nodes.Add(strDirType);
            node.ImageIndex = 26;
            node.SelectedImageIndex = 26;
            // Root Tags 0, 1 and 2 follow the same order as the root indexes that getDsnForNode
            // maps to locations.
            node.Tag = (0).ToString();
            FillReportListByDbLevel(eReportLocation.kAdvance, ref node);

            //user xml ----------------------
            strDirType = BomDbAccess.getPrompt(27018, "User templates");
            node = ReportList.Nodes.Add(strDirType);
            node.ImageIndex = 26;
            node.SelectedImageIndex = 26;
            node.Tag = (1).ToString();
            FillReportListByDbLevel(eReportLocation.kUser, ref node);

            //project xml --------------------
            if (null != BomDbAccess.m_project)
            {
                strDirType = BomDbAccess.getPrompt(27019, "Project templates");
                node = ReportList.Nodes.Add(strDirType);
                node.ImageIndex = 26;
                node.SelectedImageIndex = 26;
                node.Tag = (2).ToString();
                FillReportListByDbLevel(eReportLocation.kProject, ref node);
            }

		}

        /// <summary>
        /// Adds three levels under a location root: categories, report types and templates.
        /// Templates of category 2 also get DSTV sub-nodes. Each node's key and Tag hold its
        /// database id as text.
        /// </summary>
        private void FillReportListByDbLevel(eReportLocation currLevel, ref TreeNode node)
        {
            BomDbKeyNamePair[] categories = BomDbAccess.GetReportCategories(currLevel);

            foreach (BomDbKeyNamePair keyNamePair in categories)
            {
                //get name and add it to current directory
                TreeNode nodeCat = node.Nodes.Add(keyNamePair.id.ToString(),
                                                  keyNamePair.Name, 26, 26);
                nodeCat.Tag = keyNamePair.id.ToString();

                //get all the reports in this category
                BomDbKeyNamePair[] reports = BomDbAccess.GetReportTypesByCategory(currLevel, keyNamePair.id);

                foreach (BomDbKeyNamePair keyTypePair in reports)
                {
                    //get name and add it to current category
                    TreeNode nodeType = nodeCat.Nodes.Add(keyTypePair.id.ToString(),
                                                          keyTypePair.Name, 26, 26);
                    nodeType.Tag = keyTypePair.id.ToString();

                    // Each report type gets its templates from the same location as the root being
                    // filled.
                    BomDbKeyNamePair[] templates = BomDbAccess.GetTemplatesByType(currLevel, keyTypePair.id);
                    foreach (BomDbKeyNamePair keyTemplatePair in templates)
                    {
                        //get name and add it to current reporttype
                        TreeNode nodeTemplate = nodeType.Nodes.Add(keyTemplatePair.id.ToString(),
                                                          keyTemplatePair.Name, 25, 25);
                        // The template node Tag is the template id text, which
                        // deleteTemplateFromDatabase reads back.
                        nodeTemplate.Tag = keyTemplatePair.id.ToString();
                        //if category is dstv, 
                        if (2 == keyNamePair.id)
                        {
                            //then we add a new level
                            string runName = BomDbAccess.getPrompt(27141, "Main");
                            // The Main object node sits at level 4 and its Header and Z parts at
                            // level 5. ReportList_BeforeSelect turns these levels into
                            // CurrentDisplay values 1 and 2.
                            TreeNode objectNode = nodeTemplate.Nodes.Add(keyTemplatePair.id.ToString(),
                                                                         runName,
                                                                         39,
                                                                         39);
                            TreeNode partNode = null;
                            partNode = objectNode.Nodes.Add(keyTemplatePair.id.ToString(),
                                                            BomDbAccess.getDstvPartName(eDstvPart.kHeader),
                                                            46,
                                                            47);
                            partNode.Tag = eDstvTemplatePart.kDstvTag_Header;
                            
                            partNode = objectNode.Nodes.Add(keyTemplatePair.id.ToString(),
                                                            BomDbAccess.getDstvPartName(eDstvPart.kZ),
                                                            46,
                                                            47);
                            partNode.Tag = eDstvTemplatePart.kDstvTagZ_Header;
                            
                            //we must iterate the tim's and automation's objects
                            foreach (System.Data.DataRow row in BomDbAccess.DstvObjects)
                            {
                                //create a new node with description and runname
                                TreeNode node_ = nodeTemplate.Nodes.Add(keyTemplatePair.id.ToString(),
                                                                        row["RunName"].ToString());
                                // Object types not listed here still get a node, but with no image
                                // and no part children.
                                switch(row["NameObject"].ToString())
                                {
                                    // Beam objects get four part nodes: H, W, N and A.
                                    case "Beam":
                                        node_.SelectedImageIndex = 40;
                                        node_.ImageIndex = 40;
                                        //just one node that will be exactly the same that the root(main obj) one node
                                        //there are three posibilities of sides
                                        partNode = node_.Nodes.Add(keyTemplatePair.id.ToString(),
                                            BomDbAccess.getDstvPartName(eDstvPart.kH),
                                            46,
                                            47);
                                        partNode.Tag = eDstvTemplatePart.kDstvTagH_Beam;

                                        partNode = node_.Nodes.Add(keyTemplatePair.id.ToString(),
                                            BomDbAccess.getDstvPartName(eDstvPart.kW),
                                            46,
                                            47);
                                        partNode.Tag = eDstvTemplatePart.kDstvTagW_Beam;

                                        partNode = node_.Nodes.Add(keyTemplatePair.id.ToString(),
                                            BomDbAccess.getDstvPartName(eDstvPart.kN),
                                            46,
                                            47);
                                        partNode.Tag = eDstvTemplatePart.kDstvTagN_Beam;

                                        partNode = node_.Nodes.Add(keyTemplatePair.id.ToString(),
                                            BomDbAccess.getDstvPartName(eDstvPart.kA),
                                            46,
                                            47);
                                        partNode.Tag = eDstvTemplatePart.kDstvTagA_Beam;
                                        break;
                                    // Plate objects get three part nodes: H, W and A.
                                    case "Plate":
                                        node_.SelectedImageIndex = 41;
                                        node_.ImageIndex = 41;
                                        //just one node that will be exactly the same that the root(main obj) one node
                                        //there are only one posibilities of sides
                                        partNode = node_.Nodes.Add(keyTemplatePair.id.ToString(),
                                            BomDbAccess.getDstvPartName(eDstvPart.kH),
                                            46,
                                            47);
                                        partNode.Tag = eDstvTemplatePart.kDstvTagH_Plate;

                                        partNode = node_.Nodes.Add(keyTemplatePair.id.ToString(),
                                            BomDbAccess.getDstvPartName(eDstvPart.kW),
                                            46,
                                            47);
                                        partNode.Tag = eDstvTemplatePart.kDstvTagW_Plate;

                                        partNode = node_.Nodes.Add(keyTemplatePair.id.ToString(),
                                            BomDbAccess.getDstvPartName(eDstvPart.kA),
                                            46,
                                            47);
                                        partNode.Tag = eDstvTemplatePart.kDstvTagA_Plate;
                                        break;
                                    // The bolt pattern, on-site bolt pattern, exploded bolt and
                                    // connector objects each get an S part and an A part with
                                    // their own Tags.
                                    case "BoltPattern":
                                        node_.SelectedImageIndex = 42;
                                        node_.ImageIndex = 42;
                                        //just one node that will be exactly the same that the root(main obj) one node
                                        partNode = node_.Nodes.Add(keyTemplatePair.id.ToString(),
                                            BomDbAccess.getDstvPartName(eDstvPart.kS),
                                            46,
                                            47);
                                        partNode.Tag = eDstvTemplatePart.kDstvTagS_Bolt;

                                        partNode = node_.Nodes.Add(keyTemplatePair.id.ToString(),
                                            BomDbAccess.getDstvPartName(eDstvPart.kA),
                                            46,
                                            47);
                                        partNode.Tag = eDstvTemplatePart.kDstvTagA_Bolt;
                                        break;
                                    case "BoltPatternOnSite":
                                        node_.SelectedImageIndex = 43;
                                        node_.ImageIndex = 43;
                                        //just one node that will be exactly the same that the root(main obj) one node
                                        partNode = node_.Nodes.Add(keyTemplatePair.id.ToString(),
                                            BomDbAccess.getDstvPartName(eDstvPart.kS),
                                            46,
                                            47);
                                        partNode.Tag = eDstvTemplatePart.kDstvTagS_BoltS;

                                        partNode = node_.Nodes.Add(keyTemplatePair.id.ToString(),
                                            BomDbAccess.getDstvPartName(eDstvPart.kA),
                                            46,
                                            47);
                                        partNode.Tag = eDstvTemplatePart.kDstvTagA_BoltS;
                                        break;

                                    case "ExplodedBolt":
                                        node_.SelectedImageIndex = 44;
                                        node_.ImageIndex = 44;
                                        //just one node that will be exactly the same that the root(main obj) one node
                                        partNode = node_.Nodes.Add(keyTemplatePair.id.ToString(),
                                            BomDbAccess.getDstvPartName(eDstvPart.kS),
                                            46,
                                            47);
                                        partNode.Tag = eDstvTemplatePart.kDstvTagS_BoltE;

                                        partNode = node_.Nodes.Add(keyTemplatePair.id.ToString(),
                                            BomDbAccess.getDstvPartName(eDstvPart.kA),
                                            46,
                                            47);
                                        partNode.Tag = eDstvTemplatePart.kDstvTagA_BoltE;
                                        break;
                                    case "Connector":
                                        node_.SelectedImageIndex = 45;
                                        node_.ImageIndex = 45;
                                        //just one node that will be exactly the same that the root(main obj) one node
                                        //the rule say that if not change description is done so we can just define
                                        //user dirs as ones that have changed description
                                        partNode = node_.Nodes.Add(keyTemplatePair.id.ToString(),
                                            BomDbAccess.getDstvPartName(eDstvPart.kS),
                                            46,
                                            47);
                                        partNode.Tag = eDstvTemplatePart.kDstvTagS_Other;

                                        partNode = node_.Nodes.Add(keyTemplatePair.id.ToString(),
                                            BomDbAccess.getDstvPartName(eDstvPart.kA),
                                            46,
                                            47);
                                        partNode.Tag = eDstvTemplatePart.kDstvTagA_Other;
                                        break;
                                }
                            }
                        }
                        // Re-selecting the open template after a refill runs
                        // ReportList_BeforeSelect. It sees the same template and does not reload
                        // it.
                        if (m_BomTemplate.isValid()
                            && m_BomTemplate.TemplateKey == keyTemplatePair.id
                            && m_BomTemplate.Location == currLevel)
                        {
                            // The selection happens while the tree is still being filled, so
                            // ReportList_BeforeSelect runs before the remaining nodes exist.
                            ReportList.SelectedNode = nodeTemplate;
                        }
                    }

                }
            }
        }

        #region "Bottom tabs code"
        /// <summary>
        /// Opens frmReportContent for the template at level 3. When the dialog reports changes, the
        /// template object it returns replaces the current one and is marked dirty.
        /// </summary>
        private void editReportContent(System.Drawing.Point pt)
        {
            if (null == ReportList.SelectedNode)
            {
                return;
            }
            if (ReportList.SelectedNode.Level != 3)
            {
                return;
            }
            frmReportContent dlg = new frmReportContent(m_BomTemplate);

            if (DialogResult.OK == dlg.ShowDialog())
            {
                if (dlg.TemplateIsDirty)
                {
                    TemplateIsDirty = true;
                    // From here on the form works on the dialog's template object.
                    m_BomTemplate = dlg.bomTemplate;
                }
            }

        }

        private void editTemplateUnits()
        {
            if (null == ReportList.SelectedNode)
            {
                return;
            }
            if (ReportList.SelectedNode.Level != 3)
            {
                return;
            }

            // The units dialog has no result check. Units are written back and the template is
            // marked dirty even when it is closed without changes.
            m_BomTemplate.m_BomUnits.astUnitsManager.doModalWithCaption("Units of template");

            //we must put the result in the parserNode that contains the source xml
            System.Xml.XmlDocument domFile = new System.Xml.XmlDocument();
            domFile.XmlResolver = null;
            domFile.LoadXml(this.m_BomTemplate.getTemplate().Xml);
            System.Xml.XmlNodeList root = domFile.SelectNodes("//ReportType");
            // Assumes the template XML has a ReportType node. Without one, parserNode is null.
            System.Xml.XmlNode parserNode = root[0];
            // writeUnits fills the ReportType node, and the whole document is then stored back as
            // the template XML.
            m_BomTemplate.m_BomUnits.writeUnits(parserNode);
            m_BomTemplate.getTemplate().Xml = domFile.InnerXml;
            TemplateIsDirty = true;
        }



		/// <summary>
		/// Forwards the template bar's tag and arguments to the same executeLayoutAction dispatcher
		/// as tlbLayout_ButtonClick.
		/// </summary>
		private void tlbTemplateProp_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			string s = e.Button.Tag.ToString();
			if (s == null)
			{
				return;
			}
			executeLayoutAction(e.Button.Tag.ToString(), e);	
		}

        private void mnuCopyTemplate_Click(object sender, System.EventArgs e)
        {
            copyTemplateToDatabase();
        }

        private void menuUnitsOfTemplate_Click(object sender, System.EventArgs e)
        {
            editTemplateUnits();
        }

        private void mnuReportContent_Click(object sender, System.EventArgs e)
        {
            // Passes the toolbar position, just as the toolbar path passes the button rectangle.
            editReportContent(tlbTemplateProp.Location);
        }

        private void menuImportTemplates_Click(object sender, System.EventArgs e)
		{
            importTemplates();
		}

        /// <summary>
        /// Import flow: save prompt, file choice, then frmImportTemplates. The tree is rebuilt only
        /// if that dialog returns OK.
        /// </summary>
        private void importTemplates()
        {
            // Unsaved changes are offered for saving first, because a successful import rebuilds
            // the tree.
            SaveTemplateIfModified(MessageBoxButtons.YesNo);

            OpenFileDialog openFile = new OpenFileDialog();
            openFile.FileName = m_strPathImport;
            // Exported template files use the .temp extension, and an all-files filter is offered
            // as a second choice.
            openFile.Filter = "Advance exports (*.temp)|*.temp|All files (*.*)|*.*";
            DialogResult result = openFile.ShowDialog();
            if (result != DialogResult.OK)
            {
                return;
            }
            // The chosen path is kept as the starting point for the next import and is saved as a
            // setting in btnOk_Click.
            m_strPathImport = openFile.FileName;


            // The import dialog receives the chosen file, the mode from BomDbAccess and the
            // licence.
            frmImportTemplates dlg = new frmImportTemplates(m_strPathImport, BomDbAccess.DSCMode, m_strLicence);
            result = dlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                FillReportList();
            }
        }

        /// <summary>
        /// Hands the whole tree to the export dialog, along with the current template's model
        /// settings. Nothing on this form changes after it closes.
        /// </summary>
        private void exportTemplates()
        {
            frmExportTemplates dlg = new frmExportTemplates(m_BomTemplate.ModelDirectory,
                                                            m_BomTemplate.ModelName,
                                                            ReportList.Nodes,
                                                            m_strLicence);
            dlg.ShowDialog();
        }

        private void menuExportTemplates_Click(object sender, System.EventArgs e)
		{
            exportTemplates();
		}

        /// <summary>
        /// Rows without a second column are categories or report types, which cannot be used as a
        /// template.
        /// </summary>
        private void listTemplates_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The Use button is enabled only for rows that carry a key column, which means
            // template rows at level 2, and disabled again when no such row is selected.
            if (listTemplates.SelectedItems.Count > 0
                && listTemplates.SelectedItems[0].SubItems.Count > 1)
            {
                btnUse.Enabled = true;
            }
            else
            {
                btnUse.Enabled = false;
            }
        }

        /// <summary>
        /// Closes the form with the chosen template packed into m_nKeyToUse. The template comes
        /// from the selected list row or, when a template is open, from memory.
        /// </summary>
        private void btnUse_Click(object sender, System.EventArgs e)
        {
            m_nKeyToUse = -1;
            int nDBLevel = 0;

            // While the list is visible, the key comes from the second column and the location
            // from the row Tag set in ReportList_BeforeSelect. Otherwise the template open in the
            // designer is used.
            if (listTemplates.Visible)
            {
                // Only level-2 rows have a second column (see listTemplates_SelectedIndexChanged),
                // and the button is enabled only then or while a template is open.
                string key = listTemplates.SelectedItems[0].SubItems[1].Text;
                int.TryParse(key, out m_nKeyToUse);
                string dbl = (string)listTemplates.SelectedItems[0].Tag;
                // If a text does not parse, TryParse leaves 0, so a bad key packs to just the
                // location level.
                int.TryParse(dbl, out nDBLevel);
            }
            else
            {
                m_nKeyToUse = m_BomTemplate.TemplateKey;
                nDBLevel = (int)m_BomTemplate.Location;
            }

            // The returned value packs two numbers: the template key times 16, plus the location
            // level. For example, key 12 at level 1 gives 12*16+1 = 193. A caller can split it
            // with value/16 and value%16 only while the level stays between 0 and 15.
            m_nKeyToUse *= 16;
            m_nKeyToUse += nDBLevel;

            // Yes tells the caller the Use button was pressed, apart from OK from btnOk_Click and
            // Cancel from button1_Click.
            this.DialogResult = DialogResult.Yes;
            Close();
        }
        #endregion









        #region "dev test conversions"
        /// <summary>
        /// Saves the designer report, passes its text through doCosmeticsOnReport and loads the
        /// result back into the designer without the ReportType node. A load error is shown in a
        /// message box.
        /// </summary>
        private void DevTestConversion()
        {
            //dev function
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            ardMain.SaveReport(ms);
            ms.Seek(2, System.IO.SeekOrigin.Begin);
            System.Text.UnicodeEncoding encoding = new System.Text.UnicodeEncoding();
            // Only the written bytes of the internal buffer are decoded.
            string str = encoding.GetString(ms.GetBuffer(), 0, (int)ms.Length);

            // The first character of the decoded text is dropped before further processing.
            string s_xml = str.Substring(1);
            // doCosmeticsOnReport returns the adjusted report text, which replaces the designer
            // content below.
            string x = m_BomTemplate.doCosmeticsOnReport(s_xml);


            //run time report processes all the report but do changes saving?
            //it's better to create a new report
            byte[] u_xml = System.Text.UnicodeEncoding.Unicode.GetBytes(BomTemplate.getTemplateXmlWithoutReportType(x));
            System.IO.MemoryStream newms = new System.IO.MemoryStream(u_xml);
            try
            {
                // NewReport clears the designer before the adjusted report is loaded.
                ardMain.NewReport();
                ardMain.LoadReport(newms);
            }
            catch (DataDynamics.ActiveReports.ReportException ex)
            {
                MessageBox.Show(ex.Message);

                newms.Close();
                return;
            }

            newms.Close();
        }


        #endregion

        /// <summary>
        /// Called before each designer layout change. After a failed template load,
        /// m_AllowChangesInDesigner is false and every change is refused.
        /// </summary>
        private void ardMain_LayoutChanging(object sender, DataDynamics.ActiveReports.Design.LayoutChangingArgs e)
        {
            //allow changes only whith the system we provide
            //for add a dataset if it doesn't exist
            e.AllowChange = m_AllowChangesInDesigner;
        }

        /// <summary>
        /// Cancels the designer's built-in menu and shows the menu built by selChangeMenuItems
        /// instead.
        /// </summary>
        private void ardMain_ContextMenuOpen(object sender, DataDynamics.ActiveReports.Design.ContextMenuOpenArgs e)
        {
            //do not show ardd menu
            e.Cancel = true;
            
            ardMain.ContextMenu = m_ContextMenu;
        }

        private void pgMain_Leave(object sender, System.EventArgs e)
        {
            //reset status of control in case user types invalid values close
            pgMain.Enabled = true;
        }

        /// <summary>
        /// Entering the grid disables it for read-only templates, so their properties cannot be
        /// edited. Leaving the grid turns it on again.
        /// </summary>
        private void pgMain_Enter(object sender, EventArgs e)
        {
            pgMain.Enabled = !m_BomTemplate.IsReadOnly;
        }

        /// <summary>
        /// Cancel button. FormClosing still runs the save prompt before the window closes.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Reads the selected GroupHeader's DataField, reduces it to a relative path and looks up
        /// its display name among the Detail tokens. It returns 1, with the name and the unchanged
        /// DataField in the ref arguments.
        /// </summary>
        private int getGroupingOfCurrentSection(ref string groupingRunname, ref string groupingXPath)
        {
            DataDynamics.ActiveReports.GroupHeader gh = (DataDynamics.ActiveReports.GroupHeader)ardMain.Selection[0];
            string xPath = gh.DataField;//it'll be something like this ../../MAProfile
            //replace ../ for /
            if (null != xPath)
            {
                // Paths pointing at MGroup are shown as MName.
                if (-1 < xPath.IndexOf("../MGroup"))
                {
                    // For example, "../MGroupX" becomes "../MName" here and "./MName" after the
                    // trim below.
                    xPath = "../MName";
                }
                // Everything up to and including the first dot of the last "../" is removed. For
                // example, "../../MAProfile" becomes "./MAProfile".
                int nPos = xPath.LastIndexOf("../");
                if (-1 < nPos)
                {
                    xPath = xPath.Substring(nPos + 1);
                }
            }

            System.Data.DataRowCollection AllTokens = null;
            // The Detail text tokens are loaded by ref and then searched for the trimmed path.
            BomDbAccess.LoadTokensFromAstorProject(eTokenType.kTxtDetail, ref AllTokens);

            //now get data
            string nameOfGroup = BomDbAccess.GetTokenDisplayString(xPath, ref AllTokens);

            groupingRunname = nameOfGroup;
            // The caller gets the DataField as stored, not the trimmed path used for the lookup.
            groupingXPath = gh.DataField;
            return 1;
        }

		private void btnOk_Click(object sender, EventArgs e)
		{
            // OK saves only when a template node is selected. The import path setting is saved in
            // every case.
            if (null != ReportList.SelectedNode && ReportList.SelectedNode.Level >= 3)
            {
                writeTemplateToDatabase();
            }
            //save data of unput
            AstBomReport.Properties.Settings.Default.PathImport = m_strPathImport;
            // Save writes the user settings, so the next session starts the import dialog from
            // this path.
            AstBomReport.Properties.Settings.Default.Save();
            DialogResult = DialogResult.OK;
            Close();
		}

        private void ReportList_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (MouseButtons.Right == e.Button)
            {
                // The tree menu opens only on a right-click of the template node that is already
                // selected, so it always acts on the template in memory.
                if (3 == e.Node.Level)
                {
                    if (ReportList.SelectedNode == e.Node)
                    {
                        if (m_BomTemplate.isValid())
                        {
                            deleteToolStripMenuItem.Enabled = !m_BomTemplate.IsReadOnly;
                            renameToolStripMenuItem.Enabled = !m_BomTemplate.IsReadOnly;
                            pageSetupToolStripMenuItem.Enabled = !m_BomTemplate.IsReadOnly && !m_BomTemplate.IsDstvTemplate;
                            reportContentsToolStripMenuItem.Enabled = !m_BomTemplate.IsDstvTemplate;
                            // Entries are enabled per template: delete and rename need a writable
                            // template, page setup a writable non-DSTV one, and report contents a
                            // non-DSTV one.
                            treeMenuStrip.Show(ReportList, e.Location);
                        }
                    }
                }
            }
            
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            copyTemplateToDatabase();
        }

        private void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            renameTemplate();
        }
        /// <summary>
        /// Renames the current template. After the dialog, pending edits are saved, then the new
        /// run name is saved, and the tree is rebuilt when that save returns 1.
        /// </summary>
        private void renameTemplate()
        {
            if (null == ReportList.SelectedNode)
            {
                return;
            }
            if (ReportList.SelectedNode.Level != 3)
            {
                return;
            }
            if (m_BomTemplate.IsReadOnly)
            {
                return;
            }

            //we're gonna show the dialog
            frmRenameTemplate dlg = new frmRenameTemplate(m_BomTemplate.Location, 
                                                          m_BomTemplate.TemplateRunName);
            DialogResult Result = dlg.ShowDialog();
            if (Result == DialogResult.OK)
            {
                //put it before do copy new name in template
                if (TemplateIsDirty)
                {
                    writeTemplateToDatabase();
                }
                //now only rename 
                m_BomTemplate.getTemplate().sRunName = dlg.RunName;
                int nResult = BomDbAccess.SaveTemplate(m_BomTemplate.Location, m_BomTemplate.getTemplate());
                if (1 == nResult)
                {
                    //change the tree selected node to show the modifications...
                    FillReportList();
                }
            }
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            deleteTemplateFromDatabase();
        }

        private void templateUnitsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            editTemplateUnits();
        }

        /// <summary>
        /// Same level-3 check and dirty marking as the PageSetup case of executeLayoutAction.
        /// </summary>
        private void pageSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (null == ReportList.SelectedNode)
            {
                return;
            }
            if (ReportList.SelectedNode.Level != 3)
            {
                return;
            }
            float nPreSize = ardMain.Report.PageSettings.PaperWidth;
            ardMain.ExecuteAction(DesignerAction.PageSetup);
            float nPostSize = ardMain.Report.PageSettings.PaperWidth;
            TemplateIsDirty = true;
        }

        private void reportContentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes the tree menu's position, as the toolbar paths pass their own positions.
            editReportContent(treeMenuStrip.Location);
        }
        /////////////////////////////////////////////////////////////
        //our functions
        ////////////////////////////////////////
       
        private eReportLocation getDsnForNode(ref TreeNode node)
        {
            //is there a root?
            eReportLocation eNodeDsn = eReportLocation.kAdvance;
            // Walks up to the root node. Roots are added in the order advance, user, project, so a
            // root index equal to kUser or kProject picks that location and any other index gives
            // kAdvance. The node is passed by ref but not reassigned.
            TreeNode parent = node.Parent;
            TreeNode current = node;
            while (null != parent)
            {
                current = parent;
                parent = current.Parent;
            }
            //current has the root node now
            switch ((eReportLocation)current.Index)
            {
                case eReportLocation.kUser:
                    eNodeDsn = eReportLocation.kUser;
                    break;
                case eReportLocation.kProject:
                    eNodeDsn = eReportLocation.kProject;
                    break;
            }
            return eNodeDsn;
        }

        /// <summary>
        /// Disposes the container that holds the image lists and menus, then lets the form dispose
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDesignerForm));
            this.tbbIncreaseVertSpace = new System.Windows.Forms.ToolBarButton();
            this.tbbMakeVertSpaceEqual = new System.Windows.Forms.ToolBarButton();
            this.tbbRemoveVertSpace = new System.Windows.Forms.ToolBarButton();
            this.tbbDecreaseVertSpace = new System.Windows.Forms.ToolBarButton();
            this.tbbDecreaseHorizSpace = new System.Windows.Forms.ToolBarButton();
            this.tbbIncreaseHorizSpace = new System.Windows.Forms.ToolBarButton();
            this.tbbLine5 = new System.Windows.Forms.ToolBarButton();
            this.tbbRemoveHorizSpace = new System.Windows.Forms.ToolBarButton();
            this.tbbLine6 = new System.Windows.Forms.ToolBarButton();
            this.fieldContent = new System.Windows.Forms.ToolBarButton();
            this.tbbSendToBack = new System.Windows.Forms.ToolBarButton();
            this.pnlPropertiesMain = new System.Windows.Forms.Panel();
            this.pnlProperties = new System.Windows.Forms.Panel();
            this.ReportList = new System.Windows.Forms.TreeView();
            this.imgLayout = new System.Windows.Forms.ImageList(this.components);
            this.sptProperties = new System.Windows.Forms.Splitter();
            this.pnlReportContents = new System.Windows.Forms.Panel();
            this.pgMain = new System.Windows.Forms.PropertyGrid();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.pnlTools = new System.Windows.Forms.Panel();
            this.tlbARToolbox = new System.Windows.Forms.ToolBar();
            this.tbbPointer = new System.Windows.Forms.ToolBarButton();
            this.tbbLabel = new System.Windows.Forms.ToolBarButton();
            this.tbbTextBox = new System.Windows.Forms.ToolBarButton();
            this.tbbCheckBox = new System.Windows.Forms.ToolBarButton();
            this.tbbPicture = new System.Windows.Forms.ToolBarButton();
            this.tbbShape = new System.Windows.Forms.ToolBarButton();
            this.tbbLine = new System.Windows.Forms.ToolBarButton();
            this.tbbRichTextBox = new System.Windows.Forms.ToolBarButton();
            this.tbbSubreport = new System.Windows.Forms.ToolBarButton();
            this.tbbPageBreak = new System.Windows.Forms.ToolBarButton();
            this.tbbBarcode = new System.Windows.Forms.ToolBarButton();
            this.tbbChart = new System.Windows.Forms.ToolBarButton();
            this.imgToolbox = new System.Windows.Forms.ImageList(this.components);
            this.tlbTemplateProp = new System.Windows.Forms.ToolBar();
            this.saveTemplate = new System.Windows.Forms.ToolBarButton();
            this.copyTemplate = new System.Windows.Forms.ToolBarButton();
            this.deleteTemplate = new System.Windows.Forms.ToolBarButton();
            this.templateUnits = new System.Windows.Forms.ToolBarButton();
            this.pageSetup = new System.Windows.Forms.ToolBarButton();
            this.reportContent = new System.Windows.Forms.ToolBarButton();
            this.toolImport = new System.Windows.Forms.ToolBarButton();
            this.toolExport = new System.Windows.Forms.ToolBarButton();
            this.toolBarSeparator = new System.Windows.Forms.ToolBarButton();
            this.btnZoomIn = new System.Windows.Forms.ToolBarButton();
            this.zoomOut = new System.Windows.Forms.ToolBarButton();
            this.btnSelectXSLFile = new System.Windows.Forms.ToolBarButton();
            this.btnOk = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnUse = new System.Windows.Forms.Button();
            this.ardMain = new DataDynamics.ActiveReports.Design.Designer();
            this.listTemplates = new System.Windows.Forms.ListView();
            this.name = new System.Windows.Forms.ColumnHeader();
            this.key = new System.Windows.Forms.ColumnHeader();
            this.tbbCenterVert = new System.Windows.Forms.ToolBarButton();
            this.tbbCenterHoriz = new System.Windows.Forms.ToolBarButton();
            this.tbbBringToFront = new System.Windows.Forms.ToolBarButton();
            this.tbbLine7 = new System.Windows.Forms.ToolBarButton();
            this.tbbMakeHorizSpaceEqual = new System.Windows.Forms.ToolBarButton();
            this.tbbLine2 = new System.Windows.Forms.ToolBarButton();
            this.tbbAlignRights = new System.Windows.Forms.ToolBarButton();
            this.tbbAlignLefts = new System.Windows.Forms.ToolBarButton();
            this.tbbLine1 = new System.Windows.Forms.ToolBarButton();
            this.tbbAlignCenters = new System.Windows.Forms.ToolBarButton();
            this.tbbAlignTops = new System.Windows.Forms.ToolBarButton();
            this.tbbMakeSameHeight = new System.Windows.Forms.ToolBarButton();
            this.tbbSizeToGrid = new System.Windows.Forms.ToolBarButton();
            this.tbbLine4 = new System.Windows.Forms.ToolBarButton();
            this.tbbMakeSameSize = new System.Windows.Forms.ToolBarButton();
            this.tbbAlignBottoms = new System.Windows.Forms.ToolBarButton();
            this.tbbAlignMiddles = new System.Windows.Forms.ToolBarButton();
            this.tbbMakeSameWidth = new System.Windows.Forms.ToolBarButton();
            this.tbbLine3 = new System.Windows.Forms.ToolBarButton();
            this.tbbAlignToGrid = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton21 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton20 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton23 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton22 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton19 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton24 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton30 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton29 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton32 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton31 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton26 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton25 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton28 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton27 = new System.Windows.Forms.ToolBarButton();
            this.mnuSaveLayout = new System.Windows.Forms.MenuItem();
            this.mnuPageSetup = new System.Windows.Forms.MenuItem();
            this.mnuSep2 = new System.Windows.Forms.MenuItem();
            this.mnuSep3 = new System.Windows.Forms.MenuItem();
            this.menuUnitsOfTemplate = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.mnuReportContent = new System.Windows.Forms.MenuItem();
            this.tlbReport = new System.Windows.Forms.ToolBar();
            this.tbbLine8 = new System.Windows.Forms.ToolBarButton();
            this.tbbViewGrid = new System.Windows.Forms.ToolBarButton();
            this.tbbLine9 = new System.Windows.Forms.ToolBarButton();
            this.tbbBold = new System.Windows.Forms.ToolBarButton();
            this.tbbItalic = new System.Windows.Forms.ToolBarButton();
            this.tbbUnderline = new System.Windows.Forms.ToolBarButton();
            this.tbbLine10 = new System.Windows.Forms.ToolBarButton();
            this.tbbAlignLeft = new System.Windows.Forms.ToolBarButton();
            this.tbbCenter = new System.Windows.Forms.ToolBarButton();
            this.tbbAlignRight = new System.Windows.Forms.ToolBarButton();
            this.tbbJustify = new System.Windows.Forms.ToolBarButton();
            this.tbbLine11 = new System.Windows.Forms.ToolBarButton();
            this.tbbBullets = new System.Windows.Forms.ToolBarButton();
            this.tbbDecreaseIndent = new System.Windows.Forms.ToolBarButton();
            this.tbbIncreaseIndent = new System.Windows.Forms.ToolBarButton();
            this.imgReport = new System.Windows.Forms.ImageList(this.components);
            this.mnuFile = new System.Windows.Forms.MenuItem();
            this.mnuCopyTemplate = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuImportTemplates = new System.Windows.Forms.MenuItem();
            this.menuExportTemplates = new System.Windows.Forms.MenuItem();
            this.mnuExit = new System.Windows.Forms.MenuItem();
            this.mnuMain = new System.Windows.Forms.MainMenu(this.components);
            this.toolBarButton33 = new System.Windows.Forms.ToolBarButton();
            this.tlbLayout = new System.Windows.Forms.ToolBar();
            this.toolBarButton39 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton38 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton41 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton40 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton35 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton34 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton37 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton36 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton47 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton46 = new System.Windows.Forms.ToolBarButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.toolBarButton48 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton43 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton42 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton45 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton44 = new System.Windows.Forms.ToolBarButton();
            this.treeMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.templateUnitsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.pageSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.reportContentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmDstvControl = new frmDstvControl();
            this.pnlPropertiesMain.SuspendLayout();
            this.pnlProperties.SuspendLayout();
            this.pnlReportContents.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.pnlTools.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.treeMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbbIncreaseVertSpace
            // 
            resources.ApplyResources(this.tbbIncreaseVertSpace, "tbbIncreaseVertSpace");
            this.tbbIncreaseVertSpace.Name = "tbbIncreaseVertSpace";
            this.tbbIncreaseVertSpace.Tag = "IncreaseVertSpace";
            // 
            // tbbMakeVertSpaceEqual
            // 
            resources.ApplyResources(this.tbbMakeVertSpaceEqual, "tbbMakeVertSpaceEqual");
            this.tbbMakeVertSpaceEqual.Name = "tbbMakeVertSpaceEqual";
            this.tbbMakeVertSpaceEqual.Tag = "MakeVertSpaceEqual";
            // 
            // tbbRemoveVertSpace
            // 
            resources.ApplyResources(this.tbbRemoveVertSpace, "tbbRemoveVertSpace");
            this.tbbRemoveVertSpace.Name = "tbbRemoveVertSpace";
            this.tbbRemoveVertSpace.Tag = "RemoveVertSpace";
            // 
            // tbbDecreaseVertSpace
            // 
            resources.ApplyResources(this.tbbDecreaseVertSpace, "tbbDecreaseVertSpace");
            this.tbbDecreaseVertSpace.Name = "tbbDecreaseVertSpace";
            this.tbbDecreaseVertSpace.Tag = "DecreaseVertSpace";
            // 
            // tbbDecreaseHorizSpace
            // 
            resources.ApplyResources(this.tbbDecreaseHorizSpace, "tbbDecreaseHorizSpace");
            this.tbbDecreaseHorizSpace.Name = "tbbDecreaseHorizSpace";
            this.tbbDecreaseHorizSpace.Tag = "DecreaseHorizSpace";
            // 
            // tbbIncreaseHorizSpace
            // 
            resources.ApplyResources(this.tbbIncreaseHorizSpace, "tbbIncreaseHorizSpace");
            this.tbbIncreaseHorizSpace.Name = "tbbIncreaseHorizSpace";
            this.tbbIncreaseHorizSpace.Tag = "IncreaseHorizSpace";
            // 
            // tbbLine5
            // 
            this.tbbLine5.Name = "tbbLine5";
            this.tbbLine5.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // tbbRemoveHorizSpace
            // 
            resources.ApplyResources(this.tbbRemoveHorizSpace, "tbbRemoveHorizSpace");
            this.tbbRemoveHorizSpace.Name = "tbbRemoveHorizSpace";
            this.tbbRemoveHorizSpace.Tag = "RemoveHorizSpace";
            // 
            // tbbLine6
            // 
            this.tbbLine6.Name = "tbbLine6";
            this.tbbLine6.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // fieldContent
            // 
            resources.ApplyResources(this.fieldContent, "fieldContent");
            this.fieldContent.Name = "fieldContent";
            this.fieldContent.Tag = "SingleFieldContent";
            // 
            // tbbSendToBack
            // 
            resources.ApplyResources(this.tbbSendToBack, "tbbSendToBack");
            this.tbbSendToBack.Name = "tbbSendToBack";
            this.tbbSendToBack.Tag = "SendToBack";
            // 
            // pnlPropertiesMain
            // 
            this.pnlPropertiesMain.Controls.Add(this.pnlProperties);
            this.pnlPropertiesMain.Controls.Add(this.sptProperties);
            this.pnlPropertiesMain.Controls.Add(this.pnlReportContents);
            resources.ApplyResources(this.pnlPropertiesMain, "pnlPropertiesMain");
            this.pnlPropertiesMain.Name = "pnlPropertiesMain";
            // 
            // pnlProperties
            // 
            this.pnlProperties.Controls.Add(this.ReportList);
            resources.ApplyResources(this.pnlProperties, "pnlProperties");
            this.pnlProperties.Name = "pnlProperties";
            // 
            // ReportList
            // 
            resources.ApplyResources(this.ReportList, "ReportList");
            this.ReportList.HideSelection = false;
            this.ReportList.ImageList = this.imgLayout;
            this.ReportList.Name = "ReportList";
            this.ReportList.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.ReportList_NodeMouseClick);
            this.ReportList.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.ReportList_BeforeSelect);
            // 
            // imgLayout
            // 
            this.imgLayout.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgLayout.ImageStream")));
            this.imgLayout.TransparentColor = System.Drawing.Color.Transparent;
            this.imgLayout.Images.SetKeyName(0, "");
            this.imgLayout.Images.SetKeyName(1, "");
            this.imgLayout.Images.SetKeyName(2, "");
            this.imgLayout.Images.SetKeyName(3, "");
            this.imgLayout.Images.SetKeyName(4, "");
            this.imgLayout.Images.SetKeyName(5, "");
            this.imgLayout.Images.SetKeyName(6, "");
            this.imgLayout.Images.SetKeyName(7, "");
            this.imgLayout.Images.SetKeyName(8, "");
            this.imgLayout.Images.SetKeyName(9, "");
            this.imgLayout.Images.SetKeyName(10, "");
            this.imgLayout.Images.SetKeyName(11, "");
            this.imgLayout.Images.SetKeyName(12, "");
            this.imgLayout.Images.SetKeyName(13, "");
            this.imgLayout.Images.SetKeyName(14, "");
            this.imgLayout.Images.SetKeyName(15, "");
            this.imgLayout.Images.SetKeyName(16, "");
            this.imgLayout.Images.SetKeyName(17, "");
            this.imgLayout.Images.SetKeyName(18, "");
            this.imgLayout.Images.SetKeyName(19, "");
            this.imgLayout.Images.SetKeyName(20, "");
            this.imgLayout.Images.SetKeyName(21, "");
            this.imgLayout.Images.SetKeyName(22, "");
            this.imgLayout.Images.SetKeyName(23, "OK.png");
            this.imgLayout.Images.SetKeyName(24, "empty.png");
            this.imgLayout.Images.SetKeyName(25, "");
            this.imgLayout.Images.SetKeyName(26, "");
            this.imgLayout.Images.SetKeyName(27, "reportContents.png");
            this.imgLayout.Images.SetKeyName(28, "copyTemplate.png");
            this.imgLayout.Images.SetKeyName(29, "toolExport.png");
            this.imgLayout.Images.SetKeyName(30, "toolImport.png");
            this.imgLayout.Images.SetKeyName(31, "pageSetup.png");
            this.imgLayout.Images.SetKeyName(32, "saveTemplate.png");
            this.imgLayout.Images.SetKeyName(33, "templateUnits.png");
            this.imgLayout.Images.SetKeyName(34, "zoomIn.png");
            this.imgLayout.Images.SetKeyName(35, "zoomOut.png");
            this.imgLayout.Images.SetKeyName(36, "fContent.png");
            this.imgLayout.Images.SetKeyName(37, "deleteTemplate.png");
            this.imgLayout.Images.SetKeyName(38, "xsl2.png");
            this.imgLayout.Images.SetKeyName(39, "arrow.ico");
            this.imgLayout.Images.SetKeyName(40, "Beams.ico");
            this.imgLayout.Images.SetKeyName(41, "Plates.ico");
            this.imgLayout.Images.SetKeyName(42, "Bolts.ico");
            this.imgLayout.Images.SetKeyName(43, "BoltsOnSite.ico");
            this.imgLayout.Images.SetKeyName(44, "ExplodedBolts.ico");
            this.imgLayout.Images.SetKeyName(45, "Connectors.ico");
            this.imgLayout.Images.SetKeyName(46, "Unselect.ico");
            this.imgLayout.Images.SetKeyName(47, "Select.ico");
            // 
            // sptProperties
            // 
            resources.ApplyResources(this.sptProperties, "sptProperties");
            this.sptProperties.Name = "sptProperties";
            this.sptProperties.TabStop = false;
            // 
            // pnlReportContents
            // 
            this.pnlReportContents.Controls.Add(this.pgMain);
            resources.ApplyResources(this.pnlReportContents, "pnlReportContents");
            this.pnlReportContents.Name = "pnlReportContents";
            // 
            // pgMain
            // 
            resources.ApplyResources(this.pgMain, "pgMain");
            this.pgMain.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.pgMain.Name = "pgMain";
            this.pgMain.PropertySort = System.Windows.Forms.PropertySort.Alphabetical;
            this.pgMain.Enter += new System.EventHandler(this.pgMain_Enter);
            this.pgMain.Leave += new System.EventHandler(this.pgMain_Leave);
            // 
            // splitContainer2
            // 
            resources.ApplyResources(this.splitContainer2, "splitContainer2");
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.pnlPropertiesMain);
            this.splitContainer2.Panel1.Controls.Add(this.pnlTools);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.btnOk);
            this.splitContainer2.Panel2.Controls.Add(this.button1);
            this.splitContainer2.Panel2.Controls.Add(this.btnUse);
            this.splitContainer2.Panel2.Controls.Add(this.ardMain);
            this.splitContainer2.Panel2.Controls.Add(this.listTemplates);
            this.splitContainer2.Panel2.Controls.Add(this.frmDstvControl);
            this.splitContainer2.TabStop = false;
            // 
            // pnlTools
            // 
            this.pnlTools.Controls.Add(this.tlbARToolbox);
            this.pnlTools.Controls.Add(this.tlbTemplateProp);
            resources.ApplyResources(this.pnlTools, "pnlTools");
            this.pnlTools.Name = "pnlTools";
            // 
            // tlbARToolbox
            // 
            resources.ApplyResources(this.tlbARToolbox, "tlbARToolbox");
            this.tlbARToolbox.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.tbbPointer,
            this.tbbLabel,
            this.tbbTextBox,
            this.tbbCheckBox,
            this.tbbPicture,
            this.tbbShape,
            this.tbbLine,
            this.tbbRichTextBox,
            this.tbbSubreport,
            this.tbbPageBreak,
            this.tbbBarcode,
            this.tbbChart});
            this.tlbARToolbox.ImageList = this.imgToolbox;
            this.tlbARToolbox.Name = "tlbARToolbox";
            this.tlbARToolbox.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tlbARToolbox_ButtonClick);
            // 
            // tbbPointer
            // 
            resources.ApplyResources(this.tbbPointer, "tbbPointer");
            // 
            // tbbLabel
            // 
            resources.ApplyResources(this.tbbLabel, "tbbLabel");
            // 
            // tbbTextBox
            // 
            resources.ApplyResources(this.tbbTextBox, "tbbTextBox");
            // 
            // tbbCheckBox
            // 
            resources.ApplyResources(this.tbbCheckBox, "tbbCheckBox");
            // 
            // tbbPicture
            // 
            resources.ApplyResources(this.tbbPicture, "tbbPicture");
            // 
            // tbbShape
            // 
            resources.ApplyResources(this.tbbShape, "tbbShape");
            // 
            // tbbLine
            // 
            resources.ApplyResources(this.tbbLine, "tbbLine");
            // 
            // tbbRichTextBox
            // 
            resources.ApplyResources(this.tbbRichTextBox, "tbbRichTextBox");
            // 
            // tbbSubreport
            // 
            resources.ApplyResources(this.tbbSubreport, "tbbSubreport");
            // 
            // tbbPageBreak
            // 
            resources.ApplyResources(this.tbbPageBreak, "tbbPageBreak");
            // 
            // tbbBarcode
            // 
            resources.ApplyResources(this.tbbBarcode, "tbbBarcode");
            // 
            // tbbChart
            // 
            resources.ApplyResources(this.tbbChart, "tbbChart");
            // 
            // imgToolbox
            // 
            this.imgToolbox.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgToolbox.ImageStream")));
            this.imgToolbox.TransparentColor = System.Drawing.Color.Transparent;
            this.imgToolbox.Images.SetKeyName(0, "");
            this.imgToolbox.Images.SetKeyName(1, "");
            this.imgToolbox.Images.SetKeyName(2, "");
            this.imgToolbox.Images.SetKeyName(3, "");
            this.imgToolbox.Images.SetKeyName(4, "");
            this.imgToolbox.Images.SetKeyName(5, "");
            this.imgToolbox.Images.SetKeyName(6, "");
            this.imgToolbox.Images.SetKeyName(7, "");
            this.imgToolbox.Images.SetKeyName(8, "");
            this.imgToolbox.Images.SetKeyName(9, "");
            this.imgToolbox.Images.SetKeyName(10, "");
            this.imgToolbox.Images.SetKeyName(11, "");
            // 
            // tlbTemplateProp
            // 
            resources.ApplyResources(this.tlbTemplateProp, "tlbTemplateProp");
            this.tlbTemplateProp.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.saveTemplate,
            this.copyTemplate,
            this.deleteTemplate,
            this.templateUnits,
            this.pageSetup,
            this.reportContent,
            this.toolImport,
            this.toolExport,
            this.toolBarSeparator,
            this.btnZoomIn,
            this.zoomOut,
            this.btnSelectXSLFile});
            this.tlbTemplateProp.ImageList = this.imgLayout;
            this.tlbTemplateProp.Name = "tlbTemplateProp";
            this.tlbTemplateProp.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tlbTemplateProp_ButtonClick);
            // 
            // saveTemplate
            // 
            resources.ApplyResources(this.saveTemplate, "saveTemplate");
            // 
            // copyTemplate
            // 
            resources.ApplyResources(this.copyTemplate, "copyTemplate");
            // 
            // deleteTemplate
            // 
            resources.ApplyResources(this.deleteTemplate, "deleteTemplate");
            // 
            // templateUnits
            // 
            resources.ApplyResources(this.templateUnits, "templateUnits");
            // 
            // pageSetup
            // 
            resources.ApplyResources(this.pageSetup, "pageSetup");
            // 
            // reportContent
            // 
            resources.ApplyResources(this.reportContent, "reportContent");
            // 
            // toolImport
            // 
            resources.ApplyResources(this.toolImport, "toolImport");
            // 
            // toolExport
            // 
            resources.ApplyResources(this.toolExport, "toolExport");
            // 
            // toolBarSeparator
            // 
            resources.ApplyResources(this.toolBarSeparator, "toolBarSeparator");
            // 
            // btnZoomIn
            // 
            resources.ApplyResources(this.btnZoomIn, "btnZoomIn");
            // 
            // zoomOut
            // 
            resources.ApplyResources(this.zoomOut, "zoomOut");
            // 
            // btnSelectXSLFile
            // 
            resources.ApplyResources(this.btnSelectXSLFile, "btnSelectXSLFile");
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnUse
            // 
            resources.ApplyResources(this.btnUse, "btnUse");
            this.btnUse.Name = "btnUse";
            this.btnUse.UseVisualStyleBackColor = true;
            this.btnUse.Click += new System.EventHandler(this.btnUse_Click);
            // 
            // ardMain
            // 
            resources.ApplyResources(this.ardMain, "ardMain");
            this.ardMain.EnableScripting = false;
            this.ardMain.IsDirty = false;
            this.ardMain.LockControls = false;
            this.ardMain.Name = "ardMain";
            this.ardMain.PropertyGrid = null;
            this.ardMain.ReportTabsVisible = true;
            this.ardMain.ShowDataSourceIcon = false;
            this.ardMain.Toolbox = null;
            this.ardMain.ToolBoxItem = null;
            this.ardMain.LayoutChanging += new DataDynamics.ActiveReports.Design.LayoutChangingEventHandler(this.ardMain_LayoutChanging);
            this.ardMain.SelectionChanged += new DataDynamics.ActiveReports.Design.SelectionChangedEventHandler(this.ardMain_SelectionChanged);
            this.ardMain.Load += new System.EventHandler(this.ardMain_Load);
            this.ardMain.StatusChanged += new DataDynamics.ActiveReports.Design.StatusChangedEventHandler(this.ardMain_StatusChanged);
            this.ardMain.ContextMenuOpen += new DataDynamics.ActiveReports.Design.ContextMenuOpenEventHandler(this.ardMain_ContextMenuOpen);
            this.ardMain.LayoutChanged += new DataDynamics.ActiveReports.Design.LayoutChangedEventHandler(this.ardMain_LayoutChanged);
            // 
            // listTemplates
            // 
            this.listTemplates.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.name,
            this.key});
            resources.ApplyResources(this.listTemplates, "listTemplates");
            this.listTemplates.FullRowSelect = true;
            this.listTemplates.Name = "listTemplates";
            this.listTemplates.SmallImageList = this.imgLayout;
            this.listTemplates.UseCompatibleStateImageBehavior = false;
            this.listTemplates.View = System.Windows.Forms.View.Details;
            this.listTemplates.SelectedIndexChanged += new System.EventHandler(this.listTemplates_SelectedIndexChanged);
            // 
            // name
            // 
            resources.ApplyResources(this.name, "name");
            // 
            // key
            // 
            resources.ApplyResources(this.key, "key");
            // 
            // tbbCenterVert
            // 
            resources.ApplyResources(this.tbbCenterVert, "tbbCenterVert");
            this.tbbCenterVert.Name = "tbbCenterVert";
            this.tbbCenterVert.Tag = "AdjustBomOnDrawing";
            // 
            // tbbCenterHoriz
            // 
            resources.ApplyResources(this.tbbCenterHoriz, "tbbCenterHoriz");
            this.tbbCenterHoriz.Name = "tbbCenterHoriz";
            this.tbbCenterHoriz.Tag = "CenterHoriz";
            // 
            // tbbBringToFront
            // 
            resources.ApplyResources(this.tbbBringToFront, "tbbBringToFront");
            this.tbbBringToFront.Name = "tbbBringToFront";
            this.tbbBringToFront.Tag = "BringToFront";
            // 
            // tbbLine7
            // 
            this.tbbLine7.Name = "tbbLine7";
            this.tbbLine7.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // tbbMakeHorizSpaceEqual
            // 
            resources.ApplyResources(this.tbbMakeHorizSpaceEqual, "tbbMakeHorizSpaceEqual");
            this.tbbMakeHorizSpaceEqual.Name = "tbbMakeHorizSpaceEqual";
            this.tbbMakeHorizSpaceEqual.Tag = "MakeHorizSpaceEqual";
            // 
            // tbbLine2
            // 
            this.tbbLine2.Name = "tbbLine2";
            this.tbbLine2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // tbbAlignRights
            // 
            resources.ApplyResources(this.tbbAlignRights, "tbbAlignRights");
            this.tbbAlignRights.Name = "tbbAlignRights";
            this.tbbAlignRights.Tag = "AlignRights";
            // 
            // tbbAlignLefts
            // 
            resources.ApplyResources(this.tbbAlignLefts, "tbbAlignLefts");
            this.tbbAlignLefts.Name = "tbbAlignLefts";
            this.tbbAlignLefts.Tag = "AlignLefts";
            // 
            // tbbLine1
            // 
            this.tbbLine1.Name = "tbbLine1";
            this.tbbLine1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // tbbAlignCenters
            // 
            resources.ApplyResources(this.tbbAlignCenters, "tbbAlignCenters");
            this.tbbAlignCenters.Name = "tbbAlignCenters";
            this.tbbAlignCenters.Tag = "AlignCenters";
            // 
            // tbbAlignTops
            // 
            resources.ApplyResources(this.tbbAlignTops, "tbbAlignTops");
            this.tbbAlignTops.Name = "tbbAlignTops";
            this.tbbAlignTops.Tag = "AlignTops";
            // 
            // tbbMakeSameHeight
            // 
            resources.ApplyResources(this.tbbMakeSameHeight, "tbbMakeSameHeight");
            this.tbbMakeSameHeight.Name = "tbbMakeSameHeight";
            this.tbbMakeSameHeight.Tag = "MakeSameHeight";
            // 
            // tbbSizeToGrid
            // 
            resources.ApplyResources(this.tbbSizeToGrid, "tbbSizeToGrid");
            this.tbbSizeToGrid.Name = "tbbSizeToGrid";
            this.tbbSizeToGrid.Tag = "SizeToGrid";
            // 
            // tbbLine4
            // 
            this.tbbLine4.Name = "tbbLine4";
            this.tbbLine4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // tbbMakeSameSize
            // 
            resources.ApplyResources(this.tbbMakeSameSize, "tbbMakeSameSize");
            this.tbbMakeSameSize.Name = "tbbMakeSameSize";
            this.tbbMakeSameSize.Tag = "MakeSameSize";
            // 
            // tbbAlignBottoms
            // 
            resources.ApplyResources(this.tbbAlignBottoms, "tbbAlignBottoms");
            this.tbbAlignBottoms.Name = "tbbAlignBottoms";
            this.tbbAlignBottoms.Tag = "AlignBottoms";
            // 
            // tbbAlignMiddles
            // 
            resources.ApplyResources(this.tbbAlignMiddles, "tbbAlignMiddles");
            this.tbbAlignMiddles.Name = "tbbAlignMiddles";
            this.tbbAlignMiddles.Tag = "AlignMiddles";
            // 
            // tbbMakeSameWidth
            // 
            resources.ApplyResources(this.tbbMakeSameWidth, "tbbMakeSameWidth");
            this.tbbMakeSameWidth.Name = "tbbMakeSameWidth";
            this.tbbMakeSameWidth.Tag = "MakeSameWidth";
            // 
            // tbbLine3
            // 
            this.tbbLine3.Name = "tbbLine3";
            this.tbbLine3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // tbbAlignToGrid
            // 
            resources.ApplyResources(this.tbbAlignToGrid, "tbbAlignToGrid");
            this.tbbAlignToGrid.Name = "tbbAlignToGrid";
            this.tbbAlignToGrid.Tag = "AlignToGrid";
            // 
            // toolBarButton21
            // 
            this.toolBarButton21.Name = "toolBarButton21";
            // 
            // toolBarButton20
            // 
            this.toolBarButton20.Name = "toolBarButton20";
            // 
            // toolBarButton23
            // 
            this.toolBarButton23.Name = "toolBarButton23";
            // 
            // toolBarButton22
            // 
            this.toolBarButton22.Name = "toolBarButton22";
            // 
            // toolBarButton19
            // 
            this.toolBarButton19.Name = "toolBarButton19";
            // 
            // toolBarButton24
            // 
            this.toolBarButton24.Name = "toolBarButton24";
            // 
            // toolBarButton30
            // 
            this.toolBarButton30.Name = "toolBarButton30";
            // 
            // toolBarButton29
            // 
            this.toolBarButton29.Name = "toolBarButton29";
            // 
            // toolBarButton32
            // 
            this.toolBarButton32.Name = "toolBarButton32";
            // 
            // toolBarButton31
            // 
            this.toolBarButton31.Name = "toolBarButton31";
            // 
            // toolBarButton26
            // 
            this.toolBarButton26.Name = "toolBarButton26";
            // 
            // toolBarButton25
            // 
            this.toolBarButton25.Name = "toolBarButton25";
            // 
            // toolBarButton28
            // 
            this.toolBarButton28.Name = "toolBarButton28";
            // 
            // toolBarButton27
            // 
            this.toolBarButton27.Name = "toolBarButton27";
            // 
            // mnuSaveLayout
            // 
            this.mnuSaveLayout.Index = 0;
            resources.ApplyResources(this.mnuSaveLayout, "mnuSaveLayout");
            this.mnuSaveLayout.Click += new System.EventHandler(this.mnuSaveLayout_Click);
            // 
            // mnuPageSetup
            // 
            this.mnuPageSetup.Index = 6;
            resources.ApplyResources(this.mnuPageSetup, "mnuPageSetup");
            this.mnuPageSetup.Click += new System.EventHandler(this.mnuPageSetup_Click);
            // 
            // mnuSep2
            // 
            this.mnuSep2.Index = 5;
            resources.ApplyResources(this.mnuSep2, "mnuSep2");
            // 
            // mnuSep3
            // 
            this.mnuSep3.Index = 7;
            resources.ApplyResources(this.mnuSep3, "mnuSep3");
            // 
            // menuUnitsOfTemplate
            // 
            this.menuUnitsOfTemplate.Index = 0;
            resources.ApplyResources(this.menuUnitsOfTemplate, "menuUnitsOfTemplate");
            this.menuUnitsOfTemplate.Click += new System.EventHandler(this.menuUnitsOfTemplate_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 1;
            this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuUnitsOfTemplate,
            this.mnuReportContent});
            resources.ApplyResources(this.menuItem1, "menuItem1");
            // 
            // mnuReportContent
            // 
            this.mnuReportContent.Index = 1;
            resources.ApplyResources(this.mnuReportContent, "mnuReportContent");
            this.mnuReportContent.Click += new System.EventHandler(this.mnuReportContent_Click);
            // 
            // tlbReport
            // 
            resources.ApplyResources(this.tlbReport, "tlbReport");
            this.tlbReport.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.tbbLine8,
            this.tbbViewGrid,
            this.tbbLine9,
            this.tbbBold,
            this.tbbItalic,
            this.tbbUnderline,
            this.tbbLine10,
            this.tbbAlignLeft,
            this.tbbCenter,
            this.tbbAlignRight,
            this.tbbJustify,
            this.tbbLine11,
            this.tbbBullets,
            this.tbbDecreaseIndent,
            this.tbbIncreaseIndent});
            this.tlbReport.ImageList = this.imgReport;
            this.tlbReport.Name = "tlbReport";
            this.tlbReport.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tlbReport_ButtonClick);
            // 
            // tbbLine8
            // 
            resources.ApplyResources(this.tbbLine8, "tbbLine8");
            // 
            // tbbViewGrid
            // 
            resources.ApplyResources(this.tbbViewGrid, "tbbViewGrid");
            // 
            // tbbLine9
            // 
            resources.ApplyResources(this.tbbLine9, "tbbLine9");
            // 
            // tbbBold
            // 
            resources.ApplyResources(this.tbbBold, "tbbBold");
            // 
            // tbbItalic
            // 
            resources.ApplyResources(this.tbbItalic, "tbbItalic");
            // 
            // tbbUnderline
            // 
            resources.ApplyResources(this.tbbUnderline, "tbbUnderline");
            // 
            // tbbLine10
            // 
            resources.ApplyResources(this.tbbLine10, "tbbLine10");
            // 
            // tbbAlignLeft
            // 
            resources.ApplyResources(this.tbbAlignLeft, "tbbAlignLeft");
            // 
            // tbbCenter
            // 
            resources.ApplyResources(this.tbbCenter, "tbbCenter");
            // 
            // tbbAlignRight
            // 
            resources.ApplyResources(this.tbbAlignRight, "tbbAlignRight");
            // 
            // tbbJustify
            // 
            resources.ApplyResources(this.tbbJustify, "tbbJustify");
            // 
            // tbbLine11
            // 
            resources.ApplyResources(this.tbbLine11, "tbbLine11");
            // 
            // tbbBullets
            // 
            resources.ApplyResources(this.tbbBullets, "tbbBullets");
            // 
            // tbbDecreaseIndent
            // 
            resources.ApplyResources(this.tbbDecreaseIndent, "tbbDecreaseIndent");
            // 
            // tbbIncreaseIndent
            // 
            resources.ApplyResources(this.tbbIncreaseIndent, "tbbIncreaseIndent");
            // 
            // imgReport
            // 
            this.imgReport.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgReport.ImageStream")));
            this.imgReport.TransparentColor = System.Drawing.Color.Transparent;
            this.imgReport.Images.SetKeyName(0, "");
            this.imgReport.Images.SetKeyName(1, "");
            this.imgReport.Images.SetKeyName(2, "");
            this.imgReport.Images.SetKeyName(3, "");
            this.imgReport.Images.SetKeyName(4, "");
            this.imgReport.Images.SetKeyName(5, "");
            this.imgReport.Images.SetKeyName(6, "");
            this.imgReport.Images.SetKeyName(7, "");
            this.imgReport.Images.SetKeyName(8, "");
            this.imgReport.Images.SetKeyName(9, "");
            this.imgReport.Images.SetKeyName(10, "");
            this.imgReport.Images.SetKeyName(11, "");
            this.imgReport.Images.SetKeyName(12, "");
            this.imgReport.Images.SetKeyName(13, "App.ico");
            this.imgReport.Images.SetKeyName(14, "rpx.ico");
            this.imgReport.Images.SetKeyName(15, "export.bmp");
            // 
            // mnuFile
            // 
            this.mnuFile.Index = 0;
            this.mnuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuSaveLayout,
            this.mnuCopyTemplate,
            this.menuItem3,
            this.menuImportTemplates,
            this.menuExportTemplates,
            this.mnuSep2,
            this.mnuPageSetup,
            this.mnuSep3,
            this.mnuExit});
            resources.ApplyResources(this.mnuFile, "mnuFile");
            // 
            // mnuCopyTemplate
            // 
            this.mnuCopyTemplate.Index = 1;
            resources.ApplyResources(this.mnuCopyTemplate, "mnuCopyTemplate");
            this.mnuCopyTemplate.Click += new System.EventHandler(this.mnuCopyTemplate_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 2;
            resources.ApplyResources(this.menuItem3, "menuItem3");
            // 
            // menuImportTemplates
            // 
            this.menuImportTemplates.Index = 3;
            resources.ApplyResources(this.menuImportTemplates, "menuImportTemplates");
            this.menuImportTemplates.Click += new System.EventHandler(this.menuImportTemplates_Click);
            // 
            // menuExportTemplates
            // 
            this.menuExportTemplates.Index = 4;
            resources.ApplyResources(this.menuExportTemplates, "menuExportTemplates");
            this.menuExportTemplates.Click += new System.EventHandler(this.menuExportTemplates_Click);
            // 
            // mnuExit
            // 
            this.mnuExit.Index = 8;
            resources.ApplyResources(this.mnuExit, "mnuExit");
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // mnuMain
            // 
            this.mnuMain.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuFile,
            this.menuItem1});
            // 
            // toolBarButton33
            // 
            this.toolBarButton33.Name = "toolBarButton33";
            // 
            // tlbLayout
            // 
            resources.ApplyResources(this.tlbLayout, "tlbLayout");
            this.tlbLayout.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.tbbAlignToGrid,
            this.tbbLine1,
            this.tbbAlignLefts,
            this.tbbAlignCenters,
            this.tbbAlignRights,
            this.tbbLine2,
            this.tbbAlignTops,
            this.tbbAlignMiddles,
            this.tbbAlignBottoms,
            this.tbbLine3,
            this.tbbMakeSameWidth,
            this.tbbSizeToGrid,
            this.tbbMakeSameHeight,
            this.tbbMakeSameSize,
            this.tbbLine4,
            this.tbbMakeHorizSpaceEqual,
            this.tbbIncreaseHorizSpace,
            this.tbbDecreaseHorizSpace,
            this.tbbRemoveHorizSpace,
            this.tbbLine5,
            this.tbbMakeVertSpaceEqual,
            this.tbbIncreaseVertSpace,
            this.tbbDecreaseVertSpace,
            this.tbbRemoveVertSpace,
            this.tbbLine6,
            this.tbbCenterHoriz,
            this.tbbCenterVert,
            this.tbbLine7,
            this.tbbBringToFront,
            this.tbbSendToBack,
            this.fieldContent});
            this.tlbLayout.ImageList = this.imgLayout;
            this.tlbLayout.Name = "tlbLayout";
            this.tlbLayout.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tlbLayout_ButtonClick);
            // 
            // toolBarButton39
            // 
            this.toolBarButton39.Name = "toolBarButton39";
            // 
            // toolBarButton38
            // 
            this.toolBarButton38.Name = "toolBarButton38";
            // 
            // toolBarButton41
            // 
            this.toolBarButton41.Name = "toolBarButton41";
            // 
            // toolBarButton40
            // 
            this.toolBarButton40.Name = "toolBarButton40";
            // 
            // toolBarButton35
            // 
            this.toolBarButton35.Name = "toolBarButton35";
            // 
            // toolBarButton34
            // 
            this.toolBarButton34.Name = "toolBarButton34";
            // 
            // toolBarButton37
            // 
            this.toolBarButton37.Name = "toolBarButton37";
            // 
            // toolBarButton36
            // 
            this.toolBarButton36.Name = "toolBarButton36";
            // 
            // toolBarButton47
            // 
            this.toolBarButton47.Name = "toolBarButton47";
            // 
            // toolBarButton46
            // 
            this.toolBarButton46.Name = "toolBarButton46";
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tlbLayout);
            this.splitContainer1.Panel1.Controls.Add(this.tlbReport);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.TabStop = false;
            // 
            // toolBarButton48
            // 
            this.toolBarButton48.Name = "toolBarButton48";
            // 
            // toolBarButton43
            // 
            this.toolBarButton43.Name = "toolBarButton43";
            // 
            // toolBarButton42
            // 
            this.toolBarButton42.Name = "toolBarButton42";
            // 
            // toolBarButton45
            // 
            this.toolBarButton45.Name = "toolBarButton45";
            // 
            // toolBarButton44
            // 
            this.toolBarButton44.Name = "toolBarButton44";
            // 
            // treeMenuStrip
            // 
            this.treeMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem,
            this.renameToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.toolStripSeparator1,
            this.templateUnitsToolStripMenuItem,
            this.toolStripSeparator2,
            this.pageSetupToolStripMenuItem,
            this.toolStripSeparator3,
            this.reportContentsToolStripMenuItem});
            this.treeMenuStrip.Name = "treeMenuStrip";
            this.treeMenuStrip.ShowImageMargin = false;
            resources.ApplyResources(this.treeMenuStrip, "treeMenuStrip");
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            resources.ApplyResources(this.copyToolStripMenuItem, "copyToolStripMenuItem");
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // renameToolStripMenuItem
            // 
            this.renameToolStripMenuItem.Name = "renameToolStripMenuItem";
            resources.ApplyResources(this.renameToolStripMenuItem, "renameToolStripMenuItem");
            this.renameToolStripMenuItem.Click += new System.EventHandler(this.renameToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            resources.ApplyResources(this.deleteToolStripMenuItem, "deleteToolStripMenuItem");
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // templateUnitsToolStripMenuItem
            // 
            this.templateUnitsToolStripMenuItem.Name = "templateUnitsToolStripMenuItem";
            resources.ApplyResources(this.templateUnitsToolStripMenuItem, "templateUnitsToolStripMenuItem");
            this.templateUnitsToolStripMenuItem.Click += new System.EventHandler(this.templateUnitsToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // pageSetupToolStripMenuItem
            // 
            this.pageSetupToolStripMenuItem.Name = "pageSetupToolStripMenuItem";
            resources.ApplyResources(this.pageSetupToolStripMenuItem, "pageSetupToolStripMenuItem");
            this.pageSetupToolStripMenuItem.Click += new System.EventHandler(this.pageSetupToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // reportContentsToolStripMenuItem
            // 
            this.reportContentsToolStripMenuItem.Name = "reportContentsToolStripMenuItem";
            resources.ApplyResources(this.reportContentsToolStripMenuItem, "reportContentsToolStripMenuItem");
            this.reportContentsToolStripMenuItem.Click += new System.EventHandler(this.reportContentsToolStripMenuItem_Click);
            // 
            // frmDstvControl
            // 
            resources.ApplyResources(this.frmDstvControl, "frmDstvControl");
            this.frmDstvControl.CurrentDisplay = eDstvDisplayContent.kDstvTemplateSettings;
            this.frmDstvControl.CurrentDsn = eReportLocation.kAdvance;
            this.frmDstvControl.CurrentNode = null;
            this.frmDstvControl.DstvTemplate = null;
            this.frmDstvControl.IsReadOnly = false;
            this.frmDstvControl.Name = "frmDstvControl";
            this.frmDstvControl.TemplateIsDirty = false;
            // 
            // frmDesignerForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.splitContainer1);
            this.Menu = this.mnuMain;
            this.Name = "frmDesignerForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDesignerForm_FormClosing);
            this.Load += new System.EventHandler(this.frmDesignerForm_Load);
            this.pnlPropertiesMain.ResumeLayout(false);
            this.pnlProperties.ResumeLayout(false);
            this.pnlReportContents.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            this.pnlTools.ResumeLayout(false);
            this.pnlTools.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.treeMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Tree right-click menu. ReportList_NodeMouseClick shows it for the selected template
        /// node.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip treeMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem renameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem templateUnitsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem pageSetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem reportContentsToolStripMenuItem;
        /// <summary>
        /// DSTV editor shown in place of ardMain when the current template is a DSTV template. Its
        /// TemplateIsDirty flag feeds this form's flag.
        /// </summary>
        private frmDstvControl frmDstvControl;
        /// <summary>
        /// XSL button on the template bar. Its tag is handled by the SelectXSLFile case of
        /// executeLayoutAction.
        /// </summary>
        private System.Windows.Forms.ToolBarButton btnSelectXSLFile;

	}
}
