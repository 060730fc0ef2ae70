/*
 * Loads every table of the rules database into the dataset and shows its profiles, categories and
 * configurations as a tree under one general node. Selecting a node lists the configurations
 * beneath it in the grid, together with the default-settings key that applies to each. That key is
 * searched from the configuration level outward through category and profile to general. Set
 * default, Import and the row edits all change only the in-memory dataset. OK and Use
 * configuration write the changed tables back through ODBC and record an exit status, while Cancel
 * leaves the database untouched.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace AutoConnectionConfig
{
    /// <summary>
    /// The auto connection configuration dialog: the profiles, categories and configurations of the
    /// rules database as a tree, the configurations under the selected node as a grid, and the
    /// rules' default settings set at the selected level.
    /// </summary>
    public partial class MainForm : System.Windows.Forms.Form
    {
        // The rules database under the host's data folder.
        private static readonly string RulesDatabase = Path.Combine(Path.Combine("Steel", "Data"), "AstorRules.mdb");
        // The tree's node at eTreeLevel.kGeneral.
        private const string GeneralNodeText = "Advance";
        // OwnerText of the settings rows that the user adds.
        private const string UserOwner = "User";
        // Where a configuration's default settings come from, by eTreeLevel.
        private static readonly string[] LevelNames = { "", "General", "Profile", "Category", "Configuration" };

        /// <summary>
        /// Typed dataset with one table per database table of the same name. LoadData, SaveData,
        /// Import and Export all rely on that name match.
        /// </summary>
        private readonly dsAdvance m_Data = new dsAdvance();
        /// <summary>
        /// Created in LoadData and reused by SaveData.
        /// </summary>
        private OdbcConnection m_Connection;
        private string m_strDwgFullPathName = null;
        private AstSTEELAUTOMATIONLib.AutoConnectionConfigEvents m_KernelEvents = null;
        /// <summary>
        /// Starts at eCancel, so any close other than OK or Use configuration reports cancel to the
        /// caller.
        /// </summary>
        private ExitStatus m_ExitStatus = ExitStatus.eCancel;

        public MainForm()
        {
            InitializeComponent();
            AppSettings settings = AppSettings.Default;
            Size = settings.dlgSize;
            if (settings.dlgLocation != Point.Empty)
            {
                StartPosition = FormStartPosition.Manual;
                Location = settings.dlgLocation;
            }
            if (settings.dlgIsMaximized)
                WindowState = FormWindowState.Maximized;
            splitContainer.SplitterDistance = settings.SplitterDistance;
            // The widths of the normal view are applied before Checked is restored. If restoring
            // Checked switches to the other view, CheckedChanged first stores these widths back
            // unchanged and then applies that view.
            ApplyView();
            chkView.Checked = settings.CurrentView;
        }

        public string DwgFullPathName
        {
            get { return m_strDwgFullPathName; }
            set { m_strDwgFullPathName = value; }
        }

        public AstSTEELAUTOMATIONLib.AutoConnectionConfigEvents KernelEvents
        {
            get { return m_KernelEvents; }
            set { m_KernelEvents = value; }
        }

        public ExitStatus ExitStatus
        {
            get { return m_ExitStatus; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The title gets the drawing path when the caller has set DwgFullPathName before the
            // form loads.
            if (!string.IsNullOrEmpty(m_strDwgFullPathName))
                Text = Text + " - " + m_strDwgFullPathName;
            // Data must be loaded before the parameter sets and the tree are built from it.
            // Building the tree selects a node, which fills the grid.
            LoadData();
            FillParamSets();
            FillTree();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            AppSettings settings = AppSettings.Default;
            settings.dlgIsMaximized = WindowState == FormWindowState.Maximized;
            // Size and location are stored only in the normal state, so maximized bounds never
            // replace the restore bounds.
            if (WindowState == FormWindowState.Normal)
            {
                settings.dlgSize = Size;
                settings.dlgLocation = Location;
            }
            settings.SplitterDistance = splitContainer.SplitterDistance;
            settings.CurrentView = chkView.Checked;
            // The widths of the current view are stored. The other view's widths were stored when
            // the view was last switched.
            StoreColumnWidths(chkView.Checked);
            if (treeView.SelectedNode != null)
                settings.SelectedNodeFullPath = treeView.SelectedNode.FullPath;
            settings.Save();
        }

        private void LoadData()
        {
            AppSettings settings = AppSettings.Default;
            // If the registry value is missing, the database path is relative to the working
            // folder.
            string dataPath = Convert.ToString(Registry.GetValue(settings.ASInstallRegKeyName, settings.ASInstallRegValueName, ""));
            m_Connection = new OdbcConnection(settings.ConnectionTemplate + Path.Combine(dataPath, RulesDatabase));
            foreach (DataTable table in m_Data.Tables)
            {
                // The SELECT reads each table's name from the dataset, so every dataset table must
                // exist in the database. Fill opens and closes the connection itself.
                using (OdbcDataAdapter adapter = new OdbcDataAdapter("SELECT * FROM " + table.TableName, m_Connection))
                    adapter.Fill(table);
            }
        }

        private void SaveData()
        {
            foreach (DataTable table in m_Data.Tables)
            {
                // Tables without added, changed or deleted rows are skipped.
                if (table.GetChanges() == null)
                    continue;
                using (OdbcDataAdapter adapter = new OdbcDataAdapter("SELECT * FROM " + table.TableName, m_Connection))
                using (OdbcCommandBuilder builder = new OdbcCommandBuilder(adapter))
                    adapter.Update(table);
            }
        }

        private void FillParamSets()
        {
            List<int> keys = new List<int>();
            foreach (dsAdvance.AutoConnectionParamSetItemsRow item in m_Data.AutoConnectionParamSetItems)
            {
                // Collects each distinct ConfigKey once, skipping nulls. The combo then holds
                // boxed ints, which btnSetDefault unboxes.
                if (!item.IsConfigKeyNull() && !keys.Contains(item.ConfigKey))
                    keys.Add(item.ConfigKey);
            }
            keys.Sort();
            cmbParamSet.Items.Clear();
            foreach (int key in keys)
                cmbParamSet.Items.Add(key);
            if (cmbParamSet.Items.Count > 0)
                cmbParamSet.SelectedIndex = 0;
        }

        private void FillTree()
        {
            treeView.BeginUpdate();
            treeView.Nodes.Clear();
            // The tree depth matches eTreeLevel: the root at 0, the general node at 1, profiles at
            // 2, categories at 3 and configurations at 4. The casts in ConfigurationsOf and
            // btnSetDefault rely on this.
            TreeNode root = treeView.Nodes.Add("[-]");
            TreeNode general = root.Nodes.Add(GeneralNodeText);
            foreach (dsAdvance.AutoConnectionProfilesRow profile in m_Data.AutoConnectionProfiles)
            {
                TreeNode profileNode = general.Nodes.Add(profile.RunName);
                profileNode.Tag = profile;
                foreach (dsAdvance.AutoConnectionCategoriesRow category in m_Data.AutoConnectionCategories)
                {
                    // Categories with no profile, and configurations with no category, never
                    // appear in the tree.
                    if (category.IsProfileNull() || category.Profile != profile.Key)
                        continue;
                    TreeNode categoryNode = profileNode.Nodes.Add(category.RunName);
                    categoryNode.Tag = category;
                    foreach (dsAdvance.AutoConnectionConfigRow config in m_Data.AutoConnectionConfig)
                    {
                        if (!config.IsCategoryNull() && config.Category == category.Key)
                            categoryNode.Nodes.Add(config.RunName).Tag = config;
                    }
                }
            }
            root.ExpandAll();
            treeView.EndUpdate();
            // The node selected at the last close is found again by its FullPath, whose parts are
            // joined with the tree's PathSeparator. If it is not found, the general node is
            // selected. Either way the selection raises AfterSelect and fills the grid.
            treeView.SelectedNode = FindNode(treeView.Nodes, AppSettings.Default.SelectedNodeFullPath) ?? general;
        }

        private static TreeNode FindNode(TreeNodeCollection nodes, string fullPath)
        {
            // Depth-first search that returns the first match, so of two nodes with the same path
            // the first wins.
            foreach (TreeNode node in nodes)
            {
                if (node.FullPath == fullPath)
                    return node;
                TreeNode found = FindNode(node.Nodes, fullPath);
                if (found != null)
                    return found;
            }
            return null;
        }

        // The configurations at and under a node.
        private static IEnumerable<dsAdvance.AutoConnectionConfigRow> ConfigurationsOf(TreeNode node)
        {
            // A configuration node yields its own row. Any higher node yields every configuration
            // below it, in tree order, so the root lists them all.
            if ((eTreeLevel)node.Level == eTreeLevel.kConfiguration)
            {
                yield return (dsAdvance.AutoConnectionConfigRow)node.Tag;
                yield break;
            }
            foreach (TreeNode child in node.Nodes)
            {
                foreach (dsAdvance.AutoConnectionConfigRow config in ConfigurationsOf(child))
                    yield return config;
            }
        }

        private void FillGrid()
        {
            grid.Rows.Clear();
            if (treeView.SelectedNode == null)
                return;
            foreach (dsAdvance.AutoConnectionConfigRow config in ConfigurationsOf(treeView.SelectedNode))
            {
                eTreeLevel level;
                // level receives the level at which the setting was found, and that level's name
                // fills the last column.
                DataRow setting = DefaultSettings(config, out level);
                // Cell values follow the designer's column order: input set, input conditions,
                // rule, object order, default settings and default comment. A null foreign key
                // shows as an empty cell.
                int index = grid.Rows.Add(
                    RunName(config.IsInputSetNull() ? null : m_Data.AutoConnectionInputSet.FindByKey(config.InputSet)),
                    RunName(config.IsInputSetCondsNull() ? null : m_Data.AutoConnectionInputObjectCondSet.FindByKey(config.InputSetConds)),
                    config.RuleInternalName,
                    RunName(config.IsObjectsOrderForJointsNull() ? null : m_Data.AutoConnectionObjectsOrderForJoints.FindByKey(config.ObjectsOrderForJoints)),
                    setting == null ? "" : Convert.ToString(setting["RuleParamKey"]),
                    setting == null ? "" : LevelNames[(int)level]);
                // The row keeps its configuration so that btnSetDefault can act on the current
                // row.
                grid.Rows[index].Tag = config;
            }
        }

        private static string RunName(DataRow row)
        {
            return row == null ? "" : Convert.ToString(row["RunName"]);
        }

        private DataTable SettingsTable(eTreeLevel level)
        {
            switch (level)
            {
                case eTreeLevel.kProfile: return m_Data.AutoConnectionRuleSettingsProfiles;
                case eTreeLevel.kCategory: return m_Data.AutoConnectionRuleSettingsCategories;
                case eTreeLevel.kConfiguration: return m_Data.AutoConnectionRuleSettingsConfigurations;
                default: return m_Data.AutoConnectionRuleSettingsGeneral;
            }
        }

        // The settings row of a level that holds the default settings of a configuration's rule;
        // levelKey is the profile's key at kProfile and the category's key at kCategory.
        private DataRow FindSetting(eTreeLevel level, dsAdvance.AutoConnectionConfigRow config, object levelKey)
        {
            foreach (DataRow row in SettingsTable(level).Rows)
            {
                // Deleted rows are skipped because reading their fields throws. Only rows for the
                // configuration's rule are considered.
                if (row.RowState == DataRowState.Deleted || !Equals(row["RuleInternalName"], config["RuleInternalName"]))
                    continue;
                switch (level)
                {
                    case eTreeLevel.kProfile:
                        if (Equals(row["Profile"], levelKey)) return row;
                        break;
                    case eTreeLevel.kCategory:
                        if (Equals(row["Category"], levelKey)) return row;
                        break;
                    case eTreeLevel.kConfiguration:
                        // At configuration level, a row matches when it has the same category,
                        // input set and input conditions as the configuration. levelKey is not
                        // used here.
                        if (Equals(row["Category"], config["Category"]) && Equals(row["InputSet"], config["InputSet"]) && Equals(row["InputSetConds"], config["InputSetConds"]))
                            return row;
                        break;
                    default:
                        // At general level, the first row for the rule matches, whatever its keys.
                        return row;
                }
            }
            return null;
        }

        // The nearest level's settings: configuration, then category, profile and general.
        private DataRow DefaultSettings(dsAdvance.AutoConnectionConfigRow config, out eTreeLevel level)
        {
            dsAdvance.AutoConnectionCategoriesRow category = config.IsCategoryNull() ? null : m_Data.AutoConnectionCategories.FindByKey(config.Category);
            // Searches from kConfiguration down to kGeneral and stops at the first hit. For
            // example, a configuration with no configuration-level row but a category-level row
            // gets the category's setting, shown as "Category".
            for (level = eTreeLevel.kConfiguration; level >= eTreeLevel.kGeneral; level--)
            {
                // At profile level the key is the profile of the configuration's category, or null
                // when there is none. At the other levels it is the configuration's category.
                object levelKey = level == eTreeLevel.kProfile ? (category == null ? null : category["Profile"]) : config["Category"];
                DataRow row = FindSetting(level, config, levelKey);
                if (row != null)
                    return row;
            }
            return null;
        }

        private void SetDefaultSettings(eTreeLevel level, object levelKey, dsAdvance.AutoConnectionConfigRow config, int paramKey)
        {
            DataRow row = FindSetting(level, config, levelKey);
            // An existing row keeps its key and owner, and only the parameter-set key is replaced.
            if (row != null)
            {
                row["RuleParamKey"] = paramKey;
                return;
            }
            // New rows get the table's next free key and the user owner. kProfile and kCategory
            // need levelKey to be a boxed int, because it is unboxed here.
            int key;
            switch (level)
            {
                case eTreeLevel.kGeneral:
                    m_Data.AutoConnectionRuleSettingsGeneral.getNextAvailableKey(out key);
                    m_Data.AutoConnectionRuleSettingsGeneral.AddAutoConnectionRuleSettingsGeneralRow(key, config.RuleInternalName, paramKey, UserOwner);
                    break;
                case eTreeLevel.kProfile:
                    m_Data.AutoConnectionRuleSettingsProfiles.getNextAvailableKey(out key);
                    m_Data.AutoConnectionRuleSettingsProfiles.AddAutoConnectionRuleSettingsProfilesRow(key, (int)levelKey, config.RuleInternalName, paramKey, UserOwner);
                    break;
                case eTreeLevel.kCategory:
                    m_Data.AutoConnectionRuleSettingsCategories.getNextAvailableKey(out key);
                    m_Data.AutoConnectionRuleSettingsCategories.AddAutoConnectionRuleSettingsCategoriesRow(key, (int)levelKey, config.RuleInternalName, paramKey, UserOwner);
                    break;
                case eTreeLevel.kConfiguration:
                    m_Data.AutoConnectionRuleSettingsConfigurations.getNextAvailableKey(out key);
                    m_Data.AutoConnectionRuleSettingsConfigurations.AddAutoConnectionRuleSettingsConfigurationsRow(key, config.RuleInternalName, paramKey, UserOwner, config.Category, config.InputSet, config.InputSetConds);
                    break;
            }
        }

        private void ApplyView()
        {
            AppSettings settings = AppSettings.Default;
            // The JDS view hides object order and default settings and shows the default comment.
            // The three shared columns keep separate widths for each view.
            bool jds = chkView.Checked;
            colObjectOrder.Visible = !jds;
            colDefaultSettings.Visible = !jds;
            colDefaultComment.Visible = jds;
            colInputSet.Width = jds ? settings.InputSetColumnWidth_JDS : settings.InputSetColumnWidth;
            colInputConds.Width = jds ? settings.InputCondsColumnWidth_JDS : settings.InputCondsColumnWidth;
            colRule.Width = jds ? settings.RuleColumnWidth_JDS : settings.RuleColumnWidth;
            colObjectOrder.Width = settings.ObjectOrderColumnWidth;
            colDefaultSettings.Width = settings.DefaultSettingsColumnWidth;
            colDefaultComment.Width = settings.DefaultCommentColumnWidth_JDS;
        }

        private void StoreColumnWidths(bool jds)
        {
            AppSettings settings = AppSettings.Default;
            if (jds)
            {
                settings.InputSetColumnWidth_JDS = colInputSet.Width;
                settings.InputCondsColumnWidth_JDS = colInputConds.Width;
                settings.RuleColumnWidth_JDS = colRule.Width;
                settings.DefaultCommentColumnWidth_JDS = colDefaultComment.Width;
            }
            else
            {
                settings.InputSetColumnWidth = colInputSet.Width;
                settings.InputCondsColumnWidth = colInputConds.Width;
                settings.RuleColumnWidth = colRule.Width;
                settings.ObjectOrderColumnWidth = colObjectOrder.Width;
                settings.DefaultSettingsColumnWidth = colDefaultSettings.Width;
            }
        }

        private void Export(string fileName)
        {
            m_Data.WriteXml(fileName);
            // The folder is remembered as the start folder for the next export.
            AppSettings.Default.ExportPath = Path.GetDirectoryName(fileName);
        }

        // Rows of the file replace the rows with the same keys and the others are added, so that
        // OK writes them all to the database.
        private void Import(string fileName)
        {
            dsAdvance imported = new dsAdvance();
            imported.ReadXml(fileName);
            foreach (DataTable source in imported.Tables)
            {
                DataTable target = m_Data.Tables[source.TableName];
                foreach (DataRow row in source.Rows)
                {
                    // Looks up the existing row by the values of the source table's primary key.
                    // Added rows become Added, and overwritten rows become Modified, so SaveData
                    // writes both.
                    DataRow existing = target.Rows.Find(Array.ConvertAll(source.PrimaryKey, column => row[column]));
                    if (existing == null)
                        target.Rows.Add(row.ItemArray);
                    else
                        existing.ItemArray = row.ItemArray;
                }
            }
            AppSettings.Default.ImportPath = Path.GetDirectoryName(fileName);
            // The parameter sets and the tree are rebuilt so that imported keys and names appear.
            FillParamSets();
            FillTree();
        }

        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            FillGrid();
        }

        private void chkView_CheckedChanged(object sender, EventArgs e)
        {
            // Checked already holds the new value, so !Checked names the view being left, whose
            // widths are saved before the new view is applied.
            StoreColumnWidths(!chkView.Checked);
            ApplyView();
        }

        private void btnSetDefault_Click(object sender, EventArgs e)
        {
            TreeNode node = treeView.SelectedNode;
            // Nothing happens at the root node, with no current grid row, or with no parameter set
            // chosen.
            if (node == null || node.Level == (int)eTreeLevel.kRoot || grid.CurrentRow == null || cmbParamSet.SelectedItem == null)
                return;
            eTreeLevel level = (eTreeLevel)node.Level;
            // Profile and category nodes carry their row's Key as levelKey. General and
            // configuration levels take what they need from the configuration row itself.
            object levelKey = level == eTreeLevel.kProfile || level == eTreeLevel.kCategory ? ((DataRow)node.Tag)["Key"] : null;
            SetDefaultSettings(level, levelKey, (dsAdvance.AutoConnectionConfigRow)grid.CurrentRow.Tag, (int)cmbParamSet.SelectedItem);
            // FillGrid clears the rows, so the current row is restored by index afterwards when
            // that index still exists.
            int index = grid.CurrentRow.Index;
            FillGrid();
            if (index < grid.Rows.Count)
                grid.CurrentCell = grid.Rows[index].Cells[0];
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "XML files (*.xml)|*.xml";
                dlg.InitialDirectory = AppSettings.Default.ExportPath;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    Export(dlg.FileName);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "XML files (*.xml)|*.xml";
                dlg.InitialDirectory = AppSettings.Default.ImportPath;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    Import(dlg.FileName);
            }
        }

        private void btnUse_Click(object sender, EventArgs e)
        {
            // Writes all changed tables before closing. The caller reads ExitStatus after the form
            // closes.
            SaveData();
            m_ExitStatus = ExitStatus.eUseConfiguration;
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Saves the same way as Use configuration, but reports eOk.
            SaveData();
            m_ExitStatus = ExitStatus.eOk;
            Close();
        }
    }
}
