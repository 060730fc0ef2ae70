/*
 * Drives the auto-connection settings dialog end to end against a private copy of the rules
 * database. The constructor puts the copy where the registry's DataPath points and resets the app
 * settings. Run opens the dialog modally while a timer acts on it, and Query reads the saved rows
 * back over ODBC. The tests cover defaults set at a category or a configuration, cancelling, the
 * tree selection remembered across runs, export and import, and key allocation in the dataset.
 */
using System;
using System.Configuration;
using System.Data.Odbc;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AutoConnectionConfig;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    public class AutoConnectionConfigTests
    {
        /// <summary>
        /// Full path of this test instance's copy of the rules database; Query reads from it.
        /// </summary>
        private readonly string m_Rules;

        // A copy of the rules database under a data folder of its own, as the host installs it.
        public AutoConnectionConfigTests()
        {
            // A fresh folder for each test instance keeps each test's database edits apart.
            string dataPath = Path.Combine(Path.GetTempPath(), "acc" + Guid.NewGuid().ToString("N"));
            // The dialog looks for the rules file under DataPath\Steel\Data, so the copy is placed
            // there.
            m_Rules = Path.Combine(dataPath, "Steel", "Data", "AstorRules.mdb");
            Directory.CreateDirectory(Path.GetDirectoryName(m_Rules));
            File.Copy(HostData.Db("AstorRules"), m_Rules);
            Registry.SetValue(HostData.EnvironmentKey, "DataPath", dataPath);
            // The settings class is reached by reflection and reset, so that values saved by an
            // earlier run do not carry over into this one.
            var settings = (SettingsBase)typeof(MainForm).Assembly.GetType("AutoConnectionConfig.AppSettings").GetProperty("Default").GetValue(null);
            ((ApplicationSettingsBase)settings).Reset();
            // What the host's .config says.
            settings["ConnectionTemplate"] = "DRIVER={SQLite3};UID=dbuser;PWD=;Database=";
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches all nested controls. Single throws unless exactly one control has the name.
            return (T)form.Controls.Find(name, true).Single();
        }

        private static TreeNode Node(Form form, string text)
        {
            // First throws if no node anywhere in the tree has the text, so a missing node fails
            // the test at once.
            return Flatten(Find<TreeView>(form, "treeView").Nodes).First(n => n.Text == text);
        }

        private static System.Collections.Generic.IEnumerable<TreeNode> Flatten(TreeNodeCollection nodes)
        {
            // Pre-order walk: each node comes before its children, so Node returns the earliest
            // match in that order.
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Flatten(n.Nodes)));
        }

        private static string[] Column(Form form, string column)
        {
            // Convert.ToString turns a null cell into an empty string, so empty cells compare as
            // "".
            return Find<DataGridView>(form, "grid").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        // Selects a tree node and a grid row, picks a parameter set and sets it as default.
        private static void SetDefault(Form form, string node, int row, int paramSet)
        {
            Find<TreeView>(form, "treeView").SelectedNode = Node(form, node);
            DataGridView grid = Find<DataGridView>(form, "grid");
            // The current row is the one the default applies to. The combo box takes the parameter
            // set number as a boxed int.
            grid.CurrentCell = grid.Rows[row].Cells[0];
            Find<ComboBox>(form, "cmbParamSet").SelectedItem = paramSet;
            Find<Button>(form, "btnSetDefault").PerformClick();
        }

        // Runs the dialog as the host does and acts on it once it is up.
        private static ExitStatus Run(Action<Form> act)
        {
            // RunDialog returns only when the dialog closes, so the test can reach the form only
            // through this timer. The dialog's own message loop runs the timer's ticks every 200
            // ms until the form exists and is visible.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.OfType<MainForm>().FirstOrDefault();
                if (form == null || !form.Visible) return;
                // The timer is stopped before act runs, so act runs once even if more ticks arrive
                // while it is running.
                timer.Stop();
                act(form);
            };
            timer.Start();
            var start = new AutoConnectionConfigStart91 { DwgFullPathName = "/models/Hall.dwg" };
            start.RunDialog(0);
            timer.Dispose();
            // ExitStatus reports the button that closed the dialog; the tests below use OK, Use
            // and Cancel.
            return start.ExitStatus;
        }

        private object Query(string sql)
        {
            // Opens the copied rules file through the SQLite3 ODBC driver, the same driver the
            // ConnectionTemplate in the constructor names.
            using (var connection = new OdbcConnection("Driver=SQLite3;Database=" + m_Rules))
            using (var command = new OdbcCommand(sql, connection))
            {
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        [Fact]
        public void OkSavesTheDefaultSettingsSetAtACategory()
        {
            ExitStatus status = Run(form =>
            {
                // The Beam to column category holds two input sets. Setting parameter set 1 on row
                // 0 and pressing OK writes RuleParamKey 1 to category row Key 1.
                Assert.Equal(new[] { "Column - beam", "Beam - beam" }, Column(form, "colInputSet"));
                SetDefault(form, "Beam to column", 0, 1);
                Find<Button>(form, "btnOK").PerformClick();
            });
            Assert.Equal(ExitStatus.eOk, status);
            Assert.Equal(1L, Convert.ToInt64(Query("SELECT RuleParamKey FROM AutoConnectionRuleSettingsCategories WHERE Key = 1")));
        }

        [Fact]
        public void NearestLevelGivesTheDefaultAndANewLevelRowTakesTheNextKey()
        {
            ExitStatus status = Run(form =>
            {
                Find<TreeView>(form, "treeView").SelectedNode = Node(form, "Standard");
                // EndPlate is set at the category, Cleat at its configuration.
                Assert.Equal(new[] { "2", "2" }, Column(form, "colDefaultSettings"));
                Assert.Equal(new[] { "Category", "Configuration" }, Column(form, "colDefaultComment"));
                // Setting parameter set 1 on the Beam to beam category adds a new category-level
                // row. The query below shows it took Key 100000, with rule Cleat, parameter 1 and
                // category 2.
                SetDefault(form, "Beam to beam", 0, 1);
                // The configuration's own setting still wins over the category's new one.
                Assert.Equal(new[] { "2" }, Column(form, "colDefaultSettings"));
                Find<Button>(form, "btnUse").PerformClick();
            });
            // Use closes the dialog with eUseConfiguration and still writes the new row.
            Assert.Equal(ExitStatus.eUseConfiguration, status);
            Assert.Equal("Cleat 1 2", Convert.ToString(Query("SELECT RuleInternalName || ' ' || RuleParamKey || ' ' || Category FROM AutoConnectionRuleSettingsCategories WHERE Key = 100000")));
        }

        [Fact]
        public void CancelKeepsTheDatabaseAndTheSelectedNodeComesBack()
        {
            ExitStatus status = Run(form =>
            {
                // Cancel throws away the parameter set 2 edit, so general row Key 1 keeps
                // RuleParamKey 1.
                SetDefault(form, "Advance", 0, 2);
                Find<Button>(form, "btnCancel").PerformClick();
            });
            Assert.Equal(ExitStatus.eCancel, status);
            Assert.Equal(1L, Convert.ToInt64(Query("SELECT RuleParamKey FROM AutoConnectionRuleSettingsGeneral WHERE Key = 1")));
            Run(form =>
            {
                // The tree's path separator is "##%##". The last selected node comes back after
                // Cancel and also after a plain Close.
                Assert.Equal("[-]##%##Advance", Find<TreeView>(form, "treeView").SelectedNode.FullPath);
                Find<TreeView>(form, "treeView").SelectedNode = Node(form, "Cleat to web");
                form.Close();
            });
            Run(form =>
            {
                Assert.Equal("[-]##%##Advance##%##Standard##%##Beam to beam##%##Cleat to web", Find<TreeView>(form, "treeView").SelectedNode.FullPath);
                form.Close();
            });
        }

        [Fact]
        public void ExportedSettingsComeBackByImportAndOk()
        {
            // The export file sits beside the rules copy, inside this test's own folder.
            string file = Path.Combine(Path.GetDirectoryName(m_Rules), "export.xml");
            Run(form =>
            {
                SetDefault(form, "Cleat to web", 0, 1);
                // Export and Import are private, so they are called by reflection. Export writes
                // the unsaved edit, parameter set 1 at Cleat to web.
                form.GetType().GetMethod("Export", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { file });
                form.Close();
            });
            // Closing without OK left the database at 2. Importing the file and pressing OK brings
            // in the exported 1.
            Assert.Equal(2L, Convert.ToInt64(Query("SELECT RuleParamKey FROM AutoConnectionRuleSettingsConfigurations WHERE Key = 1")));
            Run(form =>
            {
                form.GetType().GetMethod("Import", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { file });
                Find<Button>(form, "btnOK").PerformClick();
            });
            Assert.Equal(1L, Convert.ToInt64(Query("SELECT RuleParamKey FROM AutoConnectionRuleSettingsConfigurations WHERE Key = 1")));
        }

        [Fact]
        public void NextAvailableKeySkipsTheKeysInUse()
        {
            var data = new dsAdvance();
            data.AutoConnectionProfiles.AddAutoConnectionProfilesRow(100000, "A", "User");
            data.AutoConnectionProfiles.AddAutoConnectionProfilesRow(100001, "B", "User");
            int key;
            // With keys 100000 and 100001 taken, the next free key is 100002.
            data.AutoConnectionProfiles.getNextAvailableKey(out key);
            Assert.Equal(100002, key);
            // Items are keyed by Key and SubKey together.
            data.AutoConnectionInputObjectCondItems.AddAutoConnectionInputObjectCondItemsRow(1, 1, 1, 2, 1);
            data.AutoConnectionInputObjectCondItems.AddAutoConnectionInputObjectCondItemsRow(1, 2, 1, 2, 1);
            Assert.Equal(2, data.AutoConnectionInputObjectCondItems.FindByKeySubKey(1, 2).SubKey);
            // A second row with Key 1 and SubKey 2 breaks the composite key and throws
            // ConstraintException.
            Assert.Throws<System.Data.ConstraintException>(() => data.AutoConnectionInputObjectCondItems.AddAutoConnectionInputObjectCondItemsRow(1, 2, 0, 0, 0));
        }
    }
}
