/*
 * Runs the BOM report library end to end against copies of the repository's SQLite databases and
 * an example model named Hall. The constructor copies every data/bin database into a new temporary
 * folder and points HOST_DATABASES there, so DotNetRoots.DataSources resolves to the copies;
 * Dispose restores the variable. Hall/Extracts holds the extract XML, Hall/BOM receives the
 * reports, and Hall.dwg is a copy of ModelExtract.db. Run, Design and OnDialogs start a Windows
 * Forms timer before a blocking call, so the modal boxes, viewers, designers and dialogs the
 * library shows are handled from the timer's ticks. Field, Click, Handle and Press reach private
 * members by reflection, and Scalar prepares or checks the databases with SQL.
 */
using System;
using System.Data.Odbc;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using AstBomReport;
using Xunit;

namespace Tests
{
    public class AstBomReportTests : IDisposable
    {
        /// <summary>
        /// Captured before the constructor changes it, for Dispose to restore. When the variable
        /// was unset this is null, and setting null removes the variable.
        /// </summary>
        private readonly string m_OldDatabases = Environment.GetEnvironmentVariable("HOST_DATABASES");
        private readonly string m_Dir;

        // The host's databases and the example model (its project database in Hall.dwg) in a folder of their own.
        public AstBomReportTests()
        {
            // xUnit builds a new instance for each test, so each test gets its own folder and its
            // database edits do not reach other tests.
            m_Dir = Path.Combine(Path.GetTempPath(), "bom" + Guid.NewGuid().ToString("N"));
            string databases = Path.Combine(m_Dir, "databases");
            Directory.CreateDirectory(databases);
            // Tests run UPDATE statements, so they must work on copies and not on the repository's
            // files.
            foreach (string db in Directory.GetFiles(Path.Combine(HostData.Root, "data", "bin"), "*.db"))
                File.Copy(db, Path.Combine(databases, Path.GetFileName(db)));
            Environment.SetEnvironmentVariable("HOST_DATABASES", databases);
            Directory.CreateDirectory(Path.Combine(m_Dir, "Hall", "Extracts"));
            Directory.CreateDirectory(Path.Combine(m_Dir, "Hall", "BOM"));
            File.Copy(Path.Combine(HostData.Root, "examples", "model", "Hall", "Extracts", "Extract1.xml"), Path.Combine(m_Dir, "Hall", "Extracts", "Extract1.xml"));
            // The model file is the ModelExtract database itself. Tests pass it as ModelName and
            // to BomDbAccess.Init as the project database.
            File.Copy(Path.Combine(databases, "ModelExtract.db"), Path.Combine(m_Dir, "Hall.dwg"));
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("HOST_DATABASES", m_OldDatabases);
        }

