/*
 * A base form for small modal dialogs: subclasses add label and control rows through AddRow. OK
 * closes the dialog with DialogResult.OK only when their Accept override agrees, while Cancel and
 * Escape close it with Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AstBomReport
{
    /// <summary>The module's small dialogs: labelled rows above OK and Cancel.</summary>
    public class BomDialog : Form
    {
        private readonly TableLayoutPanel m_Rows = new TableLayoutPanel();
        protected readonly Button btnOk = new Button();
        protected readonly Button btnCancel = new Button();

        public BomDialog(string caption)
        {
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new Size(420, 80);
            m_Rows.Dock = DockStyle.Fill;
            m_Rows.ColumnCount = 2;
            m_Rows.Padding = new Padding(8);
            m_Rows.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            m_Rows.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            btnOk.Text = "OK";
            btnCancel.Text = "Cancel";
            // Cancel closes the form through its DialogResult, but OK has none, so only the Click
            // handler below can close the form with OK.
            btnCancel.DialogResult = DialogResult.Cancel;
            btnOk.Click += (s, e) => { if (Accept()) { DialogResult = DialogResult.OK; Close(); } };
            // The flow runs right to left, so Cancel, added first, ends up at the right with OK to
            // its left.
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOk);
            // The rows go in before the button strip, so the strip docks to the bottom first and
            // the rows fill what is left.
            Controls.Add(m_Rows);
            Controls.Add(buttons);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        /// <summary>Adds a labelled row; a control with a height of its own gets it.</summary>
        protected T AddRow<T>(string label, T control) where T : Control
        {
            control.Dock = DockStyle.Fill;
            m_Rows.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left }, 0, m_Rows.RowCount);
            m_Rows.Controls.Add(control, 1, m_Rows.RowCount);
            m_Rows.RowCount++;
            // The form grows by the control's height, at least 24, plus 6. From a height of 80, a
            // control 20 high gives 110 and a control 60 high gives 146.
            ClientSize = new Size(ClientSize.Width, ClientSize.Height + Math.Max(control.Height, 24) + 6);
            return control;
        }

        /// <summary>Whether OK may close the dialog; false keeps it open.</summary>
        protected virtual bool Accept() { return true; }

        protected static void Refuse(string text)
        {
            MessageBox.Show(text, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }
}
