/*
 * Shows a bill-of-materials result in one of two ways: a report document in the ActiveReports
 * viewer, or plain text in a read-only rich text box, chosen by m_bIsDstv. One constructor starts
 * from a file on disk and the other from an in-memory BomTemplate, for which it builds a default
 * save path. On Load, LoadDocument fills the active control and UpdateUI picks which controls show
 * and sets the title. Saving writes the file, records it in the project database only while a
 * template is attached, then clears the template so the form acts as if it were opened from that
 * file.
 */
using DataDynamics.ActiveReports.Toc;
using DataDynamics.ActiveReports.Viewer;
using DataDynamics.ActiveReports.Export.Xls;
using System;
using System.IO;
using System.Windows.Forms;

namespace AstBomReport
{
    public partial class frmViewerForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Stays null until SaveReport succeeds, then holds the path actually written, which may
        /// differ from the dialog name by an appended ".rdf".
        /// </summary>
        private string m_strSavedFileFullPath;
        public string SavedFileFullPath
        {
            get { return m_strSavedFileFullPath; }
            set { m_strSavedFileFullPath = value; }
        }

        /// <summary>
        /// Drives the title, the Open dialog's starting folder and the Save dialog's default name.
        /// For a template it is a built path that need not exist yet.
        /// </summary>
        private string m_strFilePath = "";

        /// <summary>
        /// True shows the text box; false shows the report viewer and allows export.
        /// </summary>
        private bool m_bIsDstv = true;
        private string m_ViewerName;
        /// <summary>
        /// When non-null, content comes from the template in memory rather than from disk, and
        /// closing asks whether to save.
        /// </summary>
        private BomTemplate m_Template;
        public frmViewerForm(string _filePath)
        {
            InitializeComponent();
            Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            LocalizeGui();
            // A missing file leaves the path empty and the flag true, so the form opens blank in
            // text mode with Save and Export disabled.
            if (!File.Exists(_filePath))
                return;
            m_strFilePath = _filePath;
            string ext = System.IO.Path.GetExtension(m_strFilePath);
            // Only ".rdf", in any case, gives viewer mode. ".dat", ".txt" or no extension at all
            // all give text mode.
            m_bIsDstv = !(0 == String.Compare(ext, ".rdf", StringComparison.InvariantCultureIgnoreCase));
            m_Template = null;
        }
        public frmViewerForm(BomTemplate _template)
        {
            InitializeComponent();
            Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            LocalizeGui();

            m_Template = _template;
            m_bIsDstv = m_Template.IsDstvTemplate;
            // Example: directory "D:\M", model "A", run "R" gives "D:\M\A\BOM\R.rdf" for a report
            // template.
            m_strFilePath = m_Template.ModelDirectory + "\\" + m_Template.ModelName;

            if (m_bIsDstv)
            {
                m_strFilePath = m_strFilePath + "\\Dstv\\" + m_Template.getTemplate().sRunName + "." + m_Template.m_DstvTemplate.Extension;
            }
            else
            {
                m_strFilePath = m_strFilePath + "\\BOM\\" + m_Template.getTemplate().sRunName + ".rdf";
            }
        }
        private void UpdateUI()
        {
            // Exactly one display control is visible. Export is hidden in text mode because it
            // only applies to the viewer's document.
            viewer1.Visible = !m_bIsDstv;
            richTextBox1.Visible = m_bIsDstv;
            toolStripExport.Visible = !m_bIsDstv;
            UpdateWindowName();
        }
        private void LocalizeGui()
        {
            m_ViewerName = BomDbAccess.getPrompt(27084, "Rdf Viewer");
            toolStripExport.Text = BomDbAccess.getPrompt(24120, "Export");
            toolStripButtonSave.Text = BomDbAccess.getPrompt(27106, "Save");
            toolStripButtonOpen.Text = BomDbAccess.getPrompt(27105, "Open");
        }
        private void UpdateWindowName()
        {
            // A template's run name takes precedence over the file path in the title.
            if (m_Template == null)
            {
                if (String.IsNullOrEmpty(m_strFilePath))
                {
                    Text = m_ViewerName;
                    toolStripButtonSave.Enabled = false;
                    toolStripExport.Enabled = false;
                }
                else
                {
                    Text = m_ViewerName + " - [" + m_strFilePath + "]";
                    toolStripButtonSave.Enabled = true;
                    toolStripExport.Enabled = true;
                }
            }
            else
            {
                Text = m_Template.getTemplate().sRunName;
                toolStripButtonSave.Enabled = true;
                toolStripExport.Enabled = true;
            }

        }
        private void ViewerForm_Load(object sender, System.EventArgs e)
        {
            LoadDocument();
            UpdateUI();
        }

