// Stand-in for the host's automation library (AstSTEELAUTOMATIONLib): a joint that keeps the
// beams, bolts and holes a rule creates, with copies of the points and coordinate systems it is
// handed, so a run can list them; the rule's saved values; and the stress module's joint data.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DSCGEOMCOMLib;

namespace AstSTEELAUTOMATIONLib
{
    public interface IPoint3d { }
    public interface IVector3d { }
    public interface ICS3d { }
    public interface IAstObject { }
    public interface AutoConnectionConfigEvents { }
    public interface IPoint3dArray { }

    public enum eClassType { eClassTypeStraightBeam, eClassTypeBoltHolePattern, eClassTypeBolt }
    public enum eProfRefAxis { eProfXAxis, eProfTopFlature }
    public enum eProfCommonData { eProfWidth, eProfHeight, ePpProfTypeWebSize, eTfProfTypeEdgeDist }
    public enum eHoleType { eSmallCircularHole, eInfinitSlotHole }
    public enum ePatternArranger { eRectangularArranger }
    public enum eBeamEnd { eBeamStart }
    public enum eAxisDirection { eAxisX, eAxisY }
    public enum eAssembleLocation { eAssembleLocationBeamStart }
    public enum eAttributeCodes { eIsBoltTackOrClip, eUserEditable }

    public interface Role
    {
        string Name { get; set; }
        eClassType ClassType { get; set; }
        void set_Attribute(eAttributeCodes code, int value);
        int get_Attribute(eAttributeCodes code);
    }

    public class RoleClass : Role
    {
        private readonly Dictionary<eAttributeCodes, int> m_Attributes = new Dictionary<eAttributeCodes, int>();
        public string Name { get; set; }
        public eClassType ClassType { get; set; }
        public void set_Attribute(eAttributeCodes code, int value) { m_Attributes[code] = value; }
        public int get_Attribute(eAttributeCodes code) { int value; m_Attributes.TryGetValue(code, out value); return value; }
        public override string ToString() { return Name; }
    }

    public interface AstObjectsArr : IEnumerable
    {
        int Count { get; }
        void Add(object item);
        object get_Item(int index);
    }

    public class AstObjectsArrClass : AstObjectsArr
    {
        private readonly List<object> m_Items = new List<object>();
        public int Count { get { return m_Items.Count; } }
        public void Add(object item) { m_Items.Add(item); }
        public object get_Item(int index) { return m_Items[index]; }
        public IEnumerator GetEnumerator() { return m_Items.GetEnumerator(); }
    }

    public interface ProfType
    {
        double getGeometricalData(eProfCommonData data);
    }

    /// <summary>A small profile table: section name to width, height, web size and edge distance.</summary>
    public class ProfTypeClass : ProfType
    {
        public static readonly Dictionary<string, double[]> Sections = new Dictionary<string, double[]>
        {
            { "EB 232", new double[] { 75, 232, 1.8, 20 } },
            { "SR 142", new double[] { 62, 142, 1.6, 20 } },
            { "HC 150", new double[] { 80, 150, 6, 35 } },
            { "FL100x6", new double[] { 100, 6, 6, 20 } },
            { "L80x60x8", new double[] { 60, 80, 8, 35 } },
            { "L60x60x8", new double[] { 60, 60, 8, 30 } },
            { "UB 305x165x40", new double[] { 165, 303.4, 6, 40 } },
            { "UB 203x133x25", new double[] { 133.2, 203.2, 5.7, 35 } },
            { "UC 203x203x46", new double[] { 203.6, 203.2, 7.2, 40 } },
        };

        private readonly double[] m_Data;
        public ProfTypeClass(string section) { Sections.TryGetValue(section ?? "", out m_Data); }
        public double getGeometricalData(eProfCommonData data) { return m_Data == null ? 0 : m_Data[(int)data]; }
    }

