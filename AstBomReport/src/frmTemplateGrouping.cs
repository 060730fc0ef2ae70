using System.Windows.Forms;

namespace AstBomReport
{
    /// <summary>The token a group header groups by, from the detail's tokens.</summary>
    public class frmTemplateGrouping : BomDialog
    {
        private readonly ListBox lstTokens;
        private System.Data.DataRowCollection m_Tokens;

        public frmTemplateGrouping(string[] tokens)
            : base("Grouping")
        {
            lstTokens = AddRow("Group by", new ListBox { Height = 120 });
            BomDbAccess.LoadTokensFromAstorProject(eTokenType.kTxtDetail, ref m_Tokens);
            foreach (string token in tokens)
                lstTokens.Items.Add(token);
        }

        /// <summary>The token's name as the designer shows it.</summary>
        public string TokenRunName { get { return lstTokens.SelectedItem as string ?? ""; } }

        /// <summary>The data field of the token.</summary>
        public string TokenData
        {
            get { return TokenRunName.Length == 0 ? "" : BomDbAccess.GetTokenByDisplayString(TokenRunName, ref m_Tokens) ?? ""; }
        }
    }
}
