/*
 * Copies an ActiveReports control's data field, text, output format and summary settings into
 * plain fields at construction time. Text and format are read only when the control's exact
 * runtime type is the ActiveReports TextBox; other controls keep the data field only. Empty values
 * stay as "", and the summary fields stay -1 unless the control is a text box.
 */
using DataDynamics.ActiveReports;

namespace AstBomReport
{
    public class fieldContentStruct
    {
        public bool m_bIsTextBox= false;
        public string m_Text = "";
        public string m_strUserText = "";
        public string m_DataField = "";
        public string m_OutputFormat = "";
        public int m_SummaryFunc = -1;
        public int m_SummaryRunning = -1;
        public int m_SummaryType = -1;

        public fieldContentStruct(ARControl ctrl)
        {
            // Compares the full runtime type name, so a class derived from TextBox is not treated
            // as a text box.
            m_bIsTextBox = (ctrl).GetType().ToString() == "DataDynamics.ActiveReports.TextBox";
            if (!string.IsNullOrEmpty(ctrl.DataField))
            { // needed also for label
                m_DataField = ctrl.DataField;
            }
            if (m_bIsTextBox)
            {
                if (!string.IsNullOrEmpty(((DataDynamics.ActiveReports.TextBox)ctrl).Text))
                {
                    m_Text = ((DataDynamics.ActiveReports.TextBox)ctrl).Text;
                }
                if (!string.IsNullOrEmpty(((DataDynamics.ActiveReports.TextBox)ctrl).OutputFormat))
                {
                    m_OutputFormat = ((DataDynamics.ActiveReports.TextBox)ctrl).OutputFormat;
                }
                // evaluate fn_Func (summary)
                m_SummaryFunc = (int)((DataDynamics.ActiveReports.TextBox)ctrl).SummaryFunc;
                m_SummaryRunning = (int)((DataDynamics.ActiveReports.TextBox)ctrl).SummaryRunning;
                m_SummaryType = (int)((DataDynamics.ActiveReports.TextBox)ctrl).SummaryType;
            }
        }
    }
}