        private void LoadDocument()
        {
            // A file-backed form needs its file to exist. A template skips this check because its
            // content is already in memory.
            if (m_Template == null && !File.Exists(m_strFilePath))
                return;
            try
            {
                if (m_bIsDstv)
                {
                    if (m_Template == null)
                    {
                        richTextBox1.LoadFile(m_strFilePath,
                            RichTextBoxStreamType.PlainText);
                    }
                    else
                    {
                        richTextBox1.Text = m_Template.m_strDstvResult;
                    }
                    richTextBox1.Update();
                }
                else
                {
                    if (m_Template == null)
                    {
                        viewer1.Document.Load(m_strFilePath);
                    }
                    else
                    {
                        // The viewer's document is replaced rather than loaded, so the document
                        // created in InitializeComponent is set aside.
                        viewer1.Document = m_Template.ARDocument;
                    }
                    viewer1.Update();
                }

            }
            catch (Exception ex)
            {
                // Load errors are only shown to the user, so the form stays open with whatever
                // content it had.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Returns "" when no path is set or when GetDirectoryName throws on a malformed path.
        /// </summary>
        public string getBomDirectory()
        {
            string dir = "";
            if (!String.IsNullOrEmpty(m_strFilePath))
            {
                try
                {
                    dir = System.IO.Path.GetDirectoryName(m_strFilePath);
                }
                catch { }
            }
            return dir;
        }
        public string getFileNameWithoutExtension()
        {
            string filenamewithoutextension = "";
            if (!String.IsNullOrEmpty(m_strFilePath))
            {
                try
                {
                    filenamewithoutextension = System.IO.Path.GetFileNameWithoutExtension(m_strFilePath);
                }
                catch { }
            }
            return filenamewithoutextension;
        }

        private void frmViewerForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // File-backed forms close without a prompt, and so do forms already saved, since
            // SaveReport clears m_Template.
            if (m_Template == null)
                return;
            DialogResult result3;
            string prompt_rdfviewer = BomDbAccess.getPrompt(27084, "Rfd Viewer");
            string prompt_report = BomDbAccess.getPrompt(27110, "Do you want to save the report ?");
            result3 = MessageBox.Show(prompt_report, prompt_rdfviewer,
                                                           MessageBoxButtons.YesNoCancel,
                                                           MessageBoxIcon.Exclamation);
            // No falls through and closes without saving. Yes still closes even if the save dialog
            // is cancelled or the save fails.
            switch (result3)
            {
                case DialogResult.Yes:
                    SaveReport();
                    break;
                case DialogResult.Cancel:
                    e.Cancel = true;
                    return;
            }
        }
        private void SaveReport()
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.CheckPathExists = true;
            saveFileDialog1.SupportMultiDottedExtensions = true;
            // Seeds the dialog with the full built path, so its folder and file name are both
            // preset.
            saveFileDialog1.FileName = m_strFilePath;
            if (m_bIsDstv)
            {
                saveFileDialog1.Filter = "(*.dat)|*.dat|(*.kni)|*.kni|(*.txt)|*.txt|All Dstv files(*.dat;*.kni;*.txt)|*.dat;*.kni;*.txt";
            }
            else
            {
                saveFileDialog1.Filter = "Bom Files (*.rdf)|*.rdf";
            }
            if (System.Windows.Forms.DialogResult.OK == saveFileDialog1.ShowDialog(this))
            {
                try
                {
                    string strFullPathFileName = saveFileDialog1.FileName;
                    if (m_bIsDstv)
                    {
                        richTextBox1.SaveFile(strFullPathFileName,
                             RichTextBoxStreamType.PlainText);
                    }
                    else
                    {
                        // The check is case-sensitive: "x.RDF" becomes "x.RDF.rdf". Text-mode
                        // files are saved under the name exactly as chosen.
                        if (!strFullPathFileName.EndsWith(".rdf"))
                        {
                            strFullPathFileName += ".rdf";
                        }
                        viewer1.Document.Save(strFullPathFileName, DataDynamics.ActiveReports.Document.RdfFormat.ARNet);
                    }
                    // Must run before m_Template is cleared below, because SaveReportToDatabase
                    // returns at once when there is no template.
                    SaveReportToDatabase(strFullPathFileName);
                    m_strSavedFileFullPath = strFullPathFileName;
                    // From here on the form is file-backed: the title shows the path, closing no
                    // longer prompts, and later saves skip the database.
                    m_Template = null;
                    m_strFilePath = strFullPathFileName;
                    UpdateWindowName();
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
        private void SaveReportToDatabase(String strFullPathFileName)
        {
            if (m_Template == null)
                return;
            DSCROOTSCOMLib.IModelExtract modelextract = m_Template.getModelExtract();
            if (modelextract == null)
                return;

            DSCROOTSCOMLib.Report report = new DSCROOTSCOMLib.Report();
            report.Key = -1;
            report.ModelExtract = modelextract.Key;
            if (report.ModelExtract == -1)
            {
                report.ModelExtract = 0;
            }

            DSCROOTSCOMLib.Template estTemplate = new DSCROOTSCOMLib.Template();
            estTemplate.Key = -1;
            // Looks for a project template whose name equals the run name; the first match
            // supplies the key.
            BomDbKeyNamePair[] templates = BomDbAccess.GetTemplatesList(eReportLocation.kProject);
            int nTemplateKey = -1;
            bool tampletrundone = false;
            foreach (BomDbKeyNamePair template in templates)
            {
                if (template.Name == m_Template.getTemplate().sRunName)
                {
                    tampletrundone = true;
                    nTemplateKey = template.id;
                    break;
                }
            }
            // With no match, the template is copied into the project. Key and Data are reset to -1
            // and the category is set before saving, and the key is read back from the template
            // object after SaveTemplate.
            if (!tampletrundone)
            {
                int categorie = BomDbAccess.saveReportTypeToProject(m_Template.Location, m_Template.getTemplate().Key);
                m_Template.getTemplate().Key = -1;
                m_Template.getTemplate().Data = -1;
                m_Template.getTemplate().Category = categorie;
                BomDbAccess.SaveTemplate(eReportLocation.kProject, m_Template.getTemplate());
                nTemplateKey = m_Template.getTemplate().Key;


            }
            report.Template = nTemplateKey;
            report.sFilenameOrURL = strFullPathFileName;
            // Example: "D:\M\A\BOM\R.rdf" gives "R.rdf". With no backslash, LastIndexOf gives -1
            // and the whole string is kept.
            int start = strFullPathFileName.LastIndexOf('\\');
            string strFilename = strFullPathFileName.Substring(start + 1);
            report.sRunName = strFilename;
            // Overwrites the full path assigned above, so the record stores only the bare file
            // name.
            report.sFilenameOrURL = strFilename;
            report.Status = 1;
            DateTime timenotlocal = DateTime.Now;
            report.Date = timenotlocal;
            int res = 0;
            report.Save(BomDbAccess.m_project, ref res);
        }
        public DataDynamics.ActiveReports.Document.Document GetReportDoc
        {
            get { return viewer1.Document; }
        }

        private void toolStripExport_Click(object sender, EventArgs e)
        {
            // Text mode never exports, even if this handler is reached while the button is hidden.
            if (m_bIsDstv)
                return;
            frmExport ef = new frmExport();
            // The export dialog is handed this form and is disposed once it closes.
            ef.ParentFrm = this;
            ef.ShowDialog();
            ef.Dispose();
        }

        private void toolStripButtonOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            // Starts in the current file's folder, or in the dialog's default folder when no path
            // is set.
            openFileDialog1.InitialDirectory = getBomDirectory();
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "All BOM Files (*.rdf;*.dat;*.kni;*.txt)|*.rdf;*.dat;*.kni;*.txt|Bom Files (*.rdf)|*.rdf|Dstv Files (*.dat;*.kni;*.txt)|*.dat;*.kni;*.txt";
            if (System.Windows.Forms.DialogResult.OK == openFileDialog1.ShowDialog(this))
            {
                m_strFilePath = openFileDialog1.FileName;
                string ext = System.IO.Path.GetExtension(m_strFilePath);
                // Uses the same extension rule as the path constructor, so every non-".rdf" choice
                // opens as text.
                m_bIsDstv = !(0 == String.Compare(ext, ".rdf", StringComparison.InvariantCultureIgnoreCase));
                // Clearing the template makes LoadDocument read from disk and stops the close
                // prompt and the database save.
                m_Template = null;
                LoadDocument();
                UpdateUI();
            }

        }

        private void toolStripButtonSave_Click(object sender, EventArgs e)
        {
            SaveReport();
        }
    }
}
