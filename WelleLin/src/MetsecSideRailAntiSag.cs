/*
 * Models an eaves stiffener connection on an eaves beam at one rail and row position. The
 * connection has an optional packing plate, a stiffener cleat, flange bolts or slotted holes, an
 * optional brace cleat and a pair of web bolts. Geometry comes from the caller's coordinate
 * system, the top flange reference axis of EavesBeam and the sizes in EavesBraceData, and most
 * points are built by adding scaled unit axis vectors to a local origin. Parts are created through
 * ThisJoint under roles named from the rail and row counters and collected in ResultObjects,
 * except the brace cleat, which goes to m_EavesBraceCleats. The sType code and the strut flags
 * choose the flange bolt layout and the holes cut in HangerCleat.
 */
using System;
using ASBaseLibrary;

namespace WelleLin
{
    [global::System.Runtime.InteropServices.Guid("429249aa-909e-431d-819b-a7b2f8e57125")]
    [global::Microsoft.VisualBasic.ComClass("429249aa-909e-431d-819b-a7b2f8e57125", "99a54d68-25a5-425e-a5de-899440a699e0", "4e66b0fd-dfe9-44de-a693-b5c298cf913b")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public partial class MetsecSideRailAntiSag : SideAntiSagBase2, _MetsecSideRailAntiSag
    {

        /// <summary>
        /// The sType codes handled are "HCS", "SRS" and "PJR", and any other value, including the
        /// default empty string, takes the fallback bolt layout. IsRCR and IsHeavyStrut only matter
        /// when sType is "SRS". The offset shifts the whole connection along the local X axis, and
        /// the default 0 leaves it on the projection of refPoint.
        /// </summary>
        private void CreateMetsecEavesStiffeners(DSCGEOMCOMLib.CS3d thisCS, DSCGEOMCOMLib.Point3d refPoint, AstSTEELAUTOMATIONLib.StraightBeam HangerCleat, string sType = "", bool IsRCR = false, bool IsHeavyStrut = false, double offset = 0)
        {
            if (true)
            {
                // CS1 starts from thisCS and is then moved and turned, so later offsets are
                // measured from the connection point rather than from the caller's origin.
                DSCGEOMCOMLib.CS3d CS1 = new DSCGEOMCOMLib.CS3dClass();
                CS1.setFrom(thisCS);

                DSCGEOMCOMLib.plane SidePlane = new DSCGEOMCOMLib.planeClass();
                DSCGEOMCOMLib.Point3d SidePoint = new DSCGEOMCOMLib.Point3dClass();
                DSCGEOMCOMLib.Vector3d SideVector = new DSCGEOMCOMLib.Vector3dClass();
                DSCGEOMCOMLib.Vector3d TempVector;

                DSCGEOMCOMLib.Point3d PP1;

                DSCGEOMCOMLib.Point3d EQ1;

                DSCGEOMCOMLib.CS3d OT_SideCS;
                double PpWebSize = 0;

                AstSTEELAUTOMATIONLib.StraightBeam Pp1 = null;
                AstSTEELAUTOMATIONLib.StraightBeam EaveCleat = null;
                AstSTEELAUTOMATIONLib.Bolt EaveBolt1;

                // The same point and vector objects are cast to the Automation interfaces so that
                // getRefAxisWCS can fill them through its ref parameters.
                AstSTEELAUTOMATIONLib.IPoint3d RefAxisPoint = (AstSTEELAUTOMATIONLib.IPoint3d)SidePoint;
                AstSTEELAUTOMATIONLib.IVector3d RefAxisVector = (AstSTEELAUTOMATIONLib.IVector3d)SideVector;
                // This reads a point and direction on the top flange reference axis of EavesBeam
                // in world coordinates.
                EavesBeam.getRefAxisWCS(AstSTEELAUTOMATIONLib.eProfRefAxis.eProfTopFlature, ref RefAxisPoint, ref RefAxisVector);
                SideVector = (DSCGEOMCOMLib.Vector3d)RefAxisVector;
                SidePoint = (DSCGEOMCOMLib.Point3d)RefAxisPoint;

                // Only the reference point is kept. The direction is replaced by thisCS's Z axis,
                // so SidePlane passes through the top flange axis with thisCS.Z as its normal.
                SideVector.setFrom(thisCS.ZAxis);
                SidePlane.CreateFromPointAndNormal(SidePoint, SideVector);
                // SidePoint is reused once the plane exists: it takes refPoint and is projected
                // orthogonally onto SidePlane, giving the connection origin on the beam's top
                // flange level.
                SidePoint.setFrom(refPoint);
                SidePoint.orthoProject(SidePlane);

                CS1.Origin = SidePoint;

                // This is a quarter turn about X. From here on, CS1.Y is the direction through the
                // beam thickness and CS1.Z runs along the gauge lines, and every later offset is
                // measured in this turned frame.
                CS1.RotateCSAroundX(-(Math.PI / 2));

                TempVector = new DSCGEOMCOMLib.Vector3dClass();
                // The offset is applied after the turn, so it moves the origin along CS1's own X
                // axis. That axis is unchanged by a rotation about X.
                TempVector.Create(offset, 0, 0);
                CS1.TranslateCS(TempVector);

                EQ1 = new DSCGEOMCOMLib.Point3dClass();
                DSCGEOMCOMLib.Point3d EQ2_DEL = new DSCGEOMCOMLib.Point3dClass();

                DSCGEOMCOMLib.CS3d OT_CS = new DSCGEOMCOMLib.CS3dClass();

                // PpWebSize stays 0 unless a packing plate is made. The stiffener and brace cleat
                // are pushed out along CS1.Y by the plate web size only when countersunk bolts are
                // used.
                PpWebSize = 0;

                // With countersunk bolts, a packing plate is centred between the two gauge lines,
                // on the far face of the beam thickness.
                if (CounterSunkBolts == true)
                {
                    EQ1.setFrom(CS1.Origin);

                    TempVector.setFrom(CS1.YAxis);
                    TempVector.Normalize();
                    TempVector.Multiply(EavesBraceData.EavesBeamThickness);
                    EQ1.Add(TempVector);

                    TempVector.setFrom(CS1.ZAxis);
                    TempVector.Normalize();
                    TempVector.Multiply(EavesBraceData.EavesBeamGaugeLine1 + (EavesBraceData.EavesBeamGaugeLine2 / 2));
                    EQ1.Add(TempVector);

                    EQ2_DEL.setFrom(EQ1);

                    // Normalize brings TempVector back to a unit Z vector before it is scaled to
                    // half the plate length. With G2 = 60 and an end distance of 25, the half
                    // length is (60 + 50) / 2 = 55, so the ends sit at 25 and 135.
                    TempVector.Normalize();
                    TempVector.Multiply(-((EavesBraceData.EavesBeamGaugeLine2 + EavesBraceData.PackingPlateEndDist * 2) / 2));
                    EQ1.Add(TempVector);

                    // The same vector is flipped, so EQ2_DEL moves the opposite way from the
                    // shared centre and the plate stays symmetric about it.
                    TempVector.Multiply(-1);
                    EQ2_DEL.Add(TempVector);

                    OT_CS = new DSCGEOMCOMLib.CS3dClass();
                    OT_CS.setFrom(CS1);

                    // These two quarter turns orient the plate's section relative to CS1 before
                    // the beam is created.
                    OT_CS.RotateCSAroundY(Math.PI / 2);
                    OT_CS.RotateCSAroundX(Math.PI / 2);

                    // The role name joins the base role name, a fixed suffix and the current rail
                    // and row counters, so parts at each position get their own role.
                    m_PackingPlateRole = ConstructionHelpers.ConstructRole(PackingPlateRoleName + "#50" + m_RailCount + m_RowCount, AstSTEELAUTOMATIONLib.eClassType.eClassTypeStraightBeam);
                    RoofAntiSagBase1.EnableBeamAttributes(ref m_PackingPlateRole);
                    Pp1 = ThisJoint.CreateStraightBeam(EavesBraceData.PpClassName, EavesBraceData.PpSectionName, m_PackingPlateRole, (AstSTEELAUTOMATIONLib.IPoint3d)EQ1, (AstSTEELAUTOMATIONLib.IPoint3d)EQ2_DEL, (AstSTEELAUTOMATIONLib.ICS3d)OT_CS);

                    Pp1.refAxis = AstSTEELAUTOMATIONLib.eProfRefAxis.eProfXAxis;
                    Pp1.Material = PackingPlateMaterial;
                    Pp1.Coating = PackingPlateCoating;
                    Pp1.Denotation = PackingPlateName;
                    Pp1.Note = PackingPlateOthers;
                    // ItemNumber is assigned only when a commodity value is given. Otherwise the
                    // beam keeps whatever ItemNumber it was created with.
                    if (PackingPlateCommodity != "")
                        Pp1.ItemNumber = PackingPlateCommodity;
                    ResultObjects.Add(Pp1);

                    // The web size is read back from the created profile rather than from
                    // EavesBraceData, and it is used below to offset the stiffener and brace
                    // cleat.
                    PpWebSize = Pp1.getProfType().getGeometricalData(AstSTEELAUTOMATIONLib.eProfCommonData.ePpProfTypeWebSize);
                    TempVector.setFrom(CS1.YAxis);
                    TempVector.Normalize();
                    TempVector.Multiply(PpWebSize);
                }

                EQ1.setFrom(CS1.Origin);
                EQ2_DEL.setFrom(CS1.Origin);

                // Both stiffener ends first share the same offset: StiffenerBottomGap along CS1.Z,
                // then beam thickness plus packing plate web along CS1.Y.
                TempVector.setFrom(CS1.ZAxis);
                TempVector.Normalize();
                TempVector.Multiply(EavesBraceData.StiffenerBottomGap);
                EQ1.Add(TempVector);
                EQ2_DEL.Add(TempVector);

                TempVector.setFrom(CS1.YAxis);
                TempVector.Normalize();
                TempVector.Multiply(EavesBraceData.EavesBeamThickness + PpWebSize);
                EQ1.Add(TempVector);
                EQ2_DEL.Add(TempVector);

                // The length direction comes from thisCS.X. For StiffenerLength = 300, the ends
                // lie 150 either side of the shared point, so the stiffener is centred on the
                // connection origin.
                TempVector.setFrom(thisCS.XAxis);
                TempVector.Normalize();
                TempVector.Multiply(EavesBraceData.StiffenerLength / 2);
                EQ1.Add(TempVector);

                TempVector.Multiply(-1);
                EQ2_DEL.Add(TempVector);

                OT_SideCS = new DSCGEOMCOMLib.CS3dClass();
                OT_SideCS.setFrom(CS1);

                // The stiffener's role follows the same naming pattern as the packing plate, with
                // its own suffix.
                m_EavesStiffenerCleatRole = ConstructionHelpers.ConstructRole(EavesStiffenerCleatRoleName + "#4" + m_RailCount + m_RowCount, AstSTEELAUTOMATIONLib.eClassType.eClassTypeStraightBeam);
                RoofAntiSagBase1.EnableBeamAttributes(ref m_EavesStiffenerCleatRole);
                AstSTEELAUTOMATIONLib.StraightBeam Eave1 = ThisJoint.CreateStraightBeam(EavesBraceData.StiffenerClassName, EavesBraceData.StiffenerSectionName, m_EavesStiffenerCleatRole, (AstSTEELAUTOMATIONLib.IPoint3d)EQ1, (AstSTEELAUTOMATIONLib.IPoint3d)EQ2_DEL, (AstSTEELAUTOMATIONLib.ICS3d)OT_SideCS);

                Eave1.refAxis = AstSTEELAUTOMATIONLib.eProfRefAxis.eProfTopFlature;

                Eave1.Material = EavesStiffenerCleatMaterial;
                Eave1.Coating = EavesStiffenerCleatCoating;
                Eave1.Denotation = EavesStiffenerCleatName;
                Eave1.Note = EavesStiffenerCleatOthers;
                if (EavesStiffenerCleatCommodity != "")
                    Eave1.ItemNumber = EavesStiffenerCleatCommodity;
                ResultObjects.Add(Eave1);

                // The stiffener's edge distance is kept for the brace cleat. That cleat is set out
                // along CS1.Y past the stiffener by this amount.
                double EbEdgeDist = Eave1.getProfType().getGeometricalData(AstSTEELAUTOMATIONLib.eProfCommonData.eTfProfTypeEdgeDist);

                // Create Eaves Stiffener Bolts
                OT_SideCS.setFrom(CS1);

                // TempVector becomes a unit vector along the bolt frame's Y. Each branch below
                // scales it to move the bolt origin away from the stiffener's corner.
                TempVector.setFrom(OT_SideCS.YAxis);
                TempVector.Normalize();

                // For this strut type, one bolt sits at +pitch/2 along X and a slotted hole sits
                // at -pitch/2. With a pitch of 70, they are 35 either side of the hole line.
                if (sType == "HCS") // HorCleat Strut
                {
                    TempVector.Multiply(EavesBraceData.FlangeHoleDist);
                    PP1 = new DSCGEOMCOMLib.Point3dClass();
                    PP1.setFrom(OT_SideCS.Origin);
                    PP1.Add(TempVector);
                    OT_SideCS.Origin = PP1;
                    TempVector.Create(EavesBraceData.FlangeHolePitch / 2, 0, 0);
                    OT_SideCS.TranslateCS(TempVector);
                    // A 1 by 1 group with zero spacing gives a single bolt at the translated frame
                    // origin.
                    EaveBolt1 = ThisJoint.CreateBoltInfinitMid(m_BoltsRole, BoltsGrade, BoltsType, 0, 0, 1, 1, EavesBraceData.FlangeBoltsDiameter, (AstSTEELAUTOMATIONLib.ICS3d)OT_SideCS);
                    // The move back is a full pitch along X, plus a Y shift of the beam thickness,
                    // or thickness minus 6 without countersunk bolts. A thickness of 10 gives 10
                    // or 4.
                    if (CounterSunkBolts == true)
                        TempVector.Create(-EavesBraceData.FlangeHolePitch, EavesBraceData.EavesBeamThickness, 0);
                    else
                        TempVector.Create(-EavesBraceData.FlangeHolePitch, (EavesBraceData.EavesBeamThickness - 6), 0);

                    OT_SideCS.TranslateCS(TempVector);

                    AstSTEELAUTOMATIONLib.Role HoleRole = ConstructionHelpers.ConstructRole("Hole", AstSTEELAUTOMATIONLib.eClassType.eClassTypeBoltHolePattern);
                    // The hole pattern is cut in the stiffener only, with a diameter 2 larger than
                    // the flange bolt and a 24 long slot along Y.
                    AstSTEELAUTOMATIONLib.Hole hole = Eave1.CreateHolePattern(HoleRole, AstSTEELAUTOMATIONLib.eHoleType.eInfinitSlotHole, AstSTEELAUTOMATIONLib.ePatternArranger.eRectangularArranger, (EavesBraceData.FlangeBoltsDiameter + 2), AstSTEELAUTOMATIONLib.eBeamEnd.eBeamStart, (AstSTEELAUTOMATIONLib.ICS3d)OT_SideCS);
                    hole.SetRectangularArrangerInfo(0, 0, 1, 1);
                    hole.SetHoleSlotDirection(AstSTEELAUTOMATIONLib.eAxisDirection.eAxisY);
                    hole.SetHoleSlotLength(24);
                    ResultObjects.Add(hole);
                }
                else if (sType == "SRS") // Standing Rafter Strut
                {
                    // Heavy or RCR struts get two single bolts at ±pitch/2. The first clamps only
                    // the stiffener and EavesBeam, and the second goes through the shared code
                    // below, which adds HangerCleat.
                    if (IsHeavyStrut == true || IsRCR == true)
                    {
                        TempVector.Multiply(EavesBraceData.FlangeHoleDist);
                        PP1 = new DSCGEOMCOMLib.Point3dClass();
                        PP1.setFrom(OT_SideCS.Origin);
                        PP1.Add(TempVector);
                        OT_SideCS.Origin = PP1;
                        TempVector.Create(EavesBraceData.FlangeHolePitch / 2, 0, 0);
                        OT_SideCS.TranslateCS(TempVector);
                        EaveBolt1 = ThisJoint.CreateBoltInfinitMid(m_BoltsRole, BoltsGrade, BoltsType, 0, 0, 1, 1, EavesBraceData.FlangeBoltsDiameter, (AstSTEELAUTOMATIONLib.ICS3d)OT_SideCS);
                        EaveBolt1.AssemblyLocation = AstSTEELAUTOMATIONLib.eAssembleLocation.eAssembleLocationBeamStart;
                        EaveBolt1.BoltSet = BoltsAssembly;
                        // The first bolt is finished here because the shared finishing code only
                        // handles the last bolt assigned to EaveBolt1.
                        EaveBolt1.SetHoleTolerance(2, true);
                        var FirstBoltParts = ThisJoint.CreateObjectsArray();
                        FirstBoltParts.Add(Eave1);
                        FirstBoltParts.Add(EavesBeam);
                        EaveBolt1.Connect(FirstBoltParts, AstSTEELAUTOMATIONLib.eAssembleLocation.eAssembleLocationBeamStart);

                        ResultObjects.Add(EaveBolt1);

                        AstSTEELAUTOMATIONLib.BoltHoleDefinition BoltHole = ThisJoint.CreateBoltHoleParameter();
                        BoltHole.HoleType = AstSTEELAUTOMATIONLib.eHoleType.eInfinitSlotHole;
                        BoltHole.HoleSlotLength = 24;
                        BoltHole.HoleTolerance = 2;
                        BoltHole.HoleDirection = AstSTEELAUTOMATIONLib.eAxisDirection.eAxisY;
                        if (CounterSunkBolts == true)
                            BoltHole.HoleOffset = (EavesBraceData.EavesBeamThickness);
                        else
                            BoltHole.HoleOffset = (EavesBraceData.EavesBeamThickness - 6);
                        // The hole in the stiffener for the first bolt is changed to a 24 long
                        // slot along Y, offset by the same thickness rule as the other flange
                        // holes.
                        EaveBolt1.ChangeHole(Eave1, BoltHole);

                        // TempVector still holds (pitch/2, 0, 0) from the earlier translation, so
                        // times -2 it becomes (-pitch, 0, 0). With a pitch of 70, the frame moves
                        // from +35 to -35.
                        TempVector.Multiply(-2);

                        OT_SideCS.TranslateCS(TempVector);
                        EaveBolt1 = ThisJoint.CreateBoltInfinitMid(m_BoltsRole, BoltsGrade, BoltsType, 0, 0, 1, 1, EavesBraceData.FlangeBoltsDiameter, (AstSTEELAUTOMATIONLib.ICS3d)OT_SideCS);
                    }
                    else
                    {
                        TempVector.Multiply(EavesBraceData.FlangeHoleDist);
                        PP1 = new DSCGEOMCOMLib.Point3dClass();
                        PP1.setFrom(OT_SideCS.Origin);
                        PP1.Add(TempVector);
                        OT_SideCS.Origin = PP1;
                        // Here one call makes a 2 by 1 group spaced FlangeHolePitch, so both
                        // flange bolts share one object and one connection.
                        EaveBolt1 = ThisJoint.CreateBoltInfinitMid(m_BoltsRole, BoltsGrade, BoltsType, EavesBraceData.FlangeHolePitch, 0, 2, 1, EavesBraceData.FlangeBoltsDiameter, (AstSTEELAUTOMATIONLib.ICS3d)OT_SideCS);
                    }
                }
                else if (sType == "PJR") // Portal Jam/Rafter
                {
                    TempVector.Multiply(EavesBraceData.FlangeHoleDist);
                    PP1 = new DSCGEOMCOMLib.Point3dClass();
                    PP1.setFrom(OT_SideCS.Origin);
                    PP1.Add(TempVector);
                    OT_SideCS.Origin = PP1;
                    EaveBolt1 = ThisJoint.CreateBoltInfinitMid(m_BoltsRole, BoltsGrade, BoltsType, EavesBraceData.FlangeHolePitch, 0, 2, 1, EavesBraceData.FlangeBoltsDiameter, (AstSTEELAUTOMATIONLib.ICS3d)OT_SideCS);
                }
                else
                {
                    // The fallback moves the bolt origin a fixed 55 along Y instead of
                    // FlangeHoleDist.
                    TempVector.Multiply(55);
                    PP1 = new DSCGEOMCOMLib.Point3dClass();
                    PP1.setFrom(OT_SideCS.Origin);
                    PP1.Add(TempVector);
                    OT_SideCS.Origin = PP1;
                    // This gives a two-bolt group spaced 40 in the second spacing direction, while
                    // the other branches use the first.
                    EaveBolt1 = ThisJoint.CreateBoltInfinitMid(m_BoltsRole, BoltsGrade, BoltsType, 0, 40, 1, 2, EavesBraceData.FlangeBoltsDiameter, (AstSTEELAUTOMATIONLib.ICS3d)OT_SideCS);
                }

                // This shared finishing applies only to the bolt object last assigned to
                // EaveBolt1. That object clamps the stiffener, EavesBeam and HangerCleat together.
                EaveBolt1.AssemblyLocation = AstSTEELAUTOMATIONLib.eAssembleLocation.eAssembleLocationBeamStart;
                EaveBolt1.BoltSet = BoltsAssembly;
                EaveBolt1.SetHoleTolerance(2, true);

                var StiffenerBoltParts = ThisJoint.CreateObjectsArray();
                StiffenerBoltParts.Add(Eave1);
                StiffenerBoltParts.Add(EavesBeam);
                StiffenerBoltParts.Add(HangerCleat);
                EaveBolt1.Connect(StiffenerBoltParts, AstSTEELAUTOMATIONLib.eAssembleLocation.eAssembleLocationBeamStart);

                ResultObjects.Add(EaveBolt1);

                // The stiffener's hole for this bolt becomes a 24 long slot along Y, with
                // tolerance 2 and an offset of the beam thickness, or thickness minus 6 without
                // countersunk bolts.
                AstSTEELAUTOMATIONLib.BoltHoleDefinition BoltHole1 = ThisJoint.CreateBoltHoleParameter();
                BoltHole1.HoleType = AstSTEELAUTOMATIONLib.eHoleType.eInfinitSlotHole;
                BoltHole1.HoleSlotLength = 24;
                BoltHole1.HoleTolerance = 2;
                BoltHole1.HoleDirection = AstSTEELAUTOMATIONLib.eAxisDirection.eAxisY;
                if (CounterSunkBolts == true)
                    BoltHole1.HoleOffset = (EavesBraceData.EavesBeamThickness);
                else
                    BoltHole1.HoleOffset = (EavesBraceData.EavesBeamThickness - 6);
                EaveBolt1.ChangeHole(Eave1, BoltHole1);

                //=========== Hanger Cleat ===========
                if (sType == "HCS") // HorCleat Strut
                {
                    BoltHole1.HoleType = AstSTEELAUTOMATIONLib.eHoleType.eInfinitSlotHole;
                    BoltHole1.HoleSlotLength = 25;
                    BoltHole1.HoleTolerance = 2;
                    BoltHole1.HoleDirection = AstSTEELAUTOMATIONLib.eAxisDirection.eAxisY;
                    BoltHole1.HoleOffset = 0;
                    EaveBolt1.ChangeHole(HangerCleat, BoltHole1);
                }
                else if (sType == "PJR") // Portal Jam/Rafter
                {
                    BoltHole1.HoleType = AstSTEELAUTOMATIONLib.eHoleType.eInfinitSlotHole;
                    BoltHole1.HoleSlotLength = 25;
                    BoltHole1.HoleTolerance = 2;
                    BoltHole1.HoleDirection = AstSTEELAUTOMATIONLib.eAxisDirection.eAxisY;
                    // This strut type uses the same 25 long slot as the others but offsets it by
                    // -0.4 instead of 0.
                    BoltHole1.HoleOffset = -0.4;
                    EaveBolt1.ChangeHole(HangerCleat, BoltHole1);
                }
                else if (sType == "SRS") // Standing Rafter Strut
                {
                    if (IsHeavyStrut == true || IsRCR == true)
                    {
                        BoltHole1.HoleType = AstSTEELAUTOMATIONLib.eHoleType.eInfinitSlotHole;
                        BoltHole1.HoleSlotLength = 25;
                        BoltHole1.HoleTolerance = 2;
                        BoltHole1.HoleDirection = AstSTEELAUTOMATIONLib.eAxisDirection.eAxisY;
                        BoltHole1.HoleOffset = (0);
                        EaveBolt1.ChangeHole(HangerCleat, BoltHole1);
                    }
                }

                // Create Eaves Brace Cleat
                m_EavesBraceCleatRole = ConstructionHelpers.ConstructRole(EavesBraceCleatRoleName + "#3" + m_RailCount + m_RowCount, AstSTEELAUTOMATIONLib.eClassType.eClassTypeStraightBeam);
                RoofAntiSagBase1.EnableBeamAttributes(ref m_EavesBraceCleatRole);
                // WebBoltParts collects every part the web bolts clamp. The brace cleat and the
                // packing plate are added only when they exist.
                var WebBoltParts = ThisJoint.CreateObjectsArray();
                // The brace cleat sits at the gauge centre, out past the beam, the packing plate
                // web and the stiffener edge distance along CS1.Y.
                if (EavesBraceCleat == true)
                {
                    PP1 = new DSCGEOMCOMLib.Point3dClass();
                    PP1.setFrom(CS1.Origin);

                    TempVector.setFrom(CS1.ZAxis);
                    TempVector.Normalize();

                    TempVector.Multiply(EavesBraceData.EavesBeamGaugeLine1 + (EavesBraceData.EavesBeamGaugeLine2 / 2));
                    PP1.Add(TempVector);

                    TempVector.setFrom(CS1.YAxis);
                    TempVector.Normalize();
                    TempVector.Multiply(EavesBraceData.EavesBeamThickness + PpWebSize + EbEdgeDist);
                    PP1.Add(TempVector);

                    TempVector.setFrom(CS1.XAxis);
                    TempVector.Normalize();
                    // The set-out along CS1.X is SetoutDistance plus BottomCleatThickness. Without
                    // a change of hand, this vector is negated and the frame gets an extra half
                    // turn, mirroring the cleat to the other side.
                    TempVector.Multiply(EavesBraceData.SetoutDistance + EavesBraceData.BottomCleatThickness);

                    OT_SideCS.setFrom(CS1);
                    OT_SideCS.RotateCSAroundY(-1 * (Math.PI / 2));

                    if (EavesBraceCleatChangeHand)
                    {

                    }
                    else
                    {
                        TempVector.Multiply(-1);
                        OT_SideCS.RotateCSAroundY(1 * (Math.PI));
                    }

                    PP1.Add(TempVector);

                    EQ1.setFrom(PP1);
                    EQ2_DEL.setFrom(PP1);
                    TempVector.setFrom(CS1.ZAxis);
                    TempVector.Normalize();

                    // The cleat spans BottomCleatLength along CS1.Z, centred on PP1. For a length
                    // of 200, its ends lie at ±100, and the change of hand decides which end is
                    // EQ1.
                    if (EavesBraceCleatChangeHand)
                    {
                        TempVector.Multiply((EavesBraceData.BottomCleatLength / -2));
                    }
                    else
                    {
                        TempVector.Multiply((EavesBraceData.BottomCleatLength / 2));
                    }

                    EQ2_DEL.Add(TempVector);

                    TempVector.Multiply(-1);
                    EQ1.Add(TempVector);

                    EaveCleat = ThisJoint.CreateStraightBeam(EavesBraceData.BottomCleatClassName, EavesBraceData.BottomCleatSectionName, m_EavesBraceCleatRole, (AstSTEELAUTOMATIONLib.IPoint3d)EQ1, (AstSTEELAUTOMATIONLib.IPoint3d)EQ2_DEL, (AstSTEELAUTOMATIONLib.ICS3d)OT_SideCS);

                    EaveCleat.refAxis = AstSTEELAUTOMATIONLib.eProfRefAxis.eProfTopFlature;
                    EaveCleat.Material = EavesBraceCleatMaterial;
                    EaveCleat.Coating = EavesBraceCleatCoating;
                    EaveCleat.Denotation = EavesBraceCleatName;
                    EaveCleat.Note = EavesBraceCleatOthers;
                    if (EavesBraceCleatCommodity != "")
                        EaveCleat.ItemNumber = EavesBraceCleatCommodity;

                    // The brace cleat is stored in m_EavesBraceCleats rather than ResultObjects
                    // here, and it is also queued as a part for the web bolts.
                    m_EavesBraceCleats.Add(EaveCleat);
                    WebBoltParts.Add(EaveCleat);
                }

                // Create Anti Sag Bolts
                //----------------------
                PP1 = new DSCGEOMCOMLib.Point3dClass();
                // The web bolt frame sits at the gauge centre, G1 + G2 / 2, turned a quarter about
                // X so that the bolt axis passes through the beam web.
                PP1.setFrom(CS1.Origin);

                TempVector.setFrom(CS1.ZAxis);
                TempVector.Normalize();

                TempVector.Multiply(EavesBraceData.EavesBeamGaugeLine1 + (EavesBraceData.EavesBeamGaugeLine2 / 2));
                PP1.Add(TempVector);

                OT_SideCS.setFrom(CS1);
                OT_SideCS.Origin = PP1;
                OT_SideCS.RotateCSAroundX(1 * (Math.PI / 2));

                // The web bolts get their own role, with the tack/clip attribute cleared.
                AstSTEELAUTOMATIONLib.Role BoltsRole = ConstructionHelpers.ConstructRole(BoltsModelRoleName + "#2", AstSTEELAUTOMATIONLib.eClassType.eClassTypeBolt);
                RoofAntiSagBase1.EnableBoltAttributes(ref BoltsRole);

                // Clearing the tack or clip attribute marks these web bolts differently from the
                // flange bolts that use m_BoltsRole.
                BoltsRole.set_Attribute(AstSTEELAUTOMATIONLib.eAttributeCodes.eIsBoltTackOrClip, 0);
                string dType = BoltsType;
                // With countersunk bolts, the type is forced to "CSK" and the packing plate joins
                // the clamped parts. Pp1 exists only in this case, so it is never added when it is
                // null.
                if (CounterSunkBolts == true)
                {
                    dType = "CSK";
                    WebBoltParts.Add(Pp1);
                }

                // The web bolts are 1 by 2 with spacing G2 about the gauge centre. With G1 = 50
                // and G2 = 60, the centre is 80 and the bolts lie 60 apart.
                AstSTEELAUTOMATIONLib.Bolt EabBolt2 = ThisJoint.CreateBoltInfinitMid(BoltsRole, BoltsGrade, dType, 0, EavesBraceData.EavesBeamGaugeLine2, 1, 2, EavesBraceData.WebBoltsDiameter, (AstSTEELAUTOMATIONLib.ICS3d)OT_SideCS);
                EabBolt2.AssemblyLocation = AstSTEELAUTOMATIONLib.eAssembleLocation.eAssembleLocationBeamStart;
                EabBolt2.BoltSet = BoltsAssembly;
                EabBolt2.SetHoleTolerance(2, true);

                ResultObjects.Add(EabBolt2);

                // The clamped parts are, in order, the optional brace cleat, the optional packing
                // plate, the stiffener and EavesBeam.
                WebBoltParts.Add(Eave1);
                WebBoltParts.Add(EavesBeam);
                EabBolt2.Connect(WebBoltParts, AstSTEELAUTOMATIONLib.eAssembleLocation.eAssembleLocationBeamStart);

                if (CounterSunkBolts == true)
                {
                    AstSTEELAUTOMATIONLib.BoltHoleDefinition SmallHole = ThisJoint.CreateBoltHoleParameter();
                    SmallHole.HoleType = AstSTEELAUTOMATIONLib.eHoleType.eSmallCircularHole;
                    // The packing plate hole tolerance is the plate hole diameter minus the bolt
                    // diameter. A 22 hole with a 16 bolt gives 6.
                    SmallHole.HoleTolerance = (EavesBraceData.PackingPlateHoleDia - EavesBraceData.WebBoltsDiameter);
                    EabBolt2.ChangeHole(Pp1, SmallHole);

                    // The same hole definition is reused with tolerance 2 for the stiffener and,
                    // when present, the brace cleat. EavesBeam keeps the hole set by
                    // SetHoleTolerance.
                    SmallHole.HoleTolerance = 2;
                    EabBolt2.ChangeHole(Eave1, SmallHole);

                    if (EavesBraceCleat == true)
                        EabBolt2.ChangeHole(EaveCleat, SmallHole);
                }
            }
        }

    }
}
