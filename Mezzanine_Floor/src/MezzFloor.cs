namespace Mezzanine_Floor
{
    using ASBaseLibrary;
    using AstSTEELAUTOMATIONLib;
    using DSCGEOMCOMLib;

    public enum eMezzanineFloorTypes
    {
        kMezzDirect,
        kMezzInset,
        kMezzOverSail
    }

    /// <summary>
    /// A mezzanine floor on four supports (the joint's inputs, in order round the floor): two main
    /// beams on the supports' tops, from support 1 to 2 and from support 4 to 3, and joists across
    /// them at JoistSpacing. The main beams' tops are at the supports' tops. Direct: joists on
    /// top of the main beams, centre to centre. Inset: joists between the main beams, tops flush.
    /// OverSail: joists on top, running Overhang past the outer main beams.
    /// </summary>
    public class MezzFloor : ASRuleBase
    {
        public string MainBeamSection = "UB 305x165x40", JoistSection = "UB 203x133x25";
        public double JoistSpacing = 600, Overhang = 300;

        public MezzFloor(eMezzanineFloorTypes floorType)
        {
            FloorType = floorType;
        }

        public eMezzanineFloorTypes FloorType { get; set; }

        public override void CreateObjects()
        {
            AstObjectsArr created = Joint.CreateObjectsArray();
            Point3d[] tops = new Point3d[4];
            for (int i = 0; i < 4; i++)
                tops[i] = (Point3d)((StraightBeam)Joint.InputObjects.get_Item(i)).SysEnd;
            ProfType mainProfile = new ProfTypeClass(MainBeamSection);
            double mainHeight = mainProfile.getGeometricalData(eProfCommonData.eProfHeight);
            double mainWidth = mainProfile.getGeometricalData(eProfCommonData.eProfWidth);
            double joistHeight = new ProfTypeClass(JoistSection).getGeometricalData(eProfCommonData.eProfHeight);
            Role mainRole = ConstructionHelpers.ConstructRole("Main beam", eClassType.eClassTypeStraightBeam);
            Role joistRole = ConstructionHelpers.ConstructRole("Joist", eClassType.eClassTypeStraightBeam);
            created.Add(Create(MainBeamSection, mainRole, tops[0], tops[1], -mainHeight / 2));
            created.Add(Create(MainBeamSection, mainRole, tops[3], tops[2], -mainHeight / 2));

            double level = FloorType == eMezzanineFloorTypes.kMezzInset ? -joistHeight / 2 : joistHeight / 2;
            double extend = FloorType == eMezzanineFloorTypes.kMezzInset ? -mainWidth / 2 : FloorType == eMezzanineFloorTypes.kMezzOverSail ? Overhang : 0;
            double length = tops[0].DistanceTo(tops[1]);
            for (double along = 0; along <= length + 1e-6; along += JoistSpacing)
            {
                Point3d start = PointAlong(tops[0], tops[1], along / length), end = PointAlong(tops[3], tops[2], along / length);
                double span = start.DistanceTo(end);
                Point3d joistStart = PointAlong(start, end, -extend / span), joistEnd = PointAlong(start, end, 1 + extend / span);
                created.Add(Create(JoistSection, joistRole, joistStart, joistEnd, level));
            }
            Joint.CreatedObjects = created;
        }

        private static Point3d PointAlong(Point3d from, Point3d to, double fraction)
        {
            Point3d point = new Point3dClass();
            point.Create(from.x + (to.x - from.x) * fraction, from.y + (to.y - from.y) * fraction, from.z + (to.z - from.z) * fraction);
            return point;
        }

        private StraightBeam Create(string section, Role role, Point3d from, Point3d to, double up)
        {
            Vector3d shift = new Vector3dClass();
            shift.Create(0, 0, up);
            Point3d start = new Point3dClass(), end = new Point3dClass();
            start.setFrom(from);
            start.Add(shift);
            end.setFrom(to);
            end.Add(shift);
            return Joint.CreateStraightBeam("Floor", section, role, (IPoint3d)start, (IPoint3d)end, (ICS3d)new CS3dClass());
        }
    }
}
