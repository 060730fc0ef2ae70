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
        private readonly string m_OldDatabases = Environment.GetEnvironmentVariable("HOST_DATABASES");
        private readonly string m_Dir;

        // The host's databases and the example model (its project database in Hall.dwg) in a folder of their own.
        public AstBomReportTests()
        {
            m_Dir = Path.Combine(Path.GetTempPath(), "bom" + Guid.NewGuid().ToString("N"));
            string databases = Path.Combine(m_Dir, "databases");
            Directory.CreateDirectory(databases);
            foreach (string db in Directory.GetFiles(Path.Combine(HostData.Root, "data", "bin"), "*.db"))
                File.Copy(db, Path.Combine(databases, Path.GetFileName(db)));
            Environment.SetEnvironmentVariable("HOST_DATABASES", databases);
            Directory.CreateDirectory(Path.Combine(m_Dir, "Hall", "Extracts"));
            Directory.CreateDirectory(Path.Combine(m_Dir, "Hall", "BOM"));
            File.Copy(Path.Combine(HostData.Root, "examples", "model", "Hall", "Extracts", "Extract1.xml"), Path.Combine(m_Dir, "Hall", "Extracts", "Extract1.xml"));
            File.Copy(Path.Combine(databases, "ModelExtract.db"), Path.Combine(m_Dir, "Hall.dwg"));
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("HOST_DATABASES", m_OldDatabases);
        }

        // Runs the report as the host does; a message box it shows (the spreadsheet export's) is closed.
        private AstBomStarter Run(int template, int operation)
        {
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToArray())
                    box.Close();
            };
            timer.Start();
            var starter = new AstBomStarter
            {
                TemplateKey = template, TemplateLocation = 0, ModelExtractKey = 1, CommunicationCode = operation,
                DetailFullPathName = Path.Combine(m_Dir, "Hall", "BOM", "Report.rdf"), ModelPath = m_Dir, ModelName = "Hall.dwg",
            };
            starter.Execute();
            timer.Dispose();
            return starter;
        }

        private string Bom(string pattern)
        {
            return Directory.GetFiles(Path.Combine(m_Dir, "Hall", "BOM"), pattern).Single();
        }

        private static string[] Rows(string rdf)
        {
            return XDocument.Load(rdf).Descendants("Row").Select(r => string.Join("|", r.Elements("Text").Select(t => t.Value))).ToArray();
        }

        [Fact]
        public void PartsListCountsThePartsInTheWholeModel()
        {
            Assert.Equal(2, Run(1, 2).CommunicationCode);
            Assert.Equal(new[] { "Parts list", "Pos.|Name|Qty|Weight", "1|HEA 200|2|506.4", "2|IPE 300|1|337.6", "11|PL 10x200|6|18.6", "|M16x60|8|1.2", "863.8" },
                Rows(Bom("Report.rdf")));
        }

        [Fact]
        public void AssemblyListGroupsThePartsByMainPart()
        {
            Run(4, (int)eReportLocation.kExportToTxt);
            Assert.Equal(new[] { "Assembly list", "1\tHEA 200\t2", "1\tHEA 200\t1", "11\tPL 10x200\t2", "520.8", "2\tIPE 300\t1", "11\tPL 10x200\t2", "2\tIPE 300\t1", "343.8" },
                File.ReadAllLines(Bom("TextExport_4_*.txt")));
        }

        [Fact]
        public void DstvTextHasAHeaderAndALineAPart()
        {
            AstBomStarter starter = Run(2, 2);
            Assert.Equal(new[] { "2026-17 Hall.dwg   Hall", "1 2 S235 HEA 200", "11 6 S235 PL 10x200", "2 1 S235 IPE 300", "16.00     3" },
                File.ReadAllLines(Bom("Report.nc1")));
            var used = ((DSCROOTSCOMLib.UpdReqDerivedObject)starter.UpdDerivedObject).UsedObjs.Cast<DSCROOTSCOMLib.UpdReqUsedObjClass>().ToArray();
            Assert.Contains("kName", used.Single(o => o.ObjectId == "b1").Tokens);
        }

        [Fact]
        public void ExportsWriteTheRowsAsHtmlAndSpreadsheet()
        {
            Run(1, (int)eReportLocation.kExportToHtml);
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
            Assert.Equal(-1, Run(9, 2).CommunicationCode);
        }

        [Fact]
        public void PreviewOpensASavedReport()
        {
            Run(1, 2);
            int pages = -1;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var viewer = Application.OpenForms.OfType<frmViewerForm>().FirstOrDefault();
                if (viewer == null || !viewer.Visible) return;
                timer.Stop();
                pages = viewer.GetReportDoc.Pages.Count;
                viewer.Dispose();
            };
            timer.Start();
            Assert.Equal(1, new AsAccess("", false).PreviewRdf(Bom("Report.rdf")));
            timer.Dispose();
            Assert.Equal(1, pages);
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
            int result = new AsAccess("", false).DesignBomAs(template, location, 1, m_Dir, "Hall.dwg", ref commCode);
            timer.Dispose();
            return result;
        }

        private static object Field(Form form, string name)
        {
            return form.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
        }

        // A click on a toolbar button: the toolbar raises ButtonClick for it.
        private static void Click(Form form, string toolbar, string button)
        {
            var bar = (ToolBar)Field(form, toolbar);
            typeof(ToolBar).GetMethod("OnButtonClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(bar, new object[] { new ToolBarButtonClickEventArgs((ToolBarButton)Field(form, button)) });
        }

        private object UserTemplates(string sql)
        {
            using (var connection = new OdbcConnection(DotNetRoots.DataSources.getDBConnectionString(DotNetRoots.eDataSources.kAssemblyMarks)))
            using (var command = new OdbcCommand(sql, connection))
            {
                connection.Open();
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
            Assert.Equal(1 * 16 + (int)eReportLocation.kUser, commCode);
            Assert.Contains("Name=\"GroupHeader1\"", (string)UserTemplates("SELECT x.Xml FROM ReportTemplates t JOIN XmlData x ON x.[Key] = t.Xml WHERE t.[Key] = 1"));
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
                    clone.AcceptButton.PerformClick();
                };
                timer.Start();
                Click(form, "tlbTemplateProp", "copyTemplate");
                timer.Dispose();
                form.Close();
            });
            Assert.Equal(2L, Convert.ToInt64(UserTemplates("SELECT [Key] FROM ReportTemplates WHERE RunName = 'Copy of My parts list'")));
            Assert.Equal(1L, Convert.ToInt64(UserTemplates("SELECT [Key] FROM ReportTemplates WHERE RunName = 'My parts list'")));
        }

        [Fact]
        public void VerifyFindsANewTemplateWithoutItsOldOne()
        {
            var access = new AsAccess("", false);
            access.convertOldTemplates();
            Assert.False(access.verifyReportTemplatesTableValidity());
            using (var connection = new OdbcConnection(DotNetRoots.DataSources.getDBConnectionString(DotNetRoots.eDataSources.kBOMTemplates)))
            using (var command = new OdbcCommand("UPDATE ReportTemplates SET Data = 99 WHERE [Key] = 1", connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
            Assert.True(access.verifyReportTemplatesTableValidity());
        }
    }
}
