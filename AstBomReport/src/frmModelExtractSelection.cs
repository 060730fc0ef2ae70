/*
 * Shows a project's model extracts in a list, each as its name and selection application, and
 * preselects the first one. The caller reads back the id of the extract that is selected.
 */
using System.Windows.Forms;

namespace AstBomReport
{
    /// <summary>The model extract a report is published with.</summary>
    public class frmModelExtractSelection : BomDialog
    {
        private readonly ListBox lstExtracts;
        private readonly BomDbModelExtractData[] m_Extracts;

        public frmModelExtractSelection(string projectPath, BomDbModelExtractData[] extracts)
            : base("Model extract" + " - " + projectPath)
        {
            m_Extracts = extracts;
            lstExtracts = AddRow("Model extract", new ListBox { Height = 120 });
            foreach (BomDbModelExtractData extract in extracts)
                lstExtracts.Items.Add(extract.Name + "  " + extract.SelectionApplication);
            if (extracts.Length > 0)
                lstExtracts.SelectedIndex = 0;
        }

        public int getModelExtractKey()
        {
            // List rows were added in the same order as m_Extracts, so the selected index also
            // indexes the array. With an empty array nothing is selected and -1 is returned.
            return lstExtracts.SelectedIndex < 0 ? -1 : m_Extracts[lstExtracts.SelectedIndex].id;
        }
    }
}
