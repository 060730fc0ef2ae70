/*
 * Checks the mezzanine floor rules by running each kind on four columns, 3000 high, at the corners
 * of a 3000 by 4000 rectangle. Joists runs a rule through Model.Run, requires two main beams and
 * returns the joists, which LevelAndLength reduces to a comparable level-and-length string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AstSTEELAUTOMATIONLib;
using DSCGEOMCOMLib;
using Mezzanine_Floor;
using Xunit;

namespace Tests
{
    public class MezzanineFloorTests
    {
        private static List<StraightBeamClass> Joists<T>(string guid, Action<T> settings) where T : MezzFloor
        {
            List<object> created = Model.Run(guid, settings,
                Model.Beam("UC 203x203x46", 0, 0, 0, 0, 0, 3000), Model.Beam("UC 203x203x46", 3000, 0, 0, 3000, 0, 3000),
                Model.Beam("UC 203x203x46", 3000, 4000, 0, 3000, 4000, 3000), Model.Beam("UC 203x203x46", 0, 4000, 0, 0, 4000, 3000));
            Assert.Equal(2, created.Cast<StraightBeamClass>().Count(b => b.Role.Name == "Main beam"));
            return created.Cast<StraightBeamClass>().Where(b => b.Role.Name == "Joist").ToList();
        }

        private static string LevelAndLength(StraightBeamClass joist)
        {
            Point3d start = (Point3d)joist.SysStart, end = (Point3d)joist.SysEnd;
            // Rounding to one decimal turns 3000 + 203.2 / 2 into "3101.6".
            return Math.Round(start.z, 1) + " " + Math.Round(start.DistanceTo(end), 1);
        }

        [Fact]
        public void EachKindPlacesItsJoists()
        {
            // Supports 3000 high; joists 203.2 deep, main beams 165 wide, 4000 apart, joists every 600 over 3000.
            List<StraightBeamClass> direct = Joists<MezzFloorDirect>("438B4D64-74D8-43BE-A9C2-62497493BD28", r => { });
            // Six joists come from one at every 600 step from 0 to 3000 inclusive, so the last
            // sits at x 3000.
            Assert.Equal(6, direct.Count);
            Assert.Equal("3101.6 4000", LevelAndLength(direct[0]));
            Assert.Equal(3000, ((Point3d)direct[5].SysStart).x, 6);
            // Inset lowers the joist by half its depth (3000 - 101.6) and shortens it by the 165
            // main beam width; over-sail keeps the direct level but runs 600 past the span.
            Assert.Equal("2898.4 3835", LevelAndLength(Joists<MezzFloorInset>("5395967C-36BC-410F-AAA1-D99B1C1161ED", r => { })[0]));
            Assert.Equal("3101.6 4600", LevelAndLength(Joists<MezzFloorOverSail>("1A9DF2D0-13C2-4231-BFE0-ABDC0769C26B", r => { })[0]));
        }

        [Fact]
        public void CreateObjectsSetsTheRulesOwnKindAgain()
        {
            // Given the over-sail kind, the inset rule still gives the inset joist, so
            // CreateObjects puts back its own kind.
            var joists = Joists<MezzFloorInset>("5395967C-36BC-410F-AAA1-D99B1C1161ED", r => r.FloorType = eMezzanineFloorTypes.kMezzOverSail);
            Assert.Equal("2898.4 3835", LevelAndLength(joists[0]));
        }
    }
}
