// Stands in for Cpp.Diagram.Rounded.Corners (rounded-corner polygon outlines). Execute appends to
// a path the outline of the given closed polygon with every corner replaced by an arc of the
// radius, tangent to both sides. The radius shrinks at a corner where it would take more than
// half of either side.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Cpp.Diagram.Rounded
{
    public class Corners
    {
        private readonly PointF[] points;
        private readonly double radius;

        public Corners(PointF[] points, double radius)
        {
            this.points = points;
            this.radius = radius;
        }

        public void Execute(GraphicsPath path)
        {
            // The polygon without repeated points; the closing point equals the first.
            List<PointF> corners = new List<PointF>();
            foreach (PointF p in points)
                if (corners.Count == 0 || corners[corners.Count - 1] != p)
                    corners.Add(p);
            if (corners.Count > 1 && corners[0] == corners[corners.Count - 1])
                corners.RemoveAt(corners.Count - 1);
            if (corners.Count < 3)
            {
                if (corners.Count > 1)
                    path.AddLines(corners.ToArray());
                return;
            }

            for (int i = 0; i < corners.Count; i++)
            {
                PointF corner = corners[i];
                PointF before = corners[(i + corners.Count - 1) % corners.Count];
                PointF after = corners[(i + 1) % corners.Count];
                double lengthBefore = Distance(corner, before);
                double lengthAfter = Distance(corner, after);
                // Unit vectors from the corner along both sides and the corner's inner angle.
                double ux = (before.X - corner.X) / lengthBefore, uy = (before.Y - corner.Y) / lengthBefore;
                double vx = (after.X - corner.X) / lengthAfter, vy = (after.Y - corner.Y) / lengthAfter;
                double angle = Math.Acos(Math.Max(-1, Math.Min(1, ux * vx + uy * vy)));
                double halfTan = Math.Tan(angle / 2);
                // Distance from the corner to where the arc touches each side.
                double tangent = Math.Min(radius / halfTan, Math.Min(lengthBefore, lengthAfter) / 2);
                double r = tangent * halfTan;
                if (radius <= 0 || r < 0.01 || angle > Math.PI - 0.001)
                {
                    path.AddLine(corner, corner);
                    continue;
                }
                double centreDistance = r / Math.Sin(angle / 2);
                double bx = ux + vx, by = uy + vy;
                double bisector = Math.Sqrt(bx * bx + by * by);
                double cx = corner.X + bx / bisector * centreDistance;
                double cy = corner.Y + by / bisector * centreDistance;
                double start = Math.Atan2(corner.Y + uy * tangent - cy, corner.X + ux * tangent - cx) * 180 / Math.PI;
                double end = Math.Atan2(corner.Y + vy * tangent - cy, corner.X + vx * tangent - cx) * 180 / Math.PI;
                double sweep = end - start;
                if (sweep > 180) sweep -= 360;
                if (sweep < -180) sweep += 360;
                path.AddArc((float)(cx - r), (float)(cy - r), (float)(2 * r), (float)(2 * r), (float)start, (float)sweep);
            }
        }

        private static double Distance(PointF a, PointF b)
        {
            double dx = a.X - b.X, dy = a.Y - b.Y;
            return Math.Sqrt(dx * dx + dy * dy);
        }
    }
}
