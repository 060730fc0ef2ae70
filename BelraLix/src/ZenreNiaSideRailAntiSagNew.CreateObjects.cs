/*
 * Builds anti-sag parts between neighbouring side rails. For each pair of consecutive input rails,
 * it sets a reference point back from the lower rail's middle and asks the inherited
 * CheckRailFlange about it. If the check passes, a straight beam runs from that rail's middle to
 * the next rail's middle and is added to the inherited ResultObjects. The fields set the new
 * parts' class and section and the two distances used for the check. The nested interface exposes
 * CreateObjects to COM at dispatch id 1.
 */
using System.Runtime.InteropServices;
using ASBaseLibrary;
using AstSTEELAUTOMATIONLib;
using DSCGEOMCOMLib;
using Point3d = DSCGEOMCOMLib.Point3d;
using Point3dClass = DSCGEOMCOMLib.Point3dClass;
using Vector3d = DSCGEOMCOMLib.Vector3d;

namespace BelraLix {
    [Guid("6A0D2E91-4B7C-4F35-8C21-9E3B5D7A1F04")]
    public partial class ZenreNiaSideRailAntiSagNew {
        /// <summary>
        /// COM dispatch interface for the class, with its own GUID, so that callers can invoke
        /// CreateObjects late-bound.
        /// </summary>
        [Guid("C2E84B17-5D39-4A6E-B0F2-7A1D9C3E6B58")]
        public interface _ZenreNiaSideRailAntiSagNew {
            [DispId( 1 )]
            void CreateObjects();
        }

        /// <summary>
        /// Class name and section passed unchanged to every CreateStraightBeam call below.
        /// </summary>
        public string AntiSagClassName = "Anti sag", AntiSagSectionName = "SAS 40";
        /// <summary>
        /// SetOutDistance is how far the reference point moves from the rail's middle along the
        /// rail's negative Y axis. FlangeCheckDistance is handed to CheckRailFlange, and the
        /// siderail job overrides it from the command line.
        /// </summary>
        public double SetOutDistance = 100, FlangeCheckDistance = 50;

        /// <summary>
        /// The joint's inputs are the side rails, bottom to top. Between the middles of each rail
        /// and the next an anti-sag part is placed, where the rail's flange is flat over
        /// FlangeCheckDistance above a point SetOutDistance in front of the rail's middle.
        /// </summary>
        protected override void CreateAntiSagObjects() {
            Role role = ConstructionHelpers.ConstructRole( "Side rail anti sag", eClassType.eClassTypeStraightBeam );
            RoofAntiSagBase1.EnableBeamAttributes( ref role );
            // With n rails there are n - 1 pairs, so zero or one rail creates nothing. The
            // siderail job's three rails give the pairs (0,1) and (1,2).
            for( var i = 0; i + 1 < ThisJoint.InputObjects.Count; i++ ) {
                var rail = (StraightBeam)ThisJoint.InputObjects.get_Item( i );
                var next = (StraightBeam)ThisJoint.InputObjects.get_Item( i + 1 );
                // Set before the flange check, so it advances even for pairs that are skipped.
                m_RailCount = i + 1;
                // A new CS filled from the rail's start CS; the flange check and the new part both
                // use this one object.
                CS3d railCS = new CS3dClass();
                railCS.setFrom( (CS3d)rail.PhysCSStart );
                // Example: for a rail from (0,0,1000) to (6000,0,1000), the middle is
                // (3000,0,1000), and with a unit Y axis the point moves 100 against it.
                Point3d refPoint = Middle( rail );
                Vector3d front = railCS.YAxis;
                front.Multiply( -SetOutDistance );
                refPoint.Add( front );
                // A failed check only skips this pair; later pairs are still tried.
                if( !CheckRailFlange( railCS, rail, refPoint, FlangeCheckDistance ) ) {
                    continue;
                }
                // Middle is called again, so the part starts at the unshifted middle, not at
                // refPoint.
                ResultObjects.Add( ThisJoint.CreateStraightBeam( AntiSagClassName, AntiSagSectionName, role, (IPoint3d)Middle( rail ), (IPoint3d)Middle( next ), (ICS3d)railCS ) );
            }
        }

        /// <summary>
        /// The average of the two system ends in each coordinate, returned as a new point. Example:
        /// (0,0,1000) and (6000,0,1000) give (3000,0,1000).
        /// </summary>
        private static Point3d Middle( StraightBeam beam ) {
            Point3d start = (Point3d)beam.SysStart, end = (Point3d)beam.SysEnd;
            Point3d middle = new Point3dClass();
            middle.Create( ( start.x + end.x ) / 2, ( start.y + end.y ) / 2, ( start.z + end.z ) / 2 );
            return middle;
        }
    }
}
