/*
 * Lets the user pick html, txt or xls and a target file, then writes the viewer's report document
 * with the matching ActiveReports exporter. ParentFrm must be set before the dialog is shown,
 * since it seeds the file path from the viewer's folder and file name and supplies the document on
 * Accept.
 */
using System.IO;
using System.Windows.Forms;

namespace AstBomReport
{
    /// <summary>Exports the viewer's document as HTML, text or a spreadsheet, beside the shown file.</summary>
    public class frmExport : BomDialog
    {
        private readonly ComboBox cmbFormat;
        private TextBox txtFile;
        private frmViewerForm m_ParentFrm;

        public frmExport()
            : base("Export")
        {
            cmbFormat = AddRow("Format", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            cmbFormat.Items.AddRange(new object[] { "html", "txt", "xls" });
            cmbFormat.SelectedIndex = 0;
            // Changing the format only swaps the extension of the path in the box, so Bom.html
            // becomes Bom.txt; txtFile is read only when the event fires, after the constructor
            // has assigned it.
            cmbFormat.SelectedIndexChanged += (s, e) => txtFile.Text = Path.ChangeExtension(txtFile.Text, (string)cmbFormat.SelectedItem);
            txtFile = AddRow("File", new TextBox());
        }

        public frmViewerForm ParentFrm
        {
            get { return m_ParentFrm; }
            set
            {
                m_ParentFrm = value;
                txtFile.Text = Path.Combine(value.getBomDirectory(), value.getFileNameWithoutExtension() + ".html");
            }
        }

        protected override bool Accept()
        {
            DataDynamics.ActiveReports.Document.Document document = m_ParentFrm.GetReportDoc;
            switch ((string)cmbFormat.SelectedItem)
            {
                case "html": new DataDynamics.ActiveReports.Export.Html.HtmlExport().Export(document, txtFile.Text); break;
                case "txt": new DataDynamics.ActiveReports.Export.Text.TextExport().Export(document, txtFile.Text); break;
                // Anything other than html and txt, which in this list can only be xls, goes to
                // the spreadsheet exporter.
                default: new DataDynamics.ActiveReports.Export.Xls.XlsExport().Export(document, txtFile.Text); break;
            }
            return true;
        }
    }
}
