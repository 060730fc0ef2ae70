/*
 * Reads an export file, lists its Template elements, all checked at first, and on Accept saves the
 * checked ones as new templates at the chosen location. List item i and m_Templates[i] name the
 * same element, since the list is filled in node order. Each saved template gets its run name, a
 * report type created from the element's type and category, and its layout text.
 */
using System.Windows.Forms;
using System.Xml;

namespace AstBomReport
{
    /// <summary>
    /// Adds the chosen templates of an export file (frmExportTemplates) to the user's templates,
    /// or to the Advance ones for the DSC owner; a name already there is not imported again.
    /// </summary>
    public class frmImportTemplates : BomDialog
    {
        private readonly CheckedListBox lstTemplates;
        private readonly ComboBox cmbLocation;
        private readonly XmlNodeList m_Templates;

        public frmImportTemplates(string path, bool dscMode, string licence)
            : base("Import templates")
        {
            XmlDocument document = new XmlDocument();
            document.Load(path);
            m_Templates = document.SelectNodes("/BomTemplates/Template");
            lstTemplates = AddRow("Templates", new CheckedListBox { Height = 150, CheckOnClick = true });
            foreach (XmlElement template in m_Templates)
                lstTemplates.Items.Add(template.GetAttribute("name"), true);
            cmbLocation = AddRow("Location", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            if (dscMode)
                cmbLocation.Items.Add(eReportLocation.kAdvance);
            cmbLocation.Items.Add(eReportLocation.kUser);
            // Unlike the copy dialog, the Project location is not offered here.
            cmbLocation.SelectedItem = eReportLocation.kUser;
        }

        protected override bool Accept()
        {
            eReportLocation location = (eReportLocation)cmbLocation.SelectedItem;
            for (int i = 0; i < m_Templates.Count; i++)
            {
                XmlElement element = (XmlElement)m_Templates[i];
                string name = element.GetAttribute("name");
                // Names already present at the destination are skipped without notice, so
                // importing the same file twice adds nothing the second time.
                if (!lstTemplates.GetItemChecked(i) || BomDbAccess.templateNameExists(location, name) != -1)
                    continue;
                int category;
                // A missing or non-numeric category parses as 0.
                int.TryParse(element.GetAttribute("category"), out category);
                DSCROOTSCOMLib.Template template = new DSCROOTSCOMLib.Template();
                template.sRunName = name;
                // The value returned by CreateReportType for the element's type name and category
                // becomes the template's Category.
                template.Category = BomDbAccess.CreateReportType(location, 0, element.GetAttribute("type"), category);
                template.Xml = element.InnerText;
                BomDbAccess.SaveTemplate(location, template);
            }
            return true;
        }
    }
}
