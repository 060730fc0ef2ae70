/*
 * Two jobs for the joint design module. SettingsJob puts the settings page in a form and binds it
 * to an empty stress-module joint through a module object. Once the form is shown, it prints the
 * stored BoltThreadCondition, selects a combo item, and prints the value again. UnitsJob formats
 * numbers from the command line with the units manager's metric units.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AstSTEELAUTOMATIONLib;

namespace Host
{
    // 002 EC3JointDesign.
    internal static partial class Program
    {
        // settings <index> [seconds]: shows the page for a joint, selects the item, prints the stored value.
        private static void SettingsJob(string[] args)
        {
            // The page reaches joint data only through the module, so the printed values are read
            // from the same Data dictionary the page writes.
            var joint = new StressModuleJointClass();
            var module = new NodeStressAppModuleClass { Joint = joint };
            var page = new EC3JointDesign.SettingsDlg();
            page.setJoint(module);
            page.Visible = true;
            var form = new Form { Text = "Joint design settings", Width = 300, Height = 120 };
            form.Controls.Add(page);
            form.Shown += (s, e) =>
            {
                Console.WriteLine("stored: " + joint.Data["BoltThreadCondition"]);
                // Single throws unless the page holds exactly one ComboBox among its direct
                // controls. The index defaults to 1, and a non-numeric argument makes int.Parse
                // throw.
                page.Controls.OfType<ComboBox>().Single().SelectedIndex = int.Parse(Arg(args, 1, "1"));
                Console.WriteLine("selected: " + joint.Data["BoltThreadCondition"]);
                // Without a seconds argument the form stays open until the user closes it.
                if (args.Length > 2)
                    new Timer { Interval = int.Parse(args[2]) * 1000, Enabled = true }.Tick += (t, a) => form.Close();
            };
            Application.Run(form);
        }

        // units <format> <value>...: formats the values with the host's units.
        private static void UnitsJob(string[] args)
        {
            var units = new EC3JointDesign.UnitsManager(new UnitsManagerClass());
            // Every argument after the format becomes a double, parsed with the invariant culture.
            // Example: "units {0} 1500 2.5" passes 1500.0 and 2.5 whatever the machine's locale.
            object[] values = args.Skip(2).Select(a => (object)double.Parse(a, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
            Console.WriteLine(new EC3JointDesign.UnitFormattableString(units).Format(args[1], values));
        }
    }
}
