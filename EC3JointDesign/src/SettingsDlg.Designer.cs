namespace EC3JointDesign
{
    partial class SettingsDlg
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsDlg));
            this.cbBoltThreadCond = new System.Windows.Forms.ComboBox();
            this.lblBoltThreadCondition = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cbBoltThreadCond
            // 
            this.cbBoltThreadCond.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBoltThreadCond.FormattingEnabled = true;
            this.cbBoltThreadCond.Items.AddRange(new object[] {
            resources.GetString("cbBoltThreadCond.Items"),
            resources.GetString("cbBoltThreadCond.Items1")});
            resources.ApplyResources(this.cbBoltThreadCond, "cbBoltThreadCond");
            this.cbBoltThreadCond.Name = "cbBoltThreadCond";
            this.cbBoltThreadCond.SelectedIndexChanged += new System.EventHandler(this.cbBoltThreadCond_SelectedIndexChanged);
            // 
            // lblBoltThreadCondition
            // 
            resources.ApplyResources(this.lblBoltThreadCondition, "lblBoltThreadCondition");
            this.lblBoltThreadCondition.Name = "lblBoltThreadCondition";
            // 
            // SettingsDlg
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblBoltThreadCondition);
            this.Controls.Add(this.cbBoltThreadCond);
            this.Name = "SettingsDlg";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cbBoltThreadCond;
        private System.Windows.Forms.Label lblBoltThreadCondition;

    }
}
