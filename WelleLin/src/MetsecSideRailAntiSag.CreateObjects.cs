using System.Runtime.InteropServices;
using ASBaseLibrary;

namespace WelleLin
{
    [Guid("99a54d68-25a5-425e-a5de-899440a699e0")]
    public interface _MetsecSideRailAntiSag
    {
        [DispId(1)]
        void CreateObjects();
    }

    public partial class MetsecSideRailAntiSag
    {
        /// <summary>The strut the eaves stiffener carries: "HCS", "SRS", "PJR" or another.</summary>
        public string StrutType = "HCS";
        public bool IsRCR, IsHeavyStrut;
        public double Offset;

        /// <summary>
        /// The joint's inputs are the eaves beam and the hanger cleat. The stiffener is set out on
        /// the eaves beam's own CS at the hanger cleat's start.
        /// </summary>
        protected override void CreateAntiSagObjects()
        {
            EavesBeam = (AstSTEELAUTOMATIONLib.StraightBeam)ThisJoint.InputObjects.get_Item(0);
            var hangerCleat = (AstSTEELAUTOMATIONLib.StraightBeam)ThisJoint.InputObjects.get_Item(1);
            EavesBraceData = EavesBraceData.Read(EavesBeam.SectionName);
            DSCGEOMCOMLib.CS3d thisCS = new DSCGEOMCOMLib.CS3dClass();
            thisCS.setFrom((DSCGEOMCOMLib.CS3d)EavesBeam.PhysCSStart);
            DSCGEOMCOMLib.Point3d refPoint = new DSCGEOMCOMLib.Point3dClass();
            refPoint.setFrom((DSCGEOMCOMLib.Point3d)hangerCleat.SysStart);
            thisCS.Origin = refPoint;
            m_RailCount = 1;
            m_RowCount = 1;
            CreateMetsecEavesStiffeners(thisCS, refPoint, hangerCleat, StrutType, IsRCR, IsHeavyStrut, Offset);
        }
    }
}
