/*
 * Lists every template node of the designer's four-level tree (location, category, type, template)
 * in a checked list and writes the checked ones to one XML file. m_Templates is filled in step
 * with the list items, so item i and entry i name the same template. Export loads each checked
 * template by location and key, stores its run name, type, category and layout text, and then
 * remembers the folder for the next export.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace AstBomReport
{
    /// <summary>
    /// Writes the chosen templates of the designer's tree to one file:
    /// &lt;BomTemplates&gt;&lt;Template name type category&gt;layout&lt;/Template&gt;&lt;/BomTemplates&gt;.
    /// </summary>
    public class frmExportTemplates : BomDialog
    {
        private readonly CheckedListBox lstTemplates;
        private readonly TextBox txtFile;
        private readonly List<KeyValuePair<eReportLocation, int>> m_Templates = new List<KeyValuePair<eReportLocation, int>>();

        public frmExportTemplates(string modelDir, string modelName, TreeNodeCollection nodes, string licence)
            : base("Export templates")
        {
            lstTemplates = AddRow("Templates", new CheckedListBox { Height = 150, CheckOnClick = true });
            foreach (TreeNode location in nodes)
                foreach (TreeNode category in location.Nodes)
                    foreach (TreeNode type in category.Nodes)
                        foreach (TreeNode template in type.Nodes)
                        {
                            int key;
                            // Only nodes whose Tag is a string holding an integer key are
                            // templates; any other node is skipped and gets no list item, which
                            // keeps both lists aligned.
                            if (!int.TryParse(template.Tag as string, out key))
                                continue;
                            // The location is the root node's index, so the roots must stand in
                            // eReportLocation order: 0 Advance, 1 User, 2 Project.
                            m_Templates.Add(new KeyValuePair<eReportLocation, int>((eReportLocation)location.Index, key));
                            lstTemplates.Items.Add(location.Text + " / " + template.Text);
                        }
            // The last export folder is used first, then the model's folder, and when both are
            // empty the temporary folder.
            string folder = Properties.Settings.Default.PathExport;
            if (string.IsNullOrEmpty(folder))
                folder = string.IsNullOrEmpty(modelDir) ? Path.GetTempPath() : modelDir;
            txtFile = AddRow("File", new TextBox { Text = Path.Combine(folder, "Templates.xml") });
        }

        protected override bool Accept()
        {
            Export(txtFile.Text);
            return true;
        }

        private void Export(string fileName)
        {
            XmlDocument document = new XmlDocument();
            XmlElement root = (XmlElement)document.AppendChild(document.CreateElement("BomTemplates"));
            for (int i = 0; i < m_Templates.Count; i++)
            {
                if (!lstTemplates.GetItemChecked(i))
                    continue;
                eReportLocation location = m_Templates[i].Key;
                DSCROOTSCOMLib.Template template = new DSCROOTSCOMLib.Template();
                BomDbAccess.getTemplateByKey(location, m_Templates[i].Value, ref template);
                XmlElement element = (XmlElement)root.AppendChild(document.CreateElement("Template"));
                element.SetAttribute("name", template.sRunName);
                element.SetAttribute("type", BomDbAccess.getTypeOfTemplate(location, template.Key).Name);
                element.SetAttribute("category", BomDbAccess.getCategoryOfTemplate(location, template.Key).ToString());
                // The layout is stored as element text, so its markup is escaped rather than
                // nested as XML elements.
                element.InnerText = template.Xml;
            }
            document.Save(fileName);
            // The folder is remembered only after Save succeeds, since an exception from Save
            // leaves these lines unreached.
            Properties.Settings.Default.PathExport = Path.GetDirectoryName(fileName);
            Properties.Settings.Default.Save();
        }
    }
}