    public interface IBeam : IAstObject
    {
        string ClassName { get; }
        string SectionName { get; }
        Role Role { get; }
        IPoint3d SysStart { get; }
        IPoint3d SysEnd { get; }
        ICS3d PhysCSStart { get; }
        eProfRefAxis refAxis { get; set; }
        string Material { get; set; }
        string Coating { get; set; }
        string Denotation { get; set; }
        string Note { get; set; }
        string ItemNumber { get; set; }
        ProfType getProfType();
        void getRefAxisWCS(eProfRefAxis axis, ref IPoint3d point, ref IVector3d vector);
        Hole CreateHolePattern(Role role, eHoleType type, ePatternArranger arranger, double diameter, eBeamEnd end, ICS3d cs);
    }

    public interface IStraightBeam : IBeam { }
    public interface StraightBeam : IStraightBeam { }

    public class StraightBeamClass : StraightBeam
    {
        private readonly CS3dClass m_CS = new CS3dClass();

        // The beam's own CS at its start: X along the system line, Z from the CS it was given.
        public StraightBeamClass(string className, string sectionName, Role role, IPoint3d p1, IPoint3d p2, ICS3d cs)
        {
            ClassName = className;
            SectionName = sectionName;
            Role = role;
            Point3d start = Point3dClass.Of(((Point3d)p1).x, ((Point3d)p1).y, ((Point3d)p1).z), end = (Point3d)p2;
            SysStart = (IPoint3d)start;
            SysEnd = (IPoint3d)Point3dClass.Of(end.x, end.y, end.z);
            Vector3d x = Vector3dClass.Of(end.x - start.x, end.y - start.y, end.z - start.z), z = ((CS3d)cs).ZAxis;
            x.Normalize();
            if (Math.Abs(Vector3dClass.Dot(x, z)) > 0.999) z = ((CS3d)cs).XAxis;
            z = Vector3dClass.Sum(z, 1, x, -Vector3dClass.Dot(x, z));
            z.Normalize();
            m_CS.SetFromAxes(start, x, Vector3dClass.Of(z.y * x.z - z.z * x.y, z.z * x.x - z.x * x.z, z.x * x.y - z.y * x.x), z);
            Holes = new List<Hole>();
        }

        public string ClassName { get; private set; }
        public string SectionName { get; private set; }
        public Role Role { get; private set; }
        public IPoint3d SysStart { get; private set; }
        public IPoint3d SysEnd { get; private set; }
        public ICS3d PhysCSStart { get { return m_CS; } }
        public eProfRefAxis refAxis { get; set; }
        public string Material { get; set; }
        public string Coating { get; set; }
        public string Denotation { get; set; }
        public string Note { get; set; }
        public string ItemNumber { get; set; }
        public List<Hole> Holes { get; private set; }

        public ProfType getProfType() { return new ProfTypeClass(SectionName); }

        // The system line, or the line along the top of the section.
        public void getRefAxisWCS(eProfRefAxis axis, ref IPoint3d point, ref IVector3d vector)
        {
            double up = axis == eProfRefAxis.eProfTopFlature ? getProfType().getGeometricalData(eProfCommonData.eProfHeight) / 2 : 0;
            ((Point3d)point).setFrom(m_CS.ToWorld(0, 0, up));
            ((Vector3d)vector).setFrom(m_CS.XAxis);
        }

        public Hole CreateHolePattern(Role role, eHoleType type, ePatternArranger arranger, double diameter, eBeamEnd end, ICS3d cs)
        {
            var hole = new HoleClass(role, type, diameter, cs);
            Holes.Add(hole);
            return hole;
        }

        public override string ToString()
        {
            return string.Format("StraightBeam {0} {1} role={2} {3}-{4} material={5}", ClassName, SectionName, Role, SysStart, SysEnd, Material);
        }
    }

    public interface Hole : IAstObject
    {
        void SetRectangularArrangerInfo(double dx, double dy, int nx, int ny);
        void SetHoleSlotDirection(eAxisDirection direction);
        void SetHoleSlotLength(double length);
    }

