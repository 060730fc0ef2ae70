using System.Windows.Forms;

namespace ASBaseLibrary
{
    /// <summary>
    /// The base of the rules' property pages: the page shows and edits its CurrentRule.
    /// </summary>
    public class ASPropertyPageBase : Form
    {
        protected ErrorProvider InvalidInputIndicator;
        protected ASRuleBase m_CurrentRule;

        public ASPropertyPageBase()
        {
            InvalidInputIndicator = new ErrorProvider();
        }

        public virtual ASRuleBase CurrentRule
        {
            get { return m_CurrentRule; }
            set { m_CurrentRule = value; }
        }

        /// <summary>Shows the rule's values in the page's controls.</summary>
        public virtual void UpdateDisplay()
        {
        }
    }
}
