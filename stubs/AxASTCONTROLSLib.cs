// Stand-in for the host's ActiveX controls (AxASTCONTROLSLib). AxHost cannot create a window
// under Mono, so each is a plain Windows Forms control that keeps its OcxState.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxASTCONTROLSLib
{
    public class AxAstCheckBoxControl : CheckBox, ISupportInitialize
    {
        public event EventHandler ClickEvent;

        public AxHost.State OcxState { get; set; }

        public bool Value
        {
            get { return Checked; }
            set { Checked = value; }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (ClickEvent != null) ClickEvent(this, e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A drop-down list of keys; setting a key that is not listed adds it.</summary>
    public class AxAstComboTableControl : ComboBox, ISupportInitialize
    {
        public event EventHandler SelChange;

        public AxAstComboTableControl()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public AxHost.State OcxState { get; set; }

        public string stringKey
        {
            get { return Convert.ToString(SelectedItem); }
            set
            {
                if (!Items.Contains(value ?? "")) Items.Add(value ?? "");
                SelectedItem = value ?? "";
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (SelChange != null) SelChange(this, e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class AxAstStaticDBTextControl : Label, ISupportInitialize
    {
        public AxHost.State OcxState { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class AxAstControls : PictureBox, ISupportInitialize
    {
        public AxHost.State OcxState { get; set; }
    }
}