    public class HoleClass : Hole
    {
        public HoleClass(Role role, eHoleType type, double diameter, ICS3d cs)
        {
            Role = role; Type = type; Diameter = diameter;
            CS = new CS3dClass();
            CS.setFrom((CS3d)cs);
        }

        public Role Role { get; private set; }
        public eHoleType Type { get; private set; }
        public double Diameter { get; private set; }
        public CS3d CS { get; private set; }
        public double Dx, Dy, SlotLength;
        public int Nx, Ny;
        public eAxisDirection SlotDirection;

        public void SetRectangularArrangerInfo(double dx, double dy, int nx, int ny) { Dx = dx; Dy = dy; Nx = nx; Ny = ny; }
        public void SetHoleSlotDirection(eAxisDirection direction) { SlotDirection = direction; }
        public void SetHoleSlotLength(double length) { SlotLength = length; }

        public override string ToString()
        {
            return string.Format("Hole {0} d={1} {2}x{3} slot={4} {5} at {6}", Type, Diameter, Nx, Ny, SlotLength, SlotDirection, CS.Origin);
        }
    }

    public interface BoltHoleDefinition
    {
        eHoleType HoleType { get; set; }
        double HoleSlotLength { get; set; }
        double HoleTolerance { get; set; }
        eAxisDirection HoleDirection { get; set; }
        double HoleOffset { get; set; }
    }

    public class BoltHoleDefinitionClass : BoltHoleDefinition
    {
        public eHoleType HoleType { get; set; }
        public double HoleSlotLength { get; set; }
        public double HoleTolerance { get; set; }
        public eAxisDirection HoleDirection { get; set; }
        public double HoleOffset { get; set; }

        public override string ToString()
        {
            return string.Format("{0} slot={1} {2} tolerance={3} offset={4}", HoleType, HoleSlotLength, HoleDirection, HoleTolerance, HoleOffset);
        }
    }

    public interface Bolt : IAstObject
    {
        eAssembleLocation AssemblyLocation { get; set; }
        string BoltSet { get; set; }
        void SetHoleTolerance(double tolerance, bool applyToSlots);
        void Connect(AstObjectsArr parts, eAssembleLocation location);
        void ChangeHole(IAstObject part, BoltHoleDefinition definition);
    }

    public class BoltClass : Bolt
    {
        public BoltClass(Role role, string grade, string type, double dx, double dy, int nx, int ny, double diameter, ICS3d cs)
        {
            Role = role; Grade = grade; Type = type; Dx = dx; Dy = dy; Nx = nx; Ny = ny; Diameter = diameter;
            CS = new CS3dClass();
            CS.setFrom((CS3d)cs);
            Connected = new List<object>();
            Holes = new List<KeyValuePair<object, BoltHoleDefinitionClass>>();
        }

        public Role Role { get; private set; }
        public string Grade, Type;
        public double Dx, Dy, Diameter, Tolerance;
        public int Nx, Ny;
        public CS3d CS { get; private set; }
        public eAssembleLocation AssemblyLocation { get; set; }
        public string BoltSet { get; set; }
        public List<object> Connected { get; private set; }
        public List<KeyValuePair<object, BoltHoleDefinitionClass>> Holes { get; private set; }

        public void SetHoleTolerance(double tolerance, bool applyToSlots) { Tolerance = tolerance; }

        public void Connect(AstObjectsArr parts, eAssembleLocation location)
        {
            Connected = parts.Cast<object>().ToList();
        }

        public void ChangeHole(IAstObject part, BoltHoleDefinition d)
        {
            Holes.Add(new KeyValuePair<object, BoltHoleDefinitionClass>(part, new BoltHoleDefinitionClass
            {
                HoleType = d.HoleType, HoleSlotLength = d.HoleSlotLength, HoleTolerance = d.HoleTolerance, HoleDirection = d.HoleDirection, HoleOffset = d.HoleOffset
            }));
        }

