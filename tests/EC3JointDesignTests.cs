/*
 * Tests the EC3 joint settings page and the unit-aware formatting. Page binds a new SettingsDlg to
 * a stress joint through a module object. The page's single combo box mirrors the joint's
 * BoltThreadCondition value in both directions.
 */
using System.Linq;
using System.Windows.Forms;
using AstSTEELAUTOMATIONLib;
using EC3JointDesign;
using Xunit;

namespace Tests
{
    public class EC3JointDesignTests
    {
        private static SettingsDlg Page(StressModuleJointClass joint)
        {
            var page = new SettingsDlg();
            page.setJoint(new NodeStressAppModuleClass { Joint = joint });
            return page;
        }

        private static ComboBox Combo(SettingsDlg page)
        {
            return page.Controls.OfType<ComboBox>().Single();
        }

        [Fact]
        public void PageShowsTheStoredConditionAndWritesTheChosenOne()
        {
            var joint = new StressModuleJointClass();
            // A stored 1 selects the second item. Selecting index 0 writes 0 straight back to the
            // joint data.
            joint.Data["BoltThreadCondition"] = 1;
            SettingsDlg page = Page(joint);
            ComboBox combo = Combo(page);
            Assert.Equal(new object[] { "Threads in the shear plane", "No threads in the shear plane" }, combo.Items.Cast<object>().ToArray());
            Assert.Equal(1, combo.SelectedIndex);
            Assert.Equal("Bolt thread condition", page.Controls.OfType<Label>().Single().Text);
            combo.SelectedIndex = 0;
            Assert.Equal(0, joint.Data["BoltThreadCondition"]);
        }

        [Fact]
        public void MissingConditionIsStoredAsTheFirst()
        {
            var joint = new StressModuleJointClass();
            // With no stored value, the page selects the first item and also writes 0 to the
            // joint.
            Assert.Equal(0, Combo(Page(joint)).SelectedIndex);
            Assert.Equal(0, joint.Data["BoltThreadCondition"]);
        }

        [Fact]
        public void FormatRendersEachQuantityInTheHostsUnits()
        {
            var units = new UnitsManager(new UnitsManagerClass());
            // Values in millimetres and newtons become display units: 12500 N is 12.5 kN, 83560000
            // mm4 is 8356 cm4, 32000000 becomes 32 kNm/rad, and 0.235 shows as 235 N/mm2. The
            // plain N specifiers come out without group separators or trailing zeros.
            Assert.Equal("1250mm 12.5kN 235N/mm2 2.5 100 8356cm4 32kNm/rad 1000 25000",
                new UnitFormattableString(units).Format("{0:Distance} {1:Force} {2:Stress} {3:N3} {4:N0} {5:MomentInertia} {6:RotationalStiffness} {7:N0} {8:N2}",
                    1250.0, 12500.0, 0.235, 2.5, 100.0, 83560000.0, 32000000.0, 1000.0, 25000.0));
            // Only the display scales stress by 1000.
            Assert.Equal(1.0, units.GetFactor(UnitType.kStress));
            // Symbols come from the host's units manager. Rotational stiffness has the symbol kNm,
            // and the formatted string adds /rad after it.
            Assert.Equal("kN", units.GetSymbol(UnitType.kForce));
            Assert.Equal("kNm", units.GetSymbol(UnitType.kRotationalStiffness));
        }
    }
}
