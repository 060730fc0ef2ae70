using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using DataDynamics.ActiveReports;


namespace AstBomReport
{
	public class frmSorting : System.Windows.Forms.Form
    {
        private DataDynamics.ActiveReports.ControlCollection m_ControlsCollection = null;
        private System.Data.DataRowCollection m_TokenCollection = null;
        private System.Xml.XmlNode m_SortingNode = null;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.ListBox SortTokens;
        private System.Windows.Forms.ListBox FreeTokens;
        private System.Windows.Forms.Label lblSource;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnLeft;
        private System.Windows.Forms.Button btnRight;
        private System.Windows.Forms.CheckBox checkSortDescending;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Button btnUp;

        /// <summary>
        /// Constructor generates form and fills tokens to sort.
        /// </summary>
        /// <param name="controls">DataDynamics.ActiveReports.ControlCollection</param>
        /// <param name="sortingNode">Xml.XmlNode Node with Sortings</param>
        /// <param name="bIsDetailSorting">Indication whether sorting is for detail or Lable</param>
        /// <param name="bSectionSupportsSorting">Indication whether sorting is supported by section</param>
        public frmSorting(DataDynamics.ActiveReports.ControlCollection controls, XmlNode sortingNode, bool bIsDetailSorting, bool bSectionSupportsSorting)
		{
			InitializeComponent();
            Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            LocalizeGui(); // We do it only once anyway, here is the place
            if (!bSectionSupportsSorting)
            {
                // Returning here leaves both lists empty and the collections and sorting node
                // unset, so getSorting returns null and OK is disabled.
                btnOk.Enabled = false;
                return;
            }

            m_ControlsCollection = controls;
            m_SortingNode = sortingNode;
            // Loads the detail token table that is used for every lookup in both directions
            // between token key and display string.
            BomDbAccess.LoadTokensFromAstorProject(eTokenType.kTxtDetail, ref m_TokenCollection);

            XmlNodeList sortingNodeList = null;
            string tokenDisplayString = "";

            SortTokens.Items.Clear();
            FreeTokens.Items.Clear();

            if (m_SortingNode != null)
            {
                sortingNodeList = m_SortingNode.SelectNodes("Sort");
                // Preselect sort direction
                if ((sortingNodeList.Count > 0) && (BomUtils.FindAttributeByName(sortingNodeList[0].Attributes, "dir") != null))
                {
                    // Only the first Sort entry's direction is read, because the dialog applies
                    // one direction to all entries; saving writes that same direction onto every
                    // entry. Any value other than "DOWN" in any letter case leaves the box
                    // unchecked.
                    checkSortDescending.Checked = (BomUtils.FindAttributeByName(sortingNodeList[0].Attributes, "dir").InnerXml.ToUpper() == "DOWN");
                }
                // FREE TOKENS
                // Check if controls datafield is not already in use for sorting or as a source
                foreach (ARControl control in m_ControlsCollection)
                {
                    string tokenKey = "";
                    if ((control.DataField != null) && (control.DataField.Length != 0))
                    {
                        tokenKey = control.DataField.ToString();

                        // For non-detail sections only part-level fields are offered; any other
                        // data field is skipped before its display string is looked up.
                        if (!bIsDetailSorting && !IsMPTokenUsed4Sorting(tokenKey)) continue;

                        tokenDisplayString = BomDbAccess.GetTokenDisplayString(tokenKey, ref m_TokenCollection);
                        if (tokenDisplayString != null)
                        {
                            bool bIsUsed = false;
                            // Check also in sorting nodes
                            foreach (XmlNode sortingNodeWalk in sortingNodeList)
                            {
                                // Assumes every Sort entry has a "key" attribute; an entry without
                                // one throws here and again when the sort list is filled.
                                string sortingKey = BomUtils.FindAttributeByName(sortingNodeWalk.Attributes, "key").InnerXml;
                                // A token key such as "../MName" counts as used when the stored
                                // key is "MName", because saved keys have their "../" prefix
                                // stripped.
                                if (tokenKey == sortingKey || tokenKey == "../" + sortingKey)
                                {
                                    bIsUsed = true;
                                }
                            }
                            if (!bIsUsed)
                            {
                                FreeTokens.Items.Add(tokenDisplayString);
                            }
                        }
                    }
                }
                // SORT TOKENS
                // no need to check for free tokens because these tokens are not on screen yet
                foreach (XmlNode sortingNodeWalk in sortingNodeList)
                {
                    string sortingKey = BomUtils.FindAttributeByName(sortingNodeWalk.Attributes, "key").InnerXml;
                    tokenDisplayString = BomDbAccess.GetTokenDisplayString(sortingKey, ref m_TokenCollection);
                    if (tokenDisplayString != null)
                    {
                        SortTokens.Items.Add(tokenDisplayString);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the same node passed to the constructor, changed in place if OK was pressed;
        /// Cancel leaves it untouched.
        /// </summary>
        public XmlNode getSorting()
        {
            return m_SortingNode;
        }
 
        private void LocalizeGui()
        {
            Text = BomDbAccess.getPrompt(27095, "Sorting of template");
            btnOk.Text = BomDbAccess.getPrompt(27005, "&OK");
            btnCancel.Text = BomDbAccess.getPrompt(27006, "&Cancel");
            lblSource.Text = BomDbAccess.getPrompt(27096, "Source");
            lblResult.Text = BomDbAccess.getPrompt(27097, "Result");
            checkSortDescending.Text = BomDbAccess.getPrompt(27098, "Sort descending");
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // Clears every existing child first, so the sort entries written below fully replace
            // the old ones rather than adding to them. If the section does not support sorting the
            // node was never stored and OK is disabled.
            m_SortingNode.RemoveAll();
            // Start building xml nodes for sorting
            eSortingDirection sortDirection = eSortingDirection.kUp;
            if (checkSortDescending.Checked == true)
            {
                sortDirection = eSortingDirection.kDown;
            }
            string xmlString = "";
            for (int i = 0; i < SortTokens.Items.Count; i++)
            {
                // Display strings are mapped back to token keys; a display string with no matching
                // token is silently dropped from the saved sorting.
                string strSortToken = BomDbAccess.GetTokenByDisplayString(SortTokens.Items[i].ToString(), ref m_TokenCollection);
                if (strSortToken != null)
                {
                    // Header-level tokens carry a leading "../"; it is removed before saving, e.g.
                    // "../MNum" is stored as key="MNum". The free-list check above allows for
                    // this prefix.
                    if (strSortToken.StartsWith("../"))
                        strSortToken = strSortToken.Substring(3);
                    // The key is concatenated into the XML text without escaping, so a token
                    // containing a quote or angle bracket would break the InnerXml assignment
                    // below.
                    xmlString = xmlString + "<Sort key=\"" + strSortToken + "\"";
                    if (sortDirection == eSortingDirection.kUp)
                    {
                        xmlString += " dir=\"Up\"/>";
                    }
                    else
                    {
                        xmlString += " dir=\"Down\"/>";
                    }
                }
            }
            m_SortingNode.InnerXml = xmlString;
        }

        private void frmSorting_Load(object sender, System.EventArgs e)
        {

        }

        private void btnLeft_Click(object sender, System.EventArgs e)
        {
            if (FreeTokens.SelectedIndex != -1)
            {
                // The selected item moves to the end of the sort list, so a newly added field gets
                // the lowest priority. Selection then jumps back to the first free item so
                // repeated clicks keep moving fields.
                object oldFreeToken = FreeTokens.Items[FreeTokens.SelectedIndex];
                SortTokens.Items.Add(oldFreeToken);
                FreeTokens.Items.Remove(oldFreeToken);
                if (FreeTokens.Items.Count > 0)
                {
                    FreeTokens.SelectedIndex = 0;
                }
            }
        }

        private void btnRight_Click(object sender, System.EventArgs e)
        {
            if (SortTokens.SelectedIndex != -1)
            {
                // Moving a field back appends it at the end of the free list, not at its original
                // position.
                object oldSortToken = SortTokens.Items[SortTokens.SelectedIndex];
                FreeTokens.Items.Add(oldSortToken);
                SortTokens.Items.Remove(oldSortToken);
                if (SortTokens.Items.Count > 0)
                {
                    SortTokens.SelectedIndex = 0;
                }
            }
        }

        private void SortTokens_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (SortTokens.SelectedIndex != -1)
            {
                btnRight.Enabled = true;

                // Enable/Disable page up/down buttons
                if (SortTokens.SelectedIndex == 0)
                {
                    btnUp.Enabled = false;
                }
                else
                {
                    btnUp.Enabled = true;
                }
                // Down is disabled on the last item and when there is only one item, so
                // btnDown_Click never receives the last index.
                if (((SortTokens.SelectedIndex == SortTokens.Items.Count - 1) && SortTokens.Items.Count > 1) || SortTokens.Items.Count == 1)
                {
                    btnDown.Enabled = false;
                }
                else
                {
                    btnDown.Enabled = true;
                }
            }
            else
            {
                btnRight.Enabled = false;
                btnUp.Enabled = false;
                btnDown.Enabled = false;
            }
        }

        private void FreeTokens_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (FreeTokens.SelectedIndex != -1)
            {
                btnLeft.Enabled = true;
            }
            else
            {
                btnLeft.Enabled = false;
            }
        }

        private void btnUp_Click(object sender, System.EventArgs e)
        {
            // Relies on the Up button being disabled at index 0 and with no selection; otherwise
            // Insert at -1 throws.
            int iOldIndex = SortTokens.SelectedIndex;
            // The cast holds because only display strings are ever added to the lists.
            string strOld = (string)SortTokens.Items[iOldIndex];
            SortTokens.Items.RemoveAt(iOldIndex);
            SortTokens.Items.Insert(iOldIndex - 1, strOld);
            SortTokens.SelectedIndex = iOldIndex - 1;
        }

        private void btnDown_Click(object sender, System.EventArgs e)
        {
            int iOldIndex = SortTokens.SelectedIndex;
            string strOld = (string)SortTokens.Items[iOldIndex];
            SortTokens.Items.RemoveAt(iOldIndex);
            SortTokens.Items.Insert(iOldIndex + 1, strOld);
            SortTokens.SelectedIndex = iOldIndex + 1;
        }

        /// <summary>
        /// True only for the listed part-level keys, in both the "../" header form and the "I"
        /// detail form. Any key not listed here is hidden from non-detail sections.
        /// </summary>
        private bool IsMPTokenUsed4Sorting(string strToken)
        {
            bool bRet = false;

            switch (strToken)
            {
                //Header
                case "../MAssembly":          //xs:string Number of high level group to which this element belongs
                case "../MName":              //xs:string Part's name as appear in the shape database
                case "../MNum":               //xs:string Mark of MPart
                case "../MPrice":             //xs:string Price of an item
                case "../MQuantity":          //xs:string Amount of items
                case "../MTotalAmount":       //xs:string Total amount
                case "../MTotalBoltsAmount":  //xs:string Number of fasteners
                case "../MTotalPaint":        //xs:string Total paint area
                case "../MTotalPrice":        //xs:string Price of item multiplied by item's quantity
                case "../MTotalWeight":       //xs:string Total weight of a part
                case "../MTotalExactWeight":  //xs:string Part's high precision weight
                case "../MUnitAmount":        //xs:string Amount of a single MPart
                case "../MUnitPaint":         //xs:string Total paint area of a single MPart
                case "../MUnitWeight":        //xs:string Weight of a single MPart
                case "../MX":                 //xs:string Dimenson along X
                case "../MY":                 //xs:string Dimention along Y
                case "../MZ":                 //xs:string Dimention along Z

                //Detail
                case "IMAssembly":          //xs:string Number of high level group to which this element belongs
                case "IMName":              //xs:string Part's name as appear in the shape database
                case "IMNum":               //xs:string Mark of MPart
                case "IMPrice":             //xs:string Price of an item
                case "IMQuantity":          //xs:string Amount of items
                case "IMTotalAmount":       //xs:string Total amount
                case "IMTotalBoltsAmount":  //xs:string Number of fasteners
                case "IMTotalPaint":        //xs:string Total paint area
                case "IMTotalPrice":        //xs:string Price of item multiplied by item's quantity
                case "IMTotalWeight":       //xs:string Total weight of a part
                case "IMTotalExactWeight":  //xs:string Part's high precision weight
                case "IMUnitAmount":        //xs:string Amount of a single MPart
                case "IMUnitPaint":         //xs:string Total paint area of a single MPart
                case "IMUnitWeight":        //xs:string Weight of a single MPart
                case "IMX":                 //xs:string Dimenson along X
                case "IMY":                 //xs:string Dimention along Y
                case "IMZ":                 //xs:string Dimention along Z
                    bRet = true;
                    break;
            }

            return bRet;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSorting));
            this.lblResult = new System.Windows.Forms.Label();
            this.SortTokens = new System.Windows.Forms.ListBox();
            this.FreeTokens = new System.Windows.Forms.ListBox();
            this.lblSource = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.checkSortDescending = new System.Windows.Forms.CheckBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnRight = new System.Windows.Forms.Button();
            this.btnLeft = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblResult
            // 
            resources.ApplyResources(this.lblResult, "lblResult");
            this.lblResult.Name = "lblResult";
            // 
            // SortTokens
            // 
            this.SortTokens.FormattingEnabled = true;
            resources.ApplyResources(this.SortTokens, "SortTokens");
            this.SortTokens.Name = "SortTokens";
            this.SortTokens.SelectedIndexChanged += new System.EventHandler(this.SortTokens_SelectedIndexChanged);
            // 
            // FreeTokens
            // 
            this.FreeTokens.FormattingEnabled = true;
            resources.ApplyResources(this.FreeTokens, "FreeTokens");
            this.FreeTokens.Name = "FreeTokens";
            this.FreeTokens.SelectedIndexChanged += new System.EventHandler(this.FreeTokens_SelectedIndexChanged);
            // 
            // lblSource
            // 
            resources.ApplyResources(this.lblSource, "lblSource");
            this.lblSource.Name = "lblSource";
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // checkSortDescending
            // 
            resources.ApplyResources(this.checkSortDescending, "checkSortDescending");
            this.checkSortDescending.Name = "checkSortDescending";
            this.checkSortDescending.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnRight
            // 
            resources.ApplyResources(this.btnRight, "btnRight");
            this.btnRight.Name = "btnRight";
            this.btnRight.UseVisualStyleBackColor = false;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnLeft
            // 
            resources.ApplyResources(this.btnLeft, "btnLeft");
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.UseVisualStyleBackColor = false;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // btnDown
            // 
            resources.ApplyResources(this.btnDown, "btnDown");
            this.btnDown.Name = "btnDown";
            this.btnDown.UseVisualStyleBackColor = false;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            resources.ApplyResources(this.btnUp, "btnUp");
            this.btnUp.Name = "btnUp";
            this.btnUp.UseVisualStyleBackColor = false;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // frmSorting
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.checkSortDescending);
            this.Controls.Add(this.btnRight);
            this.Controls.Add(this.btnLeft);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.SortTokens);
            this.Controls.Add(this.FreeTokens);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSorting";
            this.Load += new System.EventHandler(this.frmSorting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