        public override string ToString()
        {
            string text = string.Format("Bolt {0} {1} M{2} {3}x{4} dx={5} dy={6} role={7} at {8} connects {9}", Grade, Type, Diameter, Nx, Ny, Dx, Dy, Role, CS.Origin, Connected.Count);
            foreach (var hole in Holes)
                text += Environment.NewLine + "    hole in " + ((IBeam)hole.Key).SectionName + ": " + hole.Value;
            return text;
        }
    }

    /// <summary>Where a rule writes and reads its saved values.</summary>
    public interface IFiler
    {
        void WriteItem(object value, string name);
        object ReadItem(string name);
    }

    public class FilerClass : IFiler
    {
        public readonly Dictionary<string, object> Items = new Dictionary<string, object>();
        public void WriteItem(object value, string name) { Items[name] = value; }
        public object ReadItem(string name) { object value; Items.TryGetValue(name, out value); return value; }
    }

    /// <summary>A rule the host runs in a joint.</summary>
    public interface IRule
    {
        Joint Joint { get; set; }
        void CreateObjects();
        void Save(IFiler filer);
        void Load(IFiler filer);
    }

    public interface Joint
    {
        AstObjectsArr InputObjects { get; }
        AstObjectsArr CreatedObjects { get; set; }
        StraightBeam CreateStraightBeam(string className, string sectionName, Role role, IPoint3d p1, IPoint3d p2, ICS3d cs);
        Bolt CreateBoltInfinitMid(Role role, string grade, string type, double dx, double dy, int nx, int ny, double diameter, ICS3d cs);
        AstObjectsArr CreateObjectsArray();
        BoltHoleDefinition CreateBoltHoleParameter();
        void SaveData(IRule rule);
        void LoadData(IRule rule);
        void UpdateDrivenConstruction();
    }

    /// <summary>
    /// The host's joint: keeps its input objects, what its rule created, and the rule's saved
    /// values; a rebuild runs the rule's CreateObjects again.
    /// </summary>
    public class JointClass : Joint
    {
        private FilerClass m_Saved = new FilerClass();

        public JointClass()
        {
            InputObjects = new AstObjectsArrClass();
            CreatedObjects = new AstObjectsArrClass();
        }

        public IRule Rule { get; set; }
        public int Rebuilds { get; private set; }
        public int Saves { get; private set; }
        public AstObjectsArr InputObjects { get; private set; }
        public AstObjectsArr CreatedObjects { get; set; }

        public StraightBeam CreateStraightBeam(string className, string sectionName, Role role, IPoint3d p1, IPoint3d p2, ICS3d cs)
        {
            return new StraightBeamClass(className, sectionName, role, p1, p2, cs);
        }

        public Bolt CreateBoltInfinitMid(Role role, string grade, string type, double dx, double dy, int nx, int ny, double diameter, ICS3d cs)
        {
            return new BoltClass(role, grade, type, dx, dy, nx, ny, diameter, cs);
        }

        public AstObjectsArr CreateObjectsArray() { return new AstObjectsArrClass(); }
        public BoltHoleDefinition CreateBoltHoleParameter() { return new BoltHoleDefinitionClass(); }

        public void SaveData(IRule rule)
        {
            m_Saved = new FilerClass();
            rule.Save(m_Saved);
            Saves++;
        }

        public void LoadData(IRule rule) { rule.Load(m_Saved); }

        public void UpdateDrivenConstruction()
        {
            CreatedObjects = new AstObjectsArrClass();
            Rebuilds++;
            Rule.CreateObjects();
        }
    }
}

namespace AstSTEELAUTOMATIONLib
{
    public interface IUnit
    {
        string getDisplayString(double value, int mode);
        string getSymbol();
        double getFactor();
    }

    /// <summary>The host's units manager: fills a unit with the factor, symbol and precision the user chose for a quantity.</summary>
    public interface IUnitsManager
    {
        void getUnitOfDistance(IUnit unit);
        void getUnitOfAngle(IUnit unit);
        void getUnitOfWeight(IUnit unit);
        void getUnitOfArea(IUnit unit);
        void getUnitOfVolume(IUnit unit);
        void getUnitOfForce(IUnit unit);
        void getUnitOfMoment(IUnit unit);
        void getUnitOfWeightPerDistance(IUnit unit);
        void getUnitOfAreaPerDistance(IUnit unit);
        void getUnitOfStress(IUnit unit);
        void getUnitOfSectionModulus(IUnit unit);
        void getUnitOfMomentInertia(IUnit unit);
    }

