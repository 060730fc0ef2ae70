/*
 * Checks whether a rail's surface stays at a constant offset from a reference point as that point
 * moves along a coordinate system's Z axis, by comparing two rail intersections of Y-direction
 * lines.
 */
#region

using System;
using ASBaseLibrary;
using AstSTEELAUTOMATIONLib;
using DSCGEOMCOMLib;
using Point3d = DSCGEOMCOMLib.Point3d;
using Point3dClass = DSCGEOMCOMLib.Point3dClass;
using Vector3d = DSCGEOMCOMLib.Vector3d;
using Vector3dClass = DSCGEOMCOMLib.Vector3dClass;

#endregion

namespace BelraLix {
    public partial class ZenreNiaSideRailAntiSagNew : SideAntiSagBase2, ZenreNiaSideRailAntiSagNew._ZenreNiaSideRailAntiSagNew {
        private bool CheckRailFlange( CS3d thisCS, StraightBeam thisRail, Point3d refPoint, double dist, double EPS = 3.0 )
        {
            var distBefore = 0.0;
            var distAfter = 0.0;
            Point3d sideIntPoint = new Point3dClass();
            var pointOnThisCS = new Point3dClass();
            var temp_Vector = new Vector3dClass();

            // First probe: a Y-direction line through refPoint, whose distance to the rail is the
            // baseline.
            var SideBeamAxis = new Axis( thisCS.YAxis, refPoint );
            SideBeamAxis.IntersectWithBeam( thisRail, ref sideIntPoint );
            distBefore = refPoint.DistanceTo( sideIntPoint );
            pointOnThisCS.setFrom( refPoint );
            // Normalizing first makes the shift exactly dist along Z, whatever the Z axis length.
            temp_Vector.setFrom( thisCS.ZAxis );
            temp_Vector.Normalize();
            temp_Vector.Multiply( dist );
            pointOnThisCS.Add( temp_Vector );
            SideBeamAxis = new Axis( thisCS.YAxis, pointOnThisCS );
            SideBeamAxis.IntersectWithBeam( thisRail, ref sideIntPoint );
            distAfter = pointOnThisCS.DistanceTo( sideIntPoint );
            // Strict comparison: distances 150 and 152 differ by 2, under the default 3.0, so
            // true; a difference of exactly 3.0 gives false.
            return Math.Abs( distBefore - distAfter ) < EPS;
        }
    }
}
