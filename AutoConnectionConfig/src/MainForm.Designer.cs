namespace AutoConnectionConfig
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.treeView = new System.Windows.Forms.TreeView();
            this.grid = new System.Windows.Forms.DataGridView();
            this.colInputSet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInputConds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRule = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colObjectOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDefaultSettings = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDefaultComment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.cmbParamSet = new System.Windows.Forms.ComboBox();
            this.btnSetDefault = new System.Windows.Forms.Button();
            this.chkView = new System.Windows.Forms.CheckBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnUse = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Panel1.Controls.Add(this.treeView);
            this.splitContainer.Panel2.Controls.Add(this.grid);
            this.splitContainer.Size = new System.Drawing.Size(740, 392);
            this.splitContainer.SplitterDistance = 204;
            // 
            // treeView
            // 
            this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView.HideSelection = false;
            this.treeView.Name = "treeView";
            this.treeView.PathSeparator = "##%##";
            this.treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colInputSet,
            this.colInputConds,
            this.colRule,
            this.colObjectOrder,
            this.colDefaultSettings,
            this.colDefaultComment});
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // columns
            // 
            this.colInputSet.HeaderText = "Input set";
            this.colInputSet.Name = "colInputSet";
            this.colInputConds.HeaderText = "Input conditions";
            this.colInputConds.Name = "colInputConds";
            this.colRule.HeaderText = "Rule";
            this.colRule.Name = "colRule";
            this.colObjectOrder.HeaderText = "Object order";
            this.colObjectOrder.Name = "colObjectOrder";
            this.colDefaultSettings.HeaderText = "Default settings";
            this.colDefaultSettings.Name = "colDefaultSettings";
            this.colDefaultComment.HeaderText = "Default comment";
            this.colDefaultComment.Name = "colDefaultComment";
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.cmbParamSet);
            this.bottomPanel.Controls.Add(this.btnSetDefault);
            this.bottomPanel.Controls.Add(this.chkView);
            this.bottomPanel.Controls.Add(this.btnExport);
            this.bottomPanel.Controls.Add(this.btnImport);
            this.bottomPanel.Controls.Add(this.btnUse);
            this.bottomPanel.Controls.Add(this.btnOK);
            this.bottomPanel.Controls.Add(this.btnCancel);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(740, 44);
            // 
            // cmbParamSet
            // 
            this.cmbParamSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParamSet.Location = new System.Drawing.Point(8, 11);
            this.cmbParamSet.Name = "cmbParamSet";
            this.cmbParamSet.Size = new System.Drawing.Size(150, 21);
            // 
            // btnSetDefault
            // 
            this.btnSetDefault.Location = new System.Drawing.Point(164, 10);
            this.btnSetDefault.Name = "btnSetDefault";
            this.btnSetDefault.Size = new System.Drawing.Size(90, 23);
            this.btnSetDefault.Text = "Set default";
            this.btnSetDefault.Click += new System.EventHandler(this.btnSetDefault_Click);
            // 
            // chkView
            // 
            this.chkView.Location = new System.Drawing.Point(262, 12);
            this.chkView.Name = "chkView";
            this.chkView.Size = new System.Drawing.Size(80, 20);
            this.chkView.Text = "JDS view";
            this.chkView.CheckedChanged += new System.EventHandler(this.chkView_CheckedChanged);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnExport.Location = new System.Drawing.Point(346, 10);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(64, 23);
            this.btnExport.Text = "Export...";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnImport
            // 
            this.btnImport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnImport.Location = new System.Drawing.Point(414, 10);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(64, 23);
            this.btnImport.Text = "Import...";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnUse
            // 
            this.btnUse.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnUse.Location = new System.Drawing.Point(482, 10);
            this.btnUse.Name = "btnUse";
            this.btnUse.Size = new System.Drawing.Size(112, 23);
            this.btnUse.Text = "Use configuration";
            this.btnUse.Click += new System.EventHandler(this.btnUse_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.Location = new System.Drawing.Point(598, 10);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(65, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(667, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(65, 23);
            this.btnCancel.Text = "Cancel";
            // 
            // MainForm
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(740, 436);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.bottomPanel);
            this.Name = "MainForm";
            this.ShowInTaskbar = false;
            this.Text = "Auto connection configuration";
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.bottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.TreeView treeView;
        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInputSet;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInputConds;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRule;
        private System.Windows.Forms.DataGridViewTextBoxColumn colObjectOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDefaultSettings;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDefaultComment;
        private System.Windows.Forms.Panel bottomPanel;
        private System.Windows.Forms.ComboBox cmbParamSet;
        private System.Windows.Forms.Button btnSetDefault;
        private System.Windows.Forms.CheckBox chkView;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnUse;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
