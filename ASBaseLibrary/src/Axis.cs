using System;
using AstSTEELAUTOMATIONLib;
using DSCGEOMCOMLib;

namespace ASBaseLibrary
{
    /// <summary>
    /// An endless line given by a direction and a point on it.
    /// </summary>
    public class Axis
    {
        private readonly Point3d m_Point = new Point3dClass();
        private readonly Vector3d m_Direction = new Vector3dClass();

        public Axis()
        {
        }

        public Axis(Vector3d direction, Point3d point)
        {
            m_Direction.setFrom(direction);
            m_Point.setFrom(point);
        }

        /// <summary>
        /// Where the line meets the beam's section box (along the system line, width by height
        /// about it): the face point nearest to the axis point. A line that misses the beam
        /// leaves point as it was and returns false.
        /// </summary>
        public bool IntersectWithBeam(StraightBeam beam, ref Point3d point)
        {
            var cs = (CS3d)beam.PhysCSStart;
            ProfType profile = beam.getProfType();
            double length = ((Point3d)beam.SysStart).DistanceTo((Point3d)beam.SysEnd);
            double halfWidth = profile.getGeometricalData(eProfCommonData.eProfWidth) / 2;
            double halfHeight = profile.getGeometricalData(eProfCommonData.eProfHeight) / 2;
            Vector3d[] axes = { cs.XAxis, cs.YAxis, cs.ZAxis };
            double[] low = { 0, -halfWidth, -halfHeight }, high = { length, halfWidth, halfHeight };
            double tMin = double.NegativeInfinity, tMax = double.PositiveInfinity;
            for (int i = 0; i < 3; i++)
            {
                double start = Dot(axes[i], m_Point.x - cs.Origin.x, m_Point.y - cs.Origin.y, m_Point.z - cs.Origin.z);
                double step = Dot(axes[i], m_Direction.x, m_Direction.y, m_Direction.z);
                if (Math.Abs(step) < 1e-12)
                {
                    if (start < low[i] || start > high[i])
                        return false;
                    continue;
                }
                double t1 = (low[i] - start) / step, t2 = (high[i] - start) / step;
                tMin = Math.Max(tMin, Math.Min(t1, t2));
                tMax = Math.Min(tMax, Math.Max(t1, t2));
            }
            if (tMin > tMax)
                return false;
            double t = Math.Abs(tMin) <= Math.Abs(tMax) ? tMin : tMax;
            point = new Point3dClass();
            point.setFrom(m_Point);
            Vector3d move = new Vector3dClass();
            move.setFrom(m_Direction);
            move.Multiply(t);
            point.Add(move);
            return true;
        }

        private static double Dot(Vector3d v, double x, double y, double z)
        {
            return v.x * x + v.y * y + v.z * z;
        }
    }
}
