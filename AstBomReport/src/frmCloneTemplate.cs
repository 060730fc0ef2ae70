/*
 * Asks for the name and destination of a template copy. The constructor fills the location list,
 * getTemplateName and getDestinationDSN read the choice back, and Accept turns down a name that is
 * empty or already used at the destination.
 */
using System.Windows.Forms;

namespace AstBomReport
{
    /// <summary>The name and location of a template's copy; only the DSC owner may copy into the Advance templates.</summary>
    public class frmCloneTemplate : BomDialog
    {
        private readonly TextBox txtName;
        private readonly ComboBox cmbLocation;

        public frmCloneTemplate(string defaultName, bool dscMode)
            : base("Copy template")
        {
            txtName = AddRow("Name", new TextBox { Text = defaultName });
            cmbLocation = AddRow("Location", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            // kAdvance is offered only in DSC mode, while kUser is always present and preselected,
            // so the list always has a selection to cast.
            if (dscMode)
                cmbLocation.Items.Add(eReportLocation.kAdvance);
            cmbLocation.Items.Add(eReportLocation.kUser);
            cmbLocation.Items.Add(eReportLocation.kProject);
            cmbLocation.SelectedItem = eReportLocation.kUser;
        }

        public string getTemplateName() { return txtName.Text.Trim(); }

        public eReportLocation getDestinationDSN() { return (eReportLocation)cmbLocation.SelectedItem; }

        protected override bool Accept()
        {
            // The trimmed name is checked, so a name of only spaces counts as empty; any result of
            // templateNameExists other than -1 means the name is taken.
            if (getTemplateName().Length == 0 || BomDbAccess.templateNameExists(getDestinationDSN(), getTemplateName()) != -1)
            {
                Refuse("A template of that name exists already.");
                return false;
            }
            return true;
        }
    }
}
