/*
 * Shows and edits the diagonal brace settings of a ZenreNiaRoofAntiSag rule through a check box, a
 * purlin level list and two combo lists. Assigning CurrentRule casts the rule, fills the level
 * list and calls UpdateDisplay. UpdateDisplay reloads the rule from its joint and pushes its
 * values into the controls. Each control's change handler writes one value back to the rule, saves
 * it through the joint, rebuilds driven construction and redisplays. The m_IsInitialising flag is
 * shared by all of these; it stops handlers from writing back while UpdateDisplay is filling the
 * controls.
 */
using Microsoft.VisualBasic;
using System;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
namespace BelraLix
{
    /// <summary>
    /// CurrentRule must be assigned before the type, profile and check box handlers run, because
    /// they read m_ThisRule without a null check.
    /// </summary>
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class ZenreNiaRoofDiagonalPage : ASBaseLibrary.ASPropertyPageBase
    {

        public ZenreNiaRoofDiagonalPage()
        {
            // Clicking the page background closes the level list's drop-down by setting
            // ListVisible to false.
            Click += new System.EventHandler(ZenreNiaRoofDiagonalPage_Click);
            m_IsInitialising = false;
            //This call is required by the Windows Form Designer.
            InitializeComponent();
        }
        //Control overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose releases the designer's component container; the finalizer
            // path leaves it alone.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer

        private System.ComponentModel.IContainer components;
        private AxASTCONTROLSLib.AxAstCheckBoxControl _DbDesignRuleCheck;

        internal virtual AxASTCONTROLSLib.AxAstCheckBoxControl DbDesignRuleCheck
        {
            [DebuggerNonUserCode()]
            get
            {
                return _DbDesignRuleCheck;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                // The old control is unhooked before it is replaced, so a swapped-out control no
                // longer calls into this page. The Synchronized attribute makes each swap hold a
                // lock on the page instance.
                if (_DbDesignRuleCheck != null)
                {
                    _DbDesignRuleCheck.ClickEvent -= DbDesignRuleCheck_ClickEvent;
                }

                _DbDesignRuleCheck = value;
                if (_DbDesignRuleCheck != null)
                {
                    _DbDesignRuleCheck.ClickEvent += DbDesignRuleCheck_ClickEvent;
                }
            }
        }
        private AxASTCONTROLSLib.AxAstStaticDBTextControl _AxAstStaticDBTextControl1;

        internal virtual AxASTCONTROLSLib.AxAstStaticDBTextControl AxAstStaticDBTextControl1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _AxAstStaticDBTextControl1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _AxAstStaticDBTextControl1 = value;
            }
        }
        private ASBaseLibrary.DiagonalBraceLevelList _DbPurlinLevelsList;

        internal virtual ASBaseLibrary.DiagonalBraceLevelList DbPurlinLevelsList
        {
            [DebuggerNonUserCode()]
            get
            {
                return _DbPurlinLevelsList;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                // Uses the same swap pattern. InitializeComponent sets Levels after this handler
                // is hooked and before any rule exists, so its handler checks for nulls first.
                if (_DbPurlinLevelsList != null)
                {
                    _DbPurlinLevelsList.ChangeCompleted -= DbPurlinLevelsList_ChangeCompleted;
                }

                _DbPurlinLevelsList = value;
                if (_DbPurlinLevelsList != null)
                {
                    _DbPurlinLevelsList.ChangeCompleted += DbPurlinLevelsList_ChangeCompleted;
                }
            }
        }
        private AxASTCONTROLSLib.AxAstComboTableControl _DbTypeList;

        internal virtual AxASTCONTROLSLib.AxAstComboTableControl DbTypeList
        {
            [DebuggerNonUserCode()]
            get
            {
                return _DbTypeList;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                if (_DbTypeList != null)
                {
                    _DbTypeList.SelChange -= DbTypeList_SelChange;
                }

                _DbTypeList = value;
                if (_DbTypeList != null)
                {
                    _DbTypeList.SelChange += DbTypeList_SelChange;
                }
            }
        }
        private AxASTCONTROLSLib.AxAstComboTableControl _DbProfileList;

        internal virtual AxASTCONTROLSLib.AxAstComboTableControl DbProfileList
        {
            [DebuggerNonUserCode()]
            get
            {
                return _DbProfileList;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                if (_DbProfileList != null)
                {
                    _DbProfileList.SelChange -= DbProfileList_SelChange;
                }

                _DbProfileList = value;
                if (_DbProfileList != null)
                {
                    _DbProfileList.SelChange += DbProfileList_SelChange;
                }
            }
        }
        private AxASTCONTROLSLib.AxAstControls _Sheet3Bitmap;

        internal virtual AxASTCONTROLSLib.AxAstControls Sheet3Bitmap
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Sheet3Bitmap;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Sheet3Bitmap = value;
            }
        }
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ZenreNiaRoofDiagonalPage));
            this.DbDesignRuleCheck = new AxASTCONTROLSLib.AxAstCheckBoxControl();
            this.AxAstStaticDBTextControl1 = new AxASTCONTROLSLib.AxAstStaticDBTextControl();
            this.DbPurlinLevelsList = new ASBaseLibrary.DiagonalBraceLevelList();
            this.DbTypeList = new AxASTCONTROLSLib.AxAstComboTableControl();
            this.DbProfileList = new AxASTCONTROLSLib.AxAstComboTableControl();
            this.Sheet3Bitmap = new AxASTCONTROLSLib.AxAstControls();
            ((System.ComponentModel.ISupportInitialize)(this.InvalidInputIndicator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DbDesignRuleCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AxAstStaticDBTextControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DbTypeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DbProfileList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet3Bitmap)).BeginInit();
            this.SuspendLayout();
            // 
            // DbDesignRuleCheck
            // 
            this.DbDesignRuleCheck.Location = new System.Drawing.Point(8, 8);
            this.DbDesignRuleCheck.Name = "DbDesignRuleCheck";
            this.DbDesignRuleCheck.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("DbDesignRuleCheck.OcxState")));
            this.DbDesignRuleCheck.Size = new System.Drawing.Size(184, 21);
            this.DbDesignRuleCheck.TabIndex = 0;
            // 
            // AxAstStaticDBTextControl1
            // 
            this.AxAstStaticDBTextControl1.Location = new System.Drawing.Point(8, 32);
            this.AxAstStaticDBTextControl1.Name = "AxAstStaticDBTextControl1";
            this.AxAstStaticDBTextControl1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("AxAstStaticDBTextControl1.OcxState")));
            this.AxAstStaticDBTextControl1.Size = new System.Drawing.Size(148, 21);
            this.AxAstStaticDBTextControl1.TabIndex = 31;
            // 
            // DbPurlinLevelsList
            // 
            this.DbPurlinLevelsList.Levels = "";
            this.DbPurlinLevelsList.ListVisible = false;
            this.DbPurlinLevelsList.Location = new System.Drawing.Point(178, 32);
            this.DbPurlinLevelsList.MaximumSize = new System.Drawing.Size(125, 150);
            this.DbPurlinLevelsList.Name = "DbPurlinLevelsList";
            this.DbPurlinLevelsList.Size = new System.Drawing.Size(125, 150);
            this.DbPurlinLevelsList.TabIndex = 32;
            // 
            // DbTypeList
            // 
            this.DbTypeList.Location = new System.Drawing.Point(8, 80);
            this.DbTypeList.Name = "DbTypeList";
            this.DbTypeList.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("DbTypeList.OcxState")));
            this.DbTypeList.Size = new System.Drawing.Size(295, 21);
            this.DbTypeList.TabIndex = 33;
            // 
            // DbProfileList
            // 
            this.DbProfileList.Location = new System.Drawing.Point(8, 56);
            this.DbProfileList.Name = "DbProfileList";
            this.DbProfileList.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("DbProfileList.OcxState")));
            this.DbProfileList.Size = new System.Drawing.Size(295, 21);
            this.DbProfileList.TabIndex = 34;
            // 
            // Sheet3Bitmap
            // 
            this.Sheet3Bitmap.Location = new System.Drawing.Point(309, 8);
            this.Sheet3Bitmap.Name = "Sheet3Bitmap";
            this.Sheet3Bitmap.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("Sheet3Bitmap.OcxState")));
            this.Sheet3Bitmap.Size = new System.Drawing.Size(200, 200);
            this.Sheet3Bitmap.TabIndex = 35;
            // 
            // ZenreNiaRoofDiagonalPage
            // 
            this.ClientSize = new System.Drawing.Size(517, 229);
            this.Controls.Add(this.Sheet3Bitmap);
            this.Controls.Add(this.DbProfileList);
            this.Controls.Add(this.DbTypeList);
            this.Controls.Add(this.DbPurlinLevelsList);
            this.Controls.Add(this.AxAstStaticDBTextControl1);
            this.Controls.Add(this.DbDesignRuleCheck);
            this.Name = "ZenreNiaRoofDiagonalPage";
            ((System.ComponentModel.ISupportInitialize)(this.InvalidInputIndicator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DbDesignRuleCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AxAstStaticDBTextControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DbTypeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DbProfileList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet3Bitmap)).EndInit();
            this.ResumeLayout(false);
        }

        #region "Base Methods"
        /// <summary>
        /// This is true only while UpdateDisplay runs. Every handler returns at once while it is
        /// set, so writing values into the controls does not save back or recurse into
        /// UpdateDisplay.
        /// </summary>
        private bool m_IsInitialising;
        /// <summary>
        /// Holds the same rule as m_CurrentRule, typed as ZenreNiaRoofAntiSag; both are set
        /// together in the CurrentRule setter, and it is null when the rule is null.
        /// </summary>
        private ZenreNiaRoofAntiSag m_ThisRule;
        #region "CurrentRule"
        public override ASBaseLibrary.ASRuleBase CurrentRule
        {
            get
            {
                return m_CurrentRule;
            }
            set
            {
                try
                {
                    m_CurrentRule = value;
                    // This cast throws if the rule is not a ZenreNiaRoofAntiSag. A null value
                    // passes through and leaves m_ThisRule null.
                    m_ThisRule = (ZenreNiaRoofAntiSag)value;
                    if (m_CurrentRule == null)
                    {
                        return;
                    }

                    var numberOfPurlins = m_ThisRule.NumberOfPurlins;
                    // Adds one item fewer than the purlin count. For example, NumberOfPurlins 4
                    // adds three items, labelled with the string for 83905 followed by " 1", " 2"
                    // and " 3"; a count of 0 or 1 adds none.
                    for (var i = 1; i <= (numberOfPurlins - 1); i++)
                    {
                        DbPurlinLevelsList.AddItems(ASBaseLibrary.GeneralHelpers.DatabaseUtilities.GetUPSString(83905) + " " + i.ToString());
                    }

                    // The list items exist before Levels is assigned inside UpdateDisplay.
                    UpdateDisplay();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }
        #endregion

        #region "UpdateDisplay"
        public override void UpdateDisplay()
        {
            m_IsInitialising = true;
            // Reloads the rule from its joint before anything is read, so the controls show what
            // the joint holds.
            CurrentRule.Joint.LoadData(CurrentRule);
            // When the design rule is on, the level list is disabled; when it is off, the list can
            // be edited.
            if (m_ThisRule.DiagonaBraceDesingRule)
            {
                DbDesignRuleCheck.Value = true;
                DbPurlinLevelsList.Enabled = false;
            }
            else
            {
                DbDesignRuleCheck.Value = false;
                DbPurlinLevelsList.Enabled = true;
            }

            // A stored "-" is replaced in the rule itself, so the level list never receives "-"
            // and the rule keeps the replacement.
            if (m_ThisRule.DiagonalBracePurlinLevels == "-")
            {
                m_ThisRule.DiagonalBracePurlinLevels = "";
            }

            DbPurlinLevelsList.Levels = m_ThisRule.DiagonalBracePurlinLevels;
            // Setting stringKey selects the combo entry with that key. Any SelChange this raises
            // is ignored because m_IsInitialising is true.
            DbTypeList.stringKey = m_ThisRule.DiagonalBraceType;
            DbProfileList.stringKey = m_ThisRule.DiagonalBraceProfile;
            // This runs only if every step above succeeds.
            m_IsInitialising = false;
        }
        #endregion

        #endregion

        #region "Events"
        private void ZenreNiaRoofDiagonalPage_Click(object sender, System.EventArgs e)
        {
            DbPurlinLevelsList.ListVisible = false;
        }

        private void DbDesignRuleCheck_ClickEvent(object sender, System.EventArgs e)
        {
            if (m_IsInitialising)
            {
                return;
            }

            // The check box has no unchanged test, so every click saves and rebuilds, even when
            // the stored value already matches.
            if (DbDesignRuleCheck.Value)
            {
                m_ThisRule.DiagonaBraceDesingRule = true;
            }
            else
            {
                m_ThisRule.DiagonaBraceDesingRule = false;
            }

            // The order is: save the rule through the joint, rebuild driven construction, then
            // call UpdateDisplay to re-read the rule and re-sync the controls, including the level
            // list's enabled state.
            CurrentRule.Joint.SaveData(CurrentRule);
            CurrentRule.Joint.UpdateDrivenConstruction();
            UpdateDisplay();
        }

        private void DbTypeList_SelChange(object sender, System.EventArgs e)
        {
            if (m_IsInitialising)
            {
                return;
            }
            // Skipping an unchanged key avoids a save and rebuild when the combo reports a
            // selection that is already stored.
            if (m_ThisRule.DiagonalBraceType == DbTypeList.stringKey)
            {
                return;
            }
            m_ThisRule.DiagonalBraceType = DbTypeList.stringKey;
            CurrentRule.Joint.SaveData(CurrentRule);
            CurrentRule.Joint.UpdateDrivenConstruction();
            UpdateDisplay();
        }

        private void DbPurlinLevelsList_ChangeCompleted()
        {
            // This handler can run while InitializeComponent sets Levels, before any rule is
            // assigned, so it returns when the rule or list is missing.
            if (CurrentRule == null)
            {
                return;
            }
            if (DbPurlinLevelsList == null)
            {
                return;
            }
            if (m_IsInitialising)
            {
                return;
            }
            // Levels are compared as whole strings; an identical string means there is nothing to
            // save.
            if (m_ThisRule.DiagonalBracePurlinLevels == DbPurlinLevelsList.Levels)
            {
                return;
            }
            // The rule takes the list's Levels string exactly as given, and UpdateDisplay then
            // writes it back into the list.
            m_ThisRule.DiagonalBracePurlinLevels = DbPurlinLevelsList.Levels;
            CurrentRule.Joint.SaveData(CurrentRule);
            CurrentRule.Joint.UpdateDrivenConstruction();
            UpdateDisplay();
        }
        private void DbProfileList_SelChange(object sender, System.EventArgs e)
        {
            if (m_IsInitialising)
            {
                return;
            }
            // The same unchanged-key test as the type list: an equal key returns without saving.
            if (m_ThisRule.DiagonalBraceProfile == DbProfileList.stringKey)
            {
                return;
            }
            m_ThisRule.DiagonalBraceProfile = DbProfileList.stringKey;
            // Passes m_ThisRule instead of CurrentRule; after the setter both refer to the same
            // object, so the joint receives the same rule.
            CurrentRule.Joint.SaveData(m_ThisRule);
            CurrentRule.Joint.UpdateDrivenConstruction();
            UpdateDisplay();
        }
        #endregion

    }

}
