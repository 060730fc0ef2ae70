// Stand-in for the host's geometry library (DSCGEOMCOMLib): points, vectors, planes and
// coordinate systems with real math. Each object is also the automation library's IPoint3d,
// IVector3d or ICS3d, as the host's objects are.
using System;

namespace DSCGEOMCOMLib
{
    public interface Vector3d
    {
        double x { get; set; }
        double y { get; set; }
        double z { get; set; }
        void setFrom(Vector3d v);
        void Create(double x, double y, double z);
        void Normalize();
        void Multiply(double factor);
    }

    public class Vector3dClass : Vector3d, AstSTEELAUTOMATIONLib.IVector3d
    {
        public double x { get; set; }
        public double y { get; set; }
        public double z { get; set; }

        public void setFrom(Vector3d v) { Create(v.x, v.y, v.z); }
        public void Create(double x, double y, double z) { this.x = x; this.y = y; this.z = z; }

        public void Normalize()
        {
            double length = Math.Sqrt(x * x + y * y + z * z);
            if (length > 0) Multiply(1 / length);
        }

        public void Multiply(double factor) { x *= factor; y *= factor; z *= factor; }

        internal static Vector3dClass Of(double x, double y, double z)
        {
            var v = new Vector3dClass();
            v.Create(x, y, z);
            return v;
        }

        internal static Vector3dClass Copy(Vector3d v) { return Of(v.x, v.y, v.z); }

        internal static double Dot(Vector3d a, Vector3d b) { return a.x * b.x + a.y * b.y + a.z * b.z; }

        // a * fa + b * fb
        internal static Vector3dClass Sum(Vector3d a, double fa, Vector3d b, double fb)
        {
            return Of(a.x * fa + b.x * fb, a.y * fa + b.y * fb, a.z * fa + b.z * fb);
        }

        public override string ToString() { return string.Format("[{0:0.##} {1:0.##} {2:0.##}]", x, y, z); }
    }

    public interface Point3d
    {
        double x { get; set; }
        double y { get; set; }
        double z { get; set; }
        void setFrom(Point3d p);
        void Create(double x, double y, double z);
        void Add(Vector3d v);
        void orthoProject(plane p);
        double DistanceTo(Point3d p);
    }

    public class Point3dClass : Point3d, AstSTEELAUTOMATIONLib.IPoint3d
    {
        public double x { get; set; }
        public double y { get; set; }
        public double z { get; set; }

        public void setFrom(Point3d p) { Create(p.x, p.y, p.z); }
        public void Create(double x, double y, double z) { this.x = x; this.y = y; this.z = z; }
        public void Add(Vector3d v) { x += v.x; y += v.y; z += v.z; }

        public void orthoProject(plane p)
        {
            Vector3d n = p.Normal;
            double t = Vector3dClass.Dot(n, Vector3dClass.Of(x - p.Origin.x, y - p.Origin.y, z - p.Origin.z)) / Vector3dClass.Dot(n, n);
            Add(Vector3dClass.Of(-t * n.x, -t * n.y, -t * n.z));
        }

        public double DistanceTo(Point3d p)
        {
            return Math.Sqrt((x - p.x) * (x - p.x) + (y - p.y) * (y - p.y) + (z - p.z) * (z - p.z));
        }

        internal static Point3dClass Of(double x, double y, double z)
        {
            var p = new Point3dClass();
            p.Create(x, y, z);
            return p;
        }

        public override string ToString() { return string.Format("({0:0.##} {1:0.##} {2:0.##})", x, y, z); }
    }

    public interface plane
    {
        Point3d Origin { get; }
        Vector3d Normal { get; }
        void CreateFromPointAndNormal(Point3d point, Vector3d normal);
    }

    public class planeClass : plane
    {
        public Point3d Origin { get; private set; }
        public Vector3d Normal { get; private set; }

        public void CreateFromPointAndNormal(Point3d point, Vector3d normal)
        {
            Origin = Point3dClass.Of(point.x, point.y, point.z);
            Normal = Vector3dClass.Of(normal.x, normal.y, normal.z);
        }
    }

    /// <summary>A right-handed coordinate system; rotations turn about its own axes, translations are local.</summary>
    public interface CS3d
    {
        Point3d Origin { get; set; }
        Vector3d XAxis { get; }
        Vector3d YAxis { get; }
        Vector3d ZAxis { get; }
        void setFrom(CS3d cs);
        void SetFromAxes(Point3d origin, Vector3d xAxis, Vector3d yAxis, Vector3d zAxis);
        void RotateCSAroundX(double angle);
        void RotateCSAroundY(double angle);
        void TranslateCS(Vector3d v);
        Point3d ToWorld(double x, double y, double z);
    }

    public class CS3dClass : CS3d, AstSTEELAUTOMATIONLib.ICS3d
    {
        private readonly Point3dClass m_Origin = new Point3dClass();
        private Vector3dClass m_X = Vector3dClass.Of(1, 0, 0), m_Y = Vector3dClass.Of(0, 1, 0), m_Z = Vector3dClass.Of(0, 0, 1);

        public Point3d Origin
        {
            get { return m_Origin; }
            set { m_Origin.setFrom(value); }
        }

        public Vector3d XAxis { get { return Vector3dClass.Copy(m_X); } }
        public Vector3d YAxis { get { return Vector3dClass.Copy(m_Y); } }
        public Vector3d ZAxis { get { return Vector3dClass.Copy(m_Z); } }

        public void setFrom(CS3d cs) { SetFromAxes(cs.Origin, cs.XAxis, cs.YAxis, cs.ZAxis); }

        public void SetFromAxes(Point3d origin, Vector3d xAxis, Vector3d yAxis, Vector3d zAxis)
        {
            m_Origin.setFrom(origin);
            m_X = Vector3dClass.Copy(xAxis);
            m_Y = Vector3dClass.Copy(yAxis);
            m_Z = Vector3dClass.Copy(zAxis);
        }

        // Turning about X takes Y towards Z; about Y takes Z towards X.
        public void RotateCSAroundX(double angle) { Rotate(ref m_Y, ref m_Z, angle); }
        public void RotateCSAroundY(double angle) { Rotate(ref m_Z, ref m_X, angle); }

        private static void Rotate(ref Vector3dClass a, ref Vector3dClass b, double angle)
        {
            Vector3dClass newA = Vector3dClass.Sum(a, Math.Cos(angle), b, Math.Sin(angle));
            b = Vector3dClass.Sum(a, -Math.Sin(angle), b, Math.Cos(angle));
            a = newA;
        }

        public void TranslateCS(Vector3d v) { m_Origin.setFrom(ToWorld(v.x, v.y, v.z)); }

        public Point3d ToWorld(double x, double y, double z)
        {
            Point3dClass p = Point3dClass.Of(m_Origin.x, m_Origin.y, m_Origin.z);
            p.Add(Vector3dClass.Sum(m_X, x, m_Y, y));
            p.Add(Vector3dClass.Of(m_Z.x * z, m_Z.y * z, m_Z.z * z));
            return p;
        }

        public override string ToString() { return m_Origin + " X" + m_X + " Y" + m_Y + " Z" + m_Z; }
    }
}
