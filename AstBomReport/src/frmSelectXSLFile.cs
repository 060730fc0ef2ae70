/*
 * Lets the user enter or browse for an XSL file name, and returns it trimmed. When editable is
 * false, both the text box and the browse button are locked.
 */
using System.Windows.Forms;

namespace AstBomReport
{
    /// <summary>The XSL file the template's extract goes through first (empty: none).</summary>
    public class frmSelectXSLFile : BomDialog
    {
        private readonly TextBox txtFile;

        public frmSelectXSLFile(string xslFileName, bool editable)
            : base("XSL file")
        {
            txtFile = AddRow("File", new TextBox { Text = xslFileName ?? "", ReadOnly = !editable });
            Button browse = AddRow("", new Button { Text = "...", Enabled = editable });
            browse.Click += (s, e) =>
            {
                // The browse dialog opens in RegistryUtility.XSLTPath, and only the chosen file's
                // name is kept, not its folder.
                using (OpenFileDialog dlg = new OpenFileDialog { Filter = "XSL (*.xsl;*.xslt)|*.xsl;*.xslt", InitialDirectory = RegistryUtility.XSLTPath })
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                        txtFile.Text = System.IO.Path.GetFileName(dlg.FileName);
            };
        }

        public string XSLFileName { get { return txtFile.Text.Trim(); } }
    }
}