    /// <summary>Metric display units over the host's internal mm, N, kg and radians.</summary>
    public class UnitsManagerClass : IUnitsManager
    {
        public readonly Dictionary<string, Tuple<double, string, int>> Units = new Dictionary<string, Tuple<double, string, int>>
        {
            { "Distance", Tuple.Create(1.0, "mm", 0) }, { "Angle", Tuple.Create(180 / Math.PI, "°", 1) },
            { "Weight", Tuple.Create(1.0, "kg", 2) }, { "Area", Tuple.Create(0.01, "cm2", 2) },
            { "Volume", Tuple.Create(0.001, "cm3", 2) }, { "Force", Tuple.Create(0.001, "kN", 2) },
            { "Moment", Tuple.Create(1e-6, "kNm", 2) }, { "WeightPerDistance", Tuple.Create(1000.0, "kg/m", 2) },
            { "AreaPerDistance", Tuple.Create(0.001, "m2/m", 3) }, { "Stress", Tuple.Create(1.0, "N/mm2", 1) },
            { "SectionModulus", Tuple.Create(0.001, "cm3", 1) }, { "MomentInertia", Tuple.Create(1e-4, "cm4", 1) },
        };

        private void Fill(string quantity, IUnit unit)
        {
            Tuple<double, string, int> u = Units[quantity];
            ((DSCROOTSCOMLib.UnitClass)unit).Set(u.Item1, u.Item2, u.Item3);
        }

        public void getUnitOfDistance(IUnit unit) { Fill("Distance", unit); }
        public void getUnitOfAngle(IUnit unit) { Fill("Angle", unit); }
        public void getUnitOfWeight(IUnit unit) { Fill("Weight", unit); }
        public void getUnitOfArea(IUnit unit) { Fill("Area", unit); }
        public void getUnitOfVolume(IUnit unit) { Fill("Volume", unit); }
        public void getUnitOfForce(IUnit unit) { Fill("Force", unit); }
        public void getUnitOfMoment(IUnit unit) { Fill("Moment", unit); }
        public void getUnitOfWeightPerDistance(IUnit unit) { Fill("WeightPerDistance", unit); }
        public void getUnitOfAreaPerDistance(IUnit unit) { Fill("AreaPerDistance", unit); }
        public void getUnitOfStress(IUnit unit) { Fill("Stress", unit); }
        public void getUnitOfSectionModulus(IUnit unit) { Fill("SectionModulus", unit); }
        public void getUnitOfMomentInertia(IUnit unit) { Fill("MomentInertia", unit); }
    }

    public interface IStressModuleJoint
    {
        object GetJointNSAModuleSpecificData(INodeStressAppModule module, string name);
        void SetJointNSAModuleSpecificData(INodeStressAppModule module, object value, string name);
    }

    public interface StressModuleJoint : IStressModuleJoint { }

    /// <summary>A joint that keeps each design module's named values; a missing value reads as null.</summary>
    public class StressModuleJointClass : StressModuleJoint
    {
        public readonly Dictionary<string, object> Data = new Dictionary<string, object>();
        public object GetJointNSAModuleSpecificData(INodeStressAppModule module, string name) { object value; Data.TryGetValue(name, out value); return value; }
        public void SetJointNSAModuleSpecificData(INodeStressAppModule module, object value, string name) { Data[name] = value; }
    }

    public interface INodeStressAppModule
    {
        StressModuleJoint Joint { get; }
    }

}

namespace AstSTEELAUTOMATIONLib
{
    /// <summary>A joint design module as the host holds it: its joint.</summary>
    public class NodeStressAppModuleClass : INodeStressAppModule
    {
        public StressModuleJoint Joint { get; set; }
    }
}
