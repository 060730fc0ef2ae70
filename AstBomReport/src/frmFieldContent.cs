/*
 * Edits a report field's content. The constructor loads the header or detail tokens and shows the
 * field's current token, text and output format, and reading Field copies the choices back into
 * the stored content. In read-only mode every input and the OK button are disabled.
 */
using System.Data;
using System.Windows.Forms;

namespace AstBomReport
{
    /// <summary>A field's token (detail or header tokens), its text and its output format.</summary>
    public class frmFieldContent : BomDialog
    {
        private readonly fieldContentStruct m_Field;
        private readonly ComboBox cmbToken, cmbFormat;
        private readonly TextBox txtText;
        private DataRowCollection m_Tokens;

        public frmFieldContent(bool headerFooter, fieldContentStruct content, bool readOnly)
            : base("Field content")
        {
            m_Field = content;
            // Header and footer fields take header tokens and all others detail tokens; m_Tokens
            // is kept to translate between a data field and its display name in both directions.
            BomDbAccess.LoadTokensFromAstorProject(headerFooter ? eTokenType.kTxtHeader : eTokenType.kTxtDetail, ref m_Tokens);
            cmbToken = AddRow("Token", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Enabled = !readOnly });
            foreach (DataRow row in m_Tokens)
                cmbToken.Items.Add(row["RunName"].ToString());
            cmbToken.SelectedItem = BomDbAccess.GetTokenDisplayString(content.m_DataField, ref m_Tokens);
            // Text and format can be edited only for text-box fields.
            txtText = AddRow("Text", new TextBox { Text = content.m_Text, ReadOnly = readOnly || !content.m_bIsTextBox });
            cmbFormat = AddRow("Format", new ComboBox { Text = content.m_OutputFormat, Enabled = !readOnly && content.m_bIsTextBox });
            foreach (DataRow row in BomDbAccess.LoadTokensFormatFromAstorProject("TemplateFormatNumber"))
                cmbFormat.Items.Add(row["OutputFormat"].ToString());
            btnOk.Enabled = !readOnly;
        }

        /// <summary>The content as chosen: the token's data field, the text and the format.</summary>
        public fieldContentStruct Field
        {
            get
            {
                if (cmbToken.SelectedItem != null)
                    m_Field.m_DataField = BomDbAccess.GetTokenByDisplayString((string)cmbToken.SelectedItem, ref m_Tokens) ?? m_Field.m_DataField;
                m_Field.m_Text = txtText.Text;
                m_Field.m_OutputFormat = cmbFormat.Text;
                return m_Field;
            }
        }
    }
}
