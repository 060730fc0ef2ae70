/*
 * Asks for a new template name and refuses it when another template at the same location already
 * uses it. The name the user types is trimmed before it is checked or returned.
 */
namespace AstBomReport
{
    /// <summary>A new name for a template, one that no other template of its location has.</summary>
    public class frmRenameTemplate : BomDialog
    {
        private readonly eReportLocation m_Location;
        private readonly string m_strOldName;
        private readonly System.Windows.Forms.TextBox txtName;

        public frmRenameTemplate(eReportLocation location, string runName)
            : base("Rename template")
        {
            m_Location = location;
            m_strOldName = runName;
            txtName = AddRow("Name", new System.Windows.Forms.TextBox { Text = runName });
        }

        public string RunName { get { return txtName.Text.Trim(); } }

        protected override bool Accept()
        {
            // An unchanged name is accepted without a lookup, because the template already holds
            // it. The comparison is case-sensitive. An empty name, or one for which
            // templateNameExists returns anything but -1, keeps the dialog open.
            if (RunName.Length == 0 || (RunName != m_strOldName && BomDbAccess.templateNameExists(m_Location, RunName) != -1))
            {
                Refuse("A template of that name exists already.");
                return false;
            }
            return true;
        }
    }
}
