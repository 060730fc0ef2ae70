/*
 * Exercises the roof diagonal brace page and the side rail anti-sag rule on small models made of
 * SR 142 members. Page builds a rule whose joint holds four parallel purlins 1500 apart at height
 * 6000, and binds the page to that rule. The tests change the page's controls, then count the
 * joint's saves and rebuilds and check the objects it created.
 */
using System.Collections.Generic;
using System.Linq;
using ASBaseLibrary;
using AstSTEELAUTOMATIONLib;
using AxASTCONTROLSLib;
using BelraLix;
using Xunit;

namespace Tests
{
    public class BelraLixTests
    {
        private static ZenreNiaRoofDiagonalPage Page(out ZenreNiaRoofAntiSag rule, out JointClass joint)
        {
            rule = new ZenreNiaRoofAntiSag();
            joint = new JointClass { Rule = rule };
            for (int i = 0; i < 4; i++)
                joint.InputObjects.Add(Model.Beam("SR 142", 0, 1500 * i, 6000, 6000, 1500 * i, 6000));
            rule.Joint = joint;
            var page = new ZenreNiaRoofDiagonalPage();
            page.CurrentRule = rule;
            return page;
        }

        [Fact]
        public void LevelChangeSavesAndRebuildsTheBraces()
        {
            ZenreNiaRoofAntiSag rule;
            JointClass joint;
            ZenreNiaRoofDiagonalPage page = Page(out rule, out joint);
            var levels = (DiagonalBraceLevelList)page.Controls["DbPurlinLevelsList"];
            // The level is taken only when the list closes, which is why the test opens the list,
            // sets the level and closes it.
            levels.ListVisible = true;
            levels.Levels = "2";
            levels.ListVisible = false;
            Assert.Equal("2", rule.DiagonalBracePurlinLevels);
            Assert.Equal(1, joint.Saves);
            Assert.Equal(1, joint.Rebuilds);
            var brace = joint.CreatedObjects.Cast<StraightBeamClass>().Single();
            // Level 2 gives one brace across the second gap, from x 0 on the y 1500 purlin to x
            // 1500 on the y 3000 purlin.
            Assert.Equal("(0 1500 6000)-(1500 3000 6000)", brace.SysStart + "-" + brace.SysEnd);
        }

        [Fact]
        public void RefreshingThePageSavesNothing()
        {
            ZenreNiaRoofAntiSag rule;
            JointClass joint;
            ZenreNiaRoofDiagonalPage page = Page(out rule, out joint);
            ((AxAstComboTableControl)page.Controls["DbProfileList"]).stringKey = "L80x60x8";
            Assert.Equal(1, joint.Saves);
            // The type is changed on the rule without a save. UpdateDisplay reloads the saved
            // state, so the combo box shows Angle again.
            rule.DiagonalBraceType = "Tube";
            page.UpdateDisplay();
            // The reload brings back the saved type, and setting the controls saves nothing.
            Assert.Equal("Angle", ((AxAstComboTableControl)page.Controls["DbTypeList"]).stringKey);
            Assert.Equal(1, joint.Saves);
        }

        [Fact]
        public void DesignRuleDisablesTheLevelsAndBracesEveryLevel()
        {
            ZenreNiaRoofAntiSag rule;
            JointClass joint;
            ZenreNiaRoofDiagonalPage page = Page(out rule, out joint);
            ((AxAstCheckBoxControl)page.Controls["DbDesignRuleCheck"]).Value = true;
            Assert.True(rule.DiagonaBraceDesingRule);
            Assert.False(page.Controls["DbPurlinLevelsList"].Enabled);
            // Four purlins leave three gaps, and each gap gets one brace.
            Assert.Equal(3, joint.CreatedObjects.Count);
        }

        private static List<object> SideRails(double flangeCheck)
        {
            // Three rails 1800 apart at heights 1000, 2800 and 4600. The callback sets the flange
            // check distance before the rule runs.
            return Model.Run<ZenreNiaSideRailAntiSagNew>("6A0D2E91-4B7C-4F35-8C21-9E3B5D7A1F04", r => r.FlangeCheckDistance = flangeCheck,
                Model.Beam("SR 142", 0, 0, 1000, 6000, 0, 1000), Model.Beam("SR 142", 0, 0, 2800, 6000, 0, 2800), Model.Beam("SR 142", 0, 0, 4600, 6000, 0, 4600));
        }

        [Fact]
        public void SideRailPartsOnlyWhereTheFlangeIsFlat()
        {
            // The 142 deep rails are flat 50 above their middle, not 100 (past the flange's edge).
            List<object> created = SideRails(50);
            // With 50, two parts are made; the first stands at mid-span x 3000 and runs from the
            // 1000 rail to the 2800 rail. With 100, no parts are made.
            Assert.Equal(2, created.Count);
            Assert.Equal("(3000 0 1000)-(3000 0 2800)", ((StraightBeamClass)created[0]).SysStart + "-" + ((StraightBeamClass)created[0]).SysEnd);
            Assert.Empty(SideRails(100));
        }
    }
}