        // Runs the report as the host does; a message box it shows (the spreadsheet export's) is closed.
        private AstBomStarter Run(int template, int operation)
        {
            // Execute blocks while the library shows a message box. The timer's ticks still run
            // inside that modal loop and close the box; without them the test would hang.
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in MessageBoxes())
                    box.Close();
            };
            timer.Start();
            // ModelPath and ModelName locate Hall.dwg, and DetailFullPathName puts the report in
            // Hall/BOM. CommunicationCode carries the operation in and the result out: the tests
            // expect 2 on success and -1 for an unknown template.
            var starter = new AstBomStarter
            {
                TemplateKey = template, TemplateLocation = 0, ModelExtractKey = 1, CommunicationCode = operation,
                DetailFullPathName = Path.Combine(m_Dir, "Hall", "BOM", "Report.rdf"), ModelPath = m_Dir, ModelName = "Hall.dwg",
            };
            starter.Execute();
            timer.Dispose();
            return starter;
        }

        private static Form[] MessageBoxes()
        {
            // Message boxes are matched by their form type's name containing "MessageBox".
            return Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToArray();
        }

        private string Bom(string pattern)
        {
            // Single throws on zero or on several matches, so a run that writes no file, or two
            // files, fails here.
            return Directory.GetFiles(Path.Combine(m_Dir, "Hall", "BOM"), pattern).Single();
        }

        private static string[] Rows(string rdf)
        {
            // Each Row joins its Text children with "|": Text elements 1, HEA 200, 2 and 506.4
            // give "1|HEA 200|2|506.4". A row with one Text element gives that text alone.
            return XDocument.Load(rdf).Descendants("Row").Select(r => string.Join("|", r.Elements("Text").Select(t => t.Value))).ToArray();
        }

        [Fact]
        public void PartsListCountsThePartsInTheWholeModel()
        {
            // The last row is the total weight: 506.4 + 337.6 + 18.6 + 1.2 = 863.8. The bolt row
            // has an empty position.
            Assert.Equal(2, Run(1, 2).CommunicationCode);
            Assert.Equal(new[] { "Parts list", "Pos.|Name|Qty|Weight", "1|HEA 200|2|506.4", "2|IPE 300|1|337.6", "11|PL 10x200|6|18.6", "|M16x60|8|1.2", "863.8" },
                Rows(Bom("Report.rdf")));
        }

        [Fact]
        public void PartsListSortedByNameListsAPrefixFirst()
        {
            // Switches template 1's sort key from INum to IName.
            Scalar(DotNetRoots.eDataSources.kBOMTemplates, "UPDATE XmlData SET Xml = replace(Xml, '<Sort key=\"INum\"', '<Sort key=\"IName\"') WHERE [Key] = 1");
            string extract = Path.Combine(m_Dir, "Hall", "Extracts", "Extract1.xml");
            // The new name starts with "HEA 200", the other beam's whole name, and the shorter
            // name is expected first.
            File.WriteAllText(extract, File.ReadAllText(extract).Replace("IPE 300", "HEA 200X10"));
            Run(1, 2);
            Assert.Equal(new[] { "1|HEA 200|2|506.4", "2|HEA 200X10|1|337.6" }, Rows(Bom("Report.rdf")).Skip(2).Take(2));
            // A run of digits longer than an int holds compares by value too.
            File.WriteAllText(extract, File.ReadAllText(extract).Replace("HEA 200X10", "HEA 2000000000000"));
            Run(1, 2);
            Assert.Equal(new[] { "1|HEA 200|2|506.4", "2|HEA 2000000000000|1|337.6" }, Rows(Bom("Report.rdf")).Skip(2).Take(2));
        }

        // A drawing has no main part, so its main-part sort keys stay empty.
        [Fact]
        public void PartsAndDrawingsSortByMainPartNumber()
        {
            // Sorts template 1 by IMNum; the drawing added below has no main part, and the run
            // must still return 2.
            Scalar(DotNetRoots.eDataSources.kBOMTemplates, "UPDATE XmlData SET Xml = replace(Xml, '<Sort key=\"INum\"', '<Sort key=\"IMNum\"') WHERE [Key] = 1");
            string extract = Path.Combine(m_Dir, "Hall", "Extracts", "Extract1.xml");
            File.WriteAllText(extract, File.ReadAllText(extract).Replace("</modelExtract>", "<drawing fileName=\"D1.dwg\" drawingType=\"0\" drawingNumber=\"7\" /></modelExtract>"));
            Assert.Equal(2, Run(1, 2).CommunicationCode);
            Assert.Equal(new[] { "Parts list", "Pos.|Name|Qty|Weight" }, Rows(Bom("Report.rdf")).Take(2));
        }

        // The object names, units and sorting of template 1 as the report reads them.
        [Fact]
        public void TemplateSettingsAreReadFromItsXml()
        {
            // Saved so that finally restores the static after the test overwrites it.
            string[] names = BomDbAccess.SteelObjectNames;
            // Gives template 1's ReportType a list of two object names.
            Scalar(DotNetRoots.eDataSources.kBOMTemplates, "UPDATE XmlData SET Xml = replace(Xml, '</ReportType>', '<ObjectNames><Object name=\"Beams\" /><Object name=\"Plates\" /></ObjectNames></ReportType>') WHERE [Key] = 1");
            BomDbAccess.Init(Path.Combine(m_Dir, "Hall.dwg"));
            // Cleared so the assertion shows that the BomTemplate constructor filled it from the
            // template XML.
            BomDbAccess.SteelObjectNames = new string[0];
            try
            {
                var template = new BomTemplate(1, eReportLocation.kAdvance, 1, m_Dir, "Hall.dwg", 2, "");
                Assert.Equal(new[] { "Beams", "Plates" }, BomDbAccess.SteelObjectNames);
                // A parts list keeps its own length unit.
                var units = new System.Xml.XmlDocument();
                // A UnitLength of type 0 is expected to come back from writeUnits as type 3.
                units.LoadXml("<ReportType><UnitLength type=\"0\" repre=\"0\" prec=\"0\" /></ReportType>");
                template.m_BomUnits.writeUnits(units.DocumentElement);
                Assert.Equal("3", units.DocumentElement.FirstChild.Attributes["type"].Value);
            }
            finally
            {
                BomDbAccess.SteelObjectNames = names;
            }
        }

        [Fact]
        public void MergedRowsKeepEveryIdAndCopiesKeepThePrice()
        {
            // "p1" is a substring of "p11", so the expected "p11,p1" shows that cumulate appends
            // ids in order and does not drop one that occurs inside another.
            var row = new BomLogicItem(LogicItemType.kPlate, new BomItem { UpdReqUsedIds = "p11" });
            row.cumulate(new BomLogicItem(LogicItemType.kPlate, new BomItem { UpdReqUsedIds = "p1" }));
            Assert.Equal("p11,p1", row.m_myItem.UpdReqUsedIds);
            // The copy constructor is expected to carry TotalPrice over.
            Assert.Equal(12.5, new BomItem(new BomItem { TotalPrice = 12.5 }).TotalPrice);
        }

        // Report types and model selection names are those of the project Init switched to last.
        [Fact]
        public void ProjectDataComesFromTheCurrentProject()
        {
            string hall = Path.Combine(m_Dir, "Hall.dwg");
            // A second project file, so Init can switch away from Hall and back.
            File.Copy(hall, Path.Combine(m_Dir, "Other.dwg"));
            BomDbAccess.Init(hall);
            // The update is made after Init(hall); the assertion expects it to be seen again after
            // the switch to Other and back.
            Scalar(DotNetRoots.eDataSources.kModelExtract, "UPDATE ModelSelectionApplications SET RunName = 'Selected parts'");
            BomDbAccess.Init(Path.Combine(m_Dir, "Other.dwg"));
            BomDbAccess.Init(hall);
            Assert.Equal("Selected parts", BomDbAccess.getModelExtractList()[0].SelectionApplication);
            // Saving the same report type a second time is expected to return the same key and
            // leave a single row named "Parts lists".
            int key = BomDbAccess.saveReportTypeToProject(eReportLocation.kAdvance, 1);
            Assert.Equal(key, BomDbAccess.saveReportTypeToProject(eReportLocation.kAdvance, 1));
            Assert.Equal(1L, Convert.ToInt64(Scalar(DotNetRoots.eDataSources.kModelExtract, "SELECT COUNT(*) FROM ReportTypes WHERE RunName = 'Parts lists'")));
        }

        [Fact]
        public void AssemblyListGroupsThePartsByMainPart()
        {
            // The operation is the kExportToTxt value as an int, and the output matches
            // TextExport_4_*.txt. The expected lines show each main part's rows followed by a
            // weight line.
            Run(4, (int)eReportLocation.kExportToTxt);
            Assert.Equal(new[] { "Assembly list", "1\tHEA 200\t2", "1\tHEA 200\t1", "11\tPL 10x200\t2", "520.8", "2\tIPE 300\t1", "11\tPL 10x200\t2", "2\tIPE 300\t1", "343.8" },
                File.ReadAllLines(Bom("TextExport_4_*.txt")));
        }

        [Fact]
        public void DstvTextHasAHeaderAndALineAPart()
        {
            // Template 2 writes Report.nc1: a header line, then one line for each part.
            AstBomStarter starter = Run(2, 2);
            Assert.Equal(new[] { "2026-17 Hall.dwg   Hall", "1 2 S235 HEA 200", "11 6 S235 PL 10x200", "2 1 S235 IPE 300", "500000 16.00 8 3" },
                File.ReadAllLines(Bom("Report.nc1")));
            // The starter records the objects the run used; beam b1's tokens are expected to
            // include kName.
            var used = ((DSCROOTSCOMLib.UpdReqDerivedObject)starter.UpdDerivedObject).UsedObjs.Cast<DSCROOTSCOMLib.UpdReqUsedObjClass>().ToArray();
            Assert.Contains("kName", used.Single(o => o.ObjectId == "b1").Tokens);
            // The header line's tokens leave the detail tokens as they are.
            System.Data.DataRowCollection tokens = null;
            // After the run, the detail tokens still number four.
            BomDbAccess.LoadTokensFromAstorProject(eTokenType.kTxtDetail, ref tokens);
            Assert.Equal(4, tokens.Count);
        }

        [Fact]
        public void ExportsWriteTheRowsAsHtmlAndSpreadsheet()
        {
            Run(1, (int)eReportLocation.kExportToHtml);
            // Each table row of the HTML export is expected as one line of td cells.
            Assert.Contains("<tr><td>1</td><td>HEA 200</td><td>2</td><td>506.4</td></tr>", File.ReadAllText(Bom("HtmlExport*.html")));
            Run(1, (int)eReportLocation.kExportToExcel);
            XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";
            XDocument xls = XDocument.Load(Bom("XlsExport*.xls"));
            Assert.Contains("HEA 200", xls.Descendants(ss + "Data").Select(d => d.Value));
            // Four columns: a width for each of the first three, from the next column's edge.
            Assert.Equal(3, xls.Descendants(ss + "Column").Count());
        }

        [Fact]
        public void UnknownTemplateKeyComesBackAsMinusOne()
        {
            // There is no template 9 in the copied databases.
            Assert.Equal(-1, Run(9, 2).CommunicationCode);
        }

        [Fact]
        public void PreviewOpensASavedReport()
        {
            // Writes the Report.rdf that the preview opens.
            Run(1, 2);
            // Starts at -1 so the assertion fails if the timer never saw the viewer.
            int pages = -1;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var viewer = Application.OpenForms.OfType<frmViewerForm>().FirstOrDefault();
                if (viewer == null || !viewer.Visible) return;
                timer.Stop();
                pages = viewer.GetReportDoc.Pages.Count;
                // Disposing the viewer ends PreviewRdf's wait so the call returns.
                viewer.Dispose();
            };
            timer.Start();
            Assert.Equal(1, new AsAccess("", false).PreviewRdf(Bom("Report.rdf")));
            timer.Dispose();
            Assert.Equal(1, pages);

            // A file that does not load, and a save under a name too long for the file system, are
            // each named in a message.
            File.WriteAllText(Path.Combine(m_Dir, "Bad.rdf"), "no report");
            // Two messages are expected: one for the file that does not load, one for the failed
            // save.
            int told = 0;
            bool saved = false;
            timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form[] boxes = MessageBoxes();
                foreach (Form box in boxes)
                {
                    told++;
                    box.Close();
                }
                // The save dialog is found by its title. Its file name box is the combo whose text
                // ends in ".rdf" but not ")", which leaves out a type list that ends in a bracket.
                Form save = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Save As");
                if (save != null)
                {
                    save.Controls.OfType<ComboBox>().Single(c => c.Text.EndsWith(".rdf") && !c.Text.EndsWith(")")).Text = new string('x', 300) + ".rdf";
                    save.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                    return;
                }
                var viewer = Application.OpenForms.OfType<frmViewerForm>().FirstOrDefault();
                // Waits while boxes were just closed or while the viewer is not yet up.
                if (boxes.Length > 0 || viewer == null || !viewer.Visible) return;
                if (!saved)
                {
                    saved = true;
                    // Queued with BeginInvoke so the save handler runs after this tick returns,
                    // not inside it.
                    viewer.BeginInvoke(new Action(() => Handle(viewer, "toolStripButtonSave_Click")));
                    return;
                }
                // The second idle visit comes after the save attempt; disposing the viewer lets
                // PreviewRdf return.
                timer.Stop();
                viewer.Dispose();
            };
            timer.Start();
            new AsAccess("", false).PreviewRdf(Path.Combine(m_Dir, "Bad.rdf"));
            timer.Dispose();
            Assert.Equal(2, told);
        }

        // Opens the designer as the host does and acts on it once it is up.
        private int Design(int template, eReportLocation location, ref int commCode, Action<Form> act)
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.OfType<frmDesignerForm>().FirstOrDefault();
                if (form == null || !form.Visible) return;
                timer.Stop();
                act(form);
            };
            timer.Start();
            // DesignBomAs blocks while the designer is open, and act must close or finish the
            // form. The result and the commCode passed by ref come back to the test.
            int result = new AsAccess("", false).DesignBomAs(template, location, 1, m_Dir, "Hall.dwg", ref commCode);
            timer.Dispose();
            return result;
        }

        private static object Field(Form form, string name)
        {
            // Reads a private instance field by name. A wrong name makes GetField return null, and
            // GetValue then throws NullReferenceException.
            return form.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
        }

        // A click on a toolbar button: the toolbar raises ButtonClick for it.
        private static void Click(Form form, string toolbar, string button)
        {
            var bar = (ToolBar)Field(form, toolbar);
            // Calls the toolbar's protected OnButtonClick, so its ButtonClick handlers run as if
            // the button had been pressed.
            typeof(ToolBar).GetMethod("OnButtonClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(bar, new object[] { new ToolBarButtonClickEventArgs((ToolBarButton)Field(form, button)) });
        }

        // A call of the form's event handler name.
        private static void Handle(Form form, string name)
        {
            // The handler gets a null sender and EventArgs.Empty.
            form.GetType().GetMethod(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        // A left click on the designer at height y.
        private static void Press(Control designer, int y)
        {
            // One left click at x = 150, y, with no wheel movement.
            typeof(Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(designer, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 150, y, 0) });
        }

        // Clicks down the designer until a band of type T alone is selected.
        private static void SelectBand<T>(DataDynamics.ActiveReports.Design.Designer designer)
        {
            // Steps y by 4 up to 1000, so at most 250 presses. If no band of type T is selected
            // alone, the loop just ends and a later step fails.
            for (int y = 0; y < 1000 && !(designer.Selection.Count == 1 && designer.Selection[0] is T); y += 4)
                Press(designer, y);
        }

        private object UserTemplates(string sql)
        {
            return Scalar(DotNetRoots.eDataSources.kAssemblyMarks, sql);
        }

        private static object Scalar(DotNetRoots.eDataSources source, string sql)
        {
            // The connection string is "" when the database file is missing, and Open then throws.
            using (var connection = new OdbcConnection(DotNetRoots.DataSources.getDBConnectionString(source)))
            using (var command = new OdbcCommand(sql, connection))
            {
                connection.Open();
                // Returns the first column of the first row, or null when the statement returns no
                // rows, as an UPDATE does.
                return command.ExecuteScalar();
            }
        }

        [Fact]
        public void DesignerSavesTheChangedTemplateAndUseGivesItsPackedKey()
        {
            int commCode = 0;
            Assert.Equal(0, Design(1, eReportLocation.kUser, ref commCode, form =>
            {
                var designer = (DataDynamics.ActiveReports.Design.Designer)Field(form, "ardMain");
                designer.ExecuteAction(DataDynamics.ActiveReports.Design.DesignerAction.InsertGroupHeaderFooter);
                Click(form, "tlbTemplateProp", "saveTemplate");
                ((Button)Field(form, "btnUse")).PerformClick();
            }));
            // The packed key is template × 16 + location: template 1 at kUser gives 16 +
            // (int)kUser.
            Assert.Equal(1 * 16 + (int)eReportLocation.kUser, commCode);
            Assert.Contains("Name=\"GroupHeader1\"", (string)UserTemplates("SELECT x.Xml FROM ReportTemplates t JOIN XmlData x ON x.[Key] = t.Xml WHERE t.[Key] = 1"));
        }

        // Use needs a template row, and a section that does not sort cannot confirm a sorting.
        [Fact]
        public void UseAndSortingNeedSomethingToActOn()
        {
            // Each flag starts opposite to its expected value, so the assertions fail if the
            // designer callback never ran.
            bool useSelected = false, useDeselected = true, sortingOk = true;
            int commCode = 0;
            Design(1, eReportLocation.kUser, ref commCode, form =>
            {
                var designer = (DataDynamics.ActiveReports.Design.Designer)Field(form, "ardMain");
                // The page header has no sorting, so the sorting dialog's OK is expected disabled.
                SelectBand<DataDynamics.ActiveReports.PageHeader>(designer);
                using (OnDialogs(On<frmSorting>(d => { sortingOk = ((Button)Field(d, "btnOk")).Enabled; d.Close(); })))
                    Handle(form, "onSorting");
                var tree = (TreeView)Field(form, "ReportList");
                // Picks the first node on the tree's third level.
                tree.SelectedNode = tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).SelectMany(n => n.Nodes.Cast<TreeNode>()).First();
                var list = (ListView)Field(form, "listTemplates");
                list.Items[0].Selected = true;
                // With a template row selected, Use is expected to be enabled, and disabled once
                // the row is deselected.
                useSelected = ((Button)Field(form, "btnUse")).Enabled;
                list.Items[0].Selected = false;
                useDeselected = ((Button)Field(form, "btnUse")).Enabled;
                form.Close();
            });
            Assert.False(sortingOk);
            Assert.True(useSelected);
            Assert.False(useDeselected);
        }

        [Fact]
        public void CopyOfATemplateIsStoredUnderItsNewName()
        {
            int commCode = 0;
            Design(1, eReportLocation.kUser, ref commCode, form =>
            {
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    Form clone = Application.OpenForms.OfType<frmCloneTemplate>().FirstOrDefault();
                    if (clone == null || !clone.Visible) return;
                    timer.Stop();
                    // Accepts the copy under the name the dialog offers.
                    clone.AcceptButton.PerformClick();
                };
                timer.Start();
                Click(form, "tlbTemplateProp", "copyTemplate");
                timer.Dispose();
                form.Close();
            });
            // The copy is expected under key 2, with the original still at key 1.
            Assert.Equal(2L, Convert.ToInt64(UserTemplates("SELECT [Key] FROM ReportTemplates WHERE RunName = 'Copy of My parts list'")));
            Assert.Equal(1L, Convert.ToInt64(UserTemplates("SELECT [Key] FROM ReportTemplates WHERE RunName = 'My parts list'")));
        }

        // Acts once on each dialog of the given kinds that opens while the timer runs.
        private static Timer OnDialogs(params Tuple<Type, Action<Form>>[] steps)
        {
            // Forms handled so far, so a dialog that stays open across several ticks is acted on
            // once.
            var done = new System.Collections.Generic.List<Form>();
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // ToArray takes a snapshot, because an action may close forms and change OpenForms
                // during the loop.
                foreach (var step in steps)
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => step.Item1.IsInstanceOfType(f) && f.Visible && !done.Contains(f)).ToArray())
                    {
                        done.Add(form);
                        step.Item2(form);
                    }
            };
            timer.Start();
            // The caller disposes the timer, usually with using, which stops it.
            return timer;
        }

        private static Tuple<Type, Action<Form>> On<T>(Action<T> act) where T : Form
        {
            // Wraps the typed action in one that takes a Form and casts it to T.
            return Tuple.Create<Type, Action<Form>>(typeof(T), f => act((T)f));
        }

        private static T Find<T>(Control parent) where T : Control
        {
            // Searches depth-first in control order, recursing into each control's children; null
            // when nothing matches.
            return parent.Controls.Cast<Control>().Select(c => c as T ?? Find<T>(c)).FirstOrDefault(c => c != null);
        }

        [Fact]
        public void RenameAndDeleteActOnTheTemplatesDatabase()
        {
            int commCode = 0;
            Design(1, eReportLocation.kUser, ref commCode, form =>
            {
                using (OnDialogs(On<frmRenameTemplate>(d => { Find<TextBox>(d).Text = "Renamed list"; d.AcceptButton.PerformClick(); })))
                    ((ToolStripMenuItem)Field(form, "renameToolStripMenuItem")).PerformClick();
                // The rename dialog has set the name by the time the menu item's click returns.
                Assert.Equal("Renamed list", UserTemplates("SELECT RunName FROM ReportTemplates WHERE [Key] = 1"));
                // The question before the delete is answered yes.
                using (OnDialogs(Tuple.Create<Type, Action<Form>>(typeof(Form), d =>
                {
                    // typeof(Form) matches every visible form, so only a form with a Yes button is
                    // acted on. The "&" is removed because a mnemonic may be written as "&Yes".
                    Button yes = d.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes");
                    if (yes != null) yes.PerformClick();
                })))
                    ((ToolStripMenuItem)Field(form, "deleteToolStripMenuItem")).PerformClick();
                form.Close();
            });
            // The deleted row is gone, so the scalar is null.
            Assert.Null(UserTemplates("SELECT RunName FROM ReportTemplates WHERE [Key] = 1"));
        }

        [Fact]
        public void FieldContentReportContentAndSortingAreSavedInTheTemplate()
        {
            int commCode = 0;
            Design(1, eReportLocation.kUser, ref commCode, form =>
            {
                // Three dialogs are answered in turn: the field's content becomes Quantity, the
                // report content becomes kStructuredList, and the sorting checkbox is checked.
                using (OnDialogs(On<frmFieldContent>(d => { Find<ComboBox>(d).SelectedItem = "Quantity"; d.AcceptButton.PerformClick(); }),
                                 On<frmReportContent>(d => { Find<ComboBox>(d).SelectedItem = eTemplateType.kStructuredList; d.AcceptButton.PerformClick(); }),
                                 On<frmSorting>(d => { Find<CheckBox>(d).Checked = true; ((Button)Field(d, "btnOk")).PerformClick(); })))
                {
                    var designer = (DataDynamics.ActiveReports.Design.Designer)Field(form, "ardMain");
                    // A click on the name field of the detail band selects it.
                    Press(designer, 100);
                    Click(form, "tlbLayout", "fieldContent");
                    Click(form, "tlbTemplateProp", "reportContent");
                    // The detail band's title, then its context menu's sorting.
                    Press(designer, 85);
                    Handle(form, "onSorting");
                    Click(form, "tlbTemplateProp", "saveTemplate");
                }
                form.Close();
            });
            string xml = (string)UserTemplates("SELECT x.Xml FROM ReportTemplates t JOIN XmlData x ON x.[Key] = t.Xml WHERE t.[Key] = 1");
            // The name field now shows IQuantity, the report type is stored as 2, and the sorting
            // is saved as INum going down.
            Assert.Contains("Name=\"txtName\" DataField=\"IQuantity\"", xml);
            Assert.Contains("<Type>2</Type>", xml);
            Assert.Contains("<Sort key=\"INum\" dir=\"Down\" />", xml);
        }

        [Fact]
        public void GroupByGivesTheSelectedGroupHeaderItsField()
        {
            // Changes the Text of every IName control in the user templates database.
            UserTemplates("UPDATE XmlData SET Xml = replace(Xml, 'Text=\"IName\"', 'Text=\"_ Name _\"')");
            int commCode = 0;
            Design(1, eReportLocation.kUser, ref commCode, form =>
            {
                var designer = (DataDynamics.ActiveReports.Design.Designer)Field(form, "ardMain");
                designer.ExecuteAction(DataDynamics.ActiveReports.Design.DesignerAction.InsertGroupHeaderFooter);
                SelectBand<DataDynamics.ActiveReports.GroupHeader>(designer);
                using (OnDialogs(On<frmTemplateGrouping>(d => { Find<ListBox>(d).SelectedItem = "Name"; d.AcceptButton.PerformClick(); })))
                    designer.ContextMenu.MenuItems.Cast<MenuItem>().FirstOrDefault(m => m.Text == "Group by")?.MenuItems[1].PerformClick();
                Click(form, "tlbTemplateProp", "saveTemplate");
                form.Close();
            });
            Assert.Contains("Name=\"GroupHeader1\" DataField=\"IName\"", (string)UserTemplates("SELECT x.Xml FROM ReportTemplates t JOIN XmlData x ON x.[Key] = t.Xml WHERE t.[Key] = 1"));
        }

        [Fact]
        public void ExportedTemplatesImportIntoTheUserTemplates()
        {
            string file = Path.Combine(m_Dir, "Templates.xml");
            int commCode = 0;
            Design(1, eReportLocation.kUser, ref commCode, form =>
            {
                using (OnDialogs(On<frmExportTemplates>(d =>
                {
                    var list = Find<CheckedListBox>(d);
                    // Checks the parts list template by its displayed text.
                    list.SetItemChecked(list.Items.Cast<string>().ToList().IndexOf("Advance templates / Parts list"), true);
                    // The dialog's only TextBox one level down takes the export file's path.
                    d.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).OfType<TextBox>().Single().Text = file;
                    d.AcceptButton.PerformClick();
                })))
                    Click(form, "tlbTemplateProp", "toolExport");
                form.Close();
            });
            // The import dialog reads the exported file, and OnDialogs accepts it once it is
            // shown.
            using (var import = new frmImportTemplates(file, false, ""))
            using (OnDialogs(On<frmImportTemplates>(d => d.AcceptButton.PerformClick())))
                Assert.Equal(DialogResult.OK, import.ShowDialog());
            // The imported parts list is expected to keep type 1 in its XML.
            Assert.Contains("<Type>1</Type>", (string)UserTemplates("SELECT x.Xml FROM ReportTemplates t JOIN XmlData x ON x.[Key] = t.Xml WHERE t.RunName = 'Parts list'"));
        }

        [Fact]
        public void DstvTagEditIsSaved()
        {
            // Advance templates are edited by their owner only.
            Scalar(DotNetRoots.eDataSources.kConfigurator, "UPDATE Default_STR SET [Value] = 'DSC' WHERE [Key] = 'ODBC_OwnerKey'");
            // A template without a separator.
            Scalar(DotNetRoots.eDataSources.kBOMTemplates, "UPDATE XmlData SET Xml = replace(Xml, '<Separator>32</Separator>', '') WHERE [Key] = 2");
            int commCode = 0;
            Design(2, eReportLocation.kAdvance, ref commCode, form =>
            {
                var tree = (TreeView)Field(form, "ReportList");
                // Walks four levels down the tree to the "DSTV NC" node, then to its Beam child.
                TreeNode beam = tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).SelectMany(n => n.Nodes.Cast<TreeNode>())
                    .SelectMany(n => n.Nodes.Cast<TreeNode>()).Single(n => n.Text == "DSTV NC").Nodes.Cast<TreeNode>().Single(n => n.Text == "Beam");
                tree.SelectedNode = beam.Nodes[0];
                var grid = Find<DataGridView>((Control)Field(form, "frmDstvControl"));
                // Edits the second cell of the grid's fourth row.
                grid.Rows[3].Cells[1].Value = "%IName & %IMaterial";
                Click(form, "tlbTemplateProp", "saveTemplate");
                form.Close();
            });
            // The "&" is stored escaped as "&amp;" in the template XML.
            Assert.Contains("%IName &amp; %IMaterial", (string)Scalar(DotNetRoots.eDataSources.kBOMTemplates, "SELECT x.Xml FROM ReportTemplates t JOIN XmlData x ON x.[Key] = t.Xml WHERE t.[Key] = 2"));
        }

        [Fact]
        public void OldTemplateIsConvertedAndVerifyFindsBrokenLinks()
        {
            // The old detail: a group header of height 0 and a footer of 300 around it, sorted by column 1 up and 2 down; a low page footer.
            Scalar(DotNetRoots.eDataSources.kBOMTemplates, "UPDATE XmlData SET Xml = replace(replace(Xml, '<Section Type=\"Detail\" Name=\"Detail\" Height=\"288\">', "
                + "'<Section Type=\"GroupHeader\" Name=\"GH1\" Height=\"0\"></Section><Section Type=\"Detail\" Name=\"Detail\" Height=\"20\">'), '</Section></Sections>', "
                + "'<Control Type=\"AR.Field\" Name=\"FLDSORTING\" Tag=\"1U,2D\" Left=\"0\" Top=\"0\" Width=\"100\" Height=\"288\" /></Section><Section Type=\"GroupFooter\" Name=\"GF1\" Height=\"300\"></Section></Sections>') WHERE [Key] = 12");
            // Gives template 15 an empty Sorting element.
            Scalar(DotNetRoots.eDataSources.kBOMTemplates, "UPDATE XmlData SET Xml = replace(Xml, '</NodesD>', '</NodesD><Sorting />') WHERE [Key] = 15");
            // Lowers template 13's section heights from 288 to 20.
            Scalar(DotNetRoots.eDataSources.kBOMTemplates, "UPDATE XmlData SET Xml = replace(Xml, 'Height=\"288\"', 'Height=\"20\"') WHERE [Key] = 13");
            var access = new AsAccess("", false);
            // Converts the old templates in place in the copied database.
            access.convertOldTemplates();
            // Template 5 keeps its sections in sub-templates; its converted copy points back to it.
            string xml = (string)Scalar(DotNetRoots.eDataSources.kBOMTemplates,
                "SELECT x.Xml FROM ReportTemplates t JOIN XmlData x ON x.[Key] = t.Xml WHERE t.Data = 5 AND t.ReportHeader = -1");
            Assert.Contains("DataField=\"//report/header/Weight\"", xml);
            Assert.Equal(new[] { "ReportHeader", "PageHeader", "GroupHeader", "Detail", "GroupFooter", "PageFooter", "ReportFooter" },
                XDocument.Parse(xml).Descendants("Section").Select(e => (string)e.Attribute("Type")));
            // The old tag "1U,2D" is expected as INum going up, then IName going down.
            Assert.Contains("<Sort key=\"INum\" dir=\"Up\" /><Sort key=\"IName\" dir=\"Down\" />", xml);
            // Expected false with the converted rows in place, and true once template 1's Data is
            // set to 99.
            Assert.False(access.verifyReportTemplatesTableValidity());
            Scalar(DotNetRoots.eDataSources.kBOMTemplates, "UPDATE ReportTemplates SET Data = 99 WHERE [Key] = 1");
            Assert.True(access.verifyReportTemplatesTableValidity());
        }

        [Fact]
        public void OldTemplateThatDoesNotConvertIsNotUsed()
        {
            // Cuts template 12's XML to its first 40 characters; running template 5 is then
            // expected to return -1.
            Scalar(DotNetRoots.eDataSources.kBOMTemplates, "UPDATE XmlData SET Xml = substr(Xml, 1, 40) WHERE [Key] = 12");
            Assert.Equal(-1, Run(5, 2).CommunicationCode);
        }
    }
}
