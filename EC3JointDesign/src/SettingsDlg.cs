/*
 * Edits a joint's bolt thread condition. The constructor fills the combobox with two prompts, and
 * setJoint loads the stored index from the joint's module data, falling back to 0 when the read
 * fails. Each selection change writes the index back, so setJoint must run before the user can
 * pick.
 */
using System;
using System.Windows.Forms;
using AstSTEELAUTOMATIONLib;
using DotNetRoots;

namespace EC3JointDesign
{
    public partial class SettingsDlg : UserControl
    {
        INodeStressAppModule m_pCurSMRule;

        public SettingsDlg()
        {
            this.InitializeComponent();
            this.Visible = false;
            // Fill combobox in Thread condition.
            string threadCondTensionPromptText = DbUtils.getUPSPrompt(41203);
            string threadCondTensionPromptText2 = DbUtils.getUPSPrompt(41204);
            cbBoltThreadCond.Items.Clear();
            cbBoltThreadCond.Items.Add(threadCondTensionPromptText);
            cbBoltThreadCond.Items.Add(threadCondTensionPromptText2);
        }

        public void setJoint(INodeStressAppModule pVal)
        {
            // Assigned first because setting SelectedIndex below can raise SelectedIndexChanged,
            // whose handler writes through this field.
            m_pCurSMRule = pVal;

            // Thread condition.
            try
            {
                // Any failure here, including a value outside 0–1, falls to the catch, which
                // stores 0.
                cbBoltThreadCond.SelectedIndex = (int)((IStressModuleJoint)m_pCurSMRule.Joint).GetJointNSAModuleSpecificData(m_pCurSMRule, "BoltThreadCondition");
            }
            catch (Exception)
            {
                ((IStressModuleJoint)m_pCurSMRule.Joint).SetJointNSAModuleSpecificData(m_pCurSMRule, 0, "BoltThreadCondition");
                cbBoltThreadCond.SelectedIndex = 0;
            }
            lblBoltThreadCondition.Text = DbUtils.getUPSPrompt( 41172);
        }

        private void cbBoltThreadCond_SelectedIndexChanged(object sender, EventArgs e)
        {
            ((IStressModuleJoint)m_pCurSMRule.Joint).SetJointNSAModuleSpecificData(m_pCurSMRule, cbBoltThreadCond.SelectedIndex, "BoltThreadCondition");
        }
    }
}
