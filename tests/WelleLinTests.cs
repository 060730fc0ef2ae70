/*
 * Drives the anti-sag rule with an eaves beam and a hanger and checks the bolts, holes, plates and
 * cleats it creates. Model builds straight beams from two points and runs any rule as the host
 * does: open the rules, load the rule by GUID from its own assembly, attach a joint holding the
 * inputs, apply the test's settings, then create objects. WelleLinTests wraps this with one fixed
 * geometry and finds parts by section name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AstSTEELAUTOMATIONLib;
using DSCGEOMCOMLib;
using WelleLin;
using Xunit;

namespace Tests
{
    /// <summary>Stand-in model parts and a rule run the way the host runs it.</summary>
    internal static class Model
    {
        public static StraightBeam Beam(string section, double x1, double y1, double z1, double x2, double y2, double z2)
        {
            Point3d p1 = new Point3dClass(), p2 = new Point3dClass();
            p1.Create(x1, y1, z1);
            p2.Create(x2, y2, z2);
            // Only the section and the two end points vary; every beam gets a fresh CS3dClass.
            return new StraightBeamClass("Model", section, null, (IPoint3d)p1, (IPoint3d)p2, new CS3dClass());
        }

        public static List<object> Run<T>(string guid, Action<T> settings, params object[] inputs) where T : ASBaseLibrary.ASRuleBase
        {
            // Rules are opened before loading, and settings run after the joint is attached, so a
            // setting can reach the joint and CreateObjects sees every setting.
            HostData.OpenRules();
            var rule = (T)new DotNetHelper.AstNetRuleLoader91().GetRule(typeof(T).Assembly.Location, new Guid(guid));
            var joint = new JointClass { Rule = rule };
            foreach (object input in inputs)
                joint.InputObjects.Add(input);
            rule.Joint = joint;
            settings(rule);
            rule.CreateObjects();
            // The created objects go into a new list that callers filter by type.
            return joint.CreatedObjects.Cast<object>().ToList();
        }
    }

    public class WelleLinTests
    {
        private static List<object> Run(Action<MetsecSideRailAntiSag> settings)
        {
            // The eaves beam runs along x at level 6000 from 0 to 8000; the hanger hangs at x 4000
            // from 5800 down to 5000, below it.
            return Model.Run("429249aa-909e-431d-819b-a7b2f8e57125", settings,
                Model.Beam("EB 232", 0, 0, 6000, 8000, 0, 6000), Model.Beam("HC 150", 4000, 0, 5800, 4000, 0, 5000));
        }

        private static StraightBeamClass Part(List<object> created, string section)
        {
            // Gives null when no part has the section and throws when more than one does.
            return created.OfType<StraightBeamClass>().SingleOrDefault(b => b.SectionName == section);
        }

        [Theory]
        [InlineData("HCS", false, "1x1 0/0", 1)]
        [InlineData("SRS", false, "2x1 50/0", 0)]
        [InlineData("SRS", true, "1x1 0/0", 0)]
        [InlineData("PJR", false, "2x1 50/0", 0)]
        [InlineData("XYZ", false, "1x2 0/40", 0)]
        public void FlangeBoltsFollowTheStrutType(string type, bool heavy, string layout, int slotPatterns)
        {
            List<object> created = Run(r => { r.StrutType = type; r.IsHeavyStrut = heavy; });
            var bolts = created.OfType<BoltClass>().ToList();
            // A heavy strut adds a third bolt; the flange bolt stays second from last, ahead of
            // the web bolt.
            Assert.Equal(heavy ? 3 : 2, bolts.Count);
            BoltClass flange = bolts[bolts.Count - 2];
            Assert.Equal(layout, flange.Nx + "x" + flange.Ny + " " + flange.Dx + "/" + flange.Dy);
            Assert.Equal(slotPatterns, created.OfType<HoleClass>().Count());
            // The flange bolt always joins stiffener, eaves beam and hanger cleat.
            Assert.Equal(3, flange.Connected.Count);
            bool hangerSlot = flange.Holes.Any(h => ((IBeam)h.Key).SectionName == "HC 150");
            // The hanger gets a slot only for HCS, PJR or a heavy strut; SRS without heavy gives a
            // 2x1 pattern at 50 and no slot.
            Assert.Equal(type == "HCS" || type == "PJR" || heavy, hangerSlot);
        }

        [Fact]
        public void CountersunkBoltsAddThePackingPlateAndItsHoles()
        {
            List<object> created = Run(r => r.CounterSunkBolts = true);
            StraightBeamClass plate = Part(created, "FL100x6");
            // Projected on the top flange (6000 + 232 / 2), 3 below it, centred at 40 + 60 / 2 across the flange.
            Assert.Equal("(4000 20 6113)-(4000 120 6113)", plate.SysStart + "-" + plate.SysEnd);
            BoltClass web = created.OfType<BoltClass>().Last();
            Assert.Equal("CSK", web.Type);
            Assert.Equal("Anti sag bolts#2", web.Role.Name);
            Assert.Equal(0, web.Role.get_Attribute(eAttributeCodes.eIsBoltTackOrClip));
            // The bolt's hole map is keyed by the part each hole passes through, so the plate's
            // entry carries its tolerance of 6.
            Assert.Equal(6, web.Holes.Single(h => h.Key == plate).Value.HoleTolerance);
            // The stiffener sits on the plate: beam thickness + plate web size below the flange.
            Assert.Equal(6116 - 3 - 6 - 0.0, ((Point3d)Part(created, "L80x60x8").SysStart).z, 6);
        }

        [Fact]
        public void OrdinaryBoltsHaveNoPackingPlate()
        {
            List<object> created = Run(r => { });
            Assert.Null(Part(created, "FL100x6"));
            Assert.Equal("HSFG", created.OfType<BoltClass>().Last().Type);
            // Without the 6 plate the stiffener rises to 6113, directly under the flange.
            Assert.Equal(6116 - 3, ((Point3d)Part(created, "L80x60x8").SysStart).z, 6);
        }

        [Fact]
        public void BraceCleatReachesTheCreatedObjectsOnlyWhenAskedFor()
        {
            Assert.Null(Part(Run(r => { }), "L60x60x8"));
            List<object> created = Run(r => r.EavesBraceCleat = true);
            StraightBeamClass cleat = Part(created, "L60x60x8");
            // The last bolt must connect the cleat, not merely be created beside it.
            Assert.Contains(cleat, created.OfType<BoltClass>().Last().Connected);
            // Set out by SetoutDistance + BottomCleatThickness (25 + 8) to the side, 120 long.
            Assert.Equal(4000 - 33, ((Point3d)cleat.SysStart).x, 6);
            Assert.Equal(120, ((Point3d)cleat.SysStart).DistanceTo((Point3d)cleat.SysEnd), 6);
        }
    }
}
