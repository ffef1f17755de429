/*
 * Builds GraphicsPath outlines for rounded rectangles and rounded triangles, and wraps them in
 * draw and fill helpers that create the path, paint it with the caller's pen or brush, and dispose
 * it. Rectangles come from either one shared radius or four separate corner radii. Triangles are
 * made by trimming each side by the radius and joining neighboring sides with a three-point curve
 * bent toward the original corner. getRoundedRectPath is public and is what RoundPanel uses to
 * outline itself. A reflection helper reads a named property as display text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;

namespace JalreLin
{
    public class GraphicUtils
    {
        #region Plus

        /// <summary>
        /// A segment between two points, used while rounding triangle corners.
        /// </summary>
        private struct Line
        {
            public Point P1;
            public Point P2;

            public Line(Point p1, Point p2)
            {
                P1 = p1;
                P2 = p2;
            }
        }

        /// <summary>
        /// Trims byPixels off both ends of the segment. With (0,0)-(10,0) trimmed by 2, length is
        /// 10 and proportion is 0.8. The new end is (8,0) and the new start, at 1 - 0.8 = 0.2 of
        /// the way, is (2,0).
        /// </summary>
        private static Line shortenLine(Line line, int byPixels)
        {
            float length = (float)Math.Sqrt(Math.Pow(line.P1.X - line.P2.X, 2) + Math.Pow(line.P1.Y - line.P2.Y, 2));
            float proportion = (length - byPixels) / length;
            Point newP2 = pointBetween(line.P1, line.P2, proportion);
            return new Line(pointBetween(line.P1, line.P2, 1f - proportion), newP2);
        }

        /// <summary>
        /// Linear interpolation: prop 0 gives p1, prop 1 gives p2. Each coordinate is truncated to
        /// int.
        /// </summary>
        private static Point pointBetween(Point p1, Point p2, float prop)
        {
            return new Point(
                (int)(p1.X + (p2.X - p1.X) * prop),
                (int)(p1.Y + (p2.Y - p1.Y) * prop)
            );
        }

        /// <summary>
        /// Takes the midpoint of p1 and p2, then moves halfway toward p0. This gives the middle
        /// point of a corner curve, pulled toward the sharp corner p0.
        /// </summary>
        private static Point supPoint(Point p1, Point p2, Point p0)
        {
            return pointBetween(pointBetween(p1, p2, 0.5f), p0, 0.5f);
        }

        #endregion 
        #region Fill

        /// <summary>
        /// Builds the path in a using block so it is disposed after drawing. Any exception from
        /// building or drawing is caught and dropped, and nothing is drawn.
        /// </summary>
        public static void drawRoundedRectangle(Graphics graphics, Pen pen, Rectangle bounds, int radiusTopLeft, int radiusTopRight, int radiusBottomRight, int radiusBottomLeft)
        {
            try
            {
                using (GraphicsPath path = getRoundedRectangle(bounds, radiusTopLeft, radiusTopRight, radiusBottomRight, radiusBottomLeft))
                {
                    graphics.DrawPath(pen, path);
                }
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Single-radius form; a radius of 0 gives a plain rectangle outline.
        /// </summary>
        public static void drawRoundedRectangle(Graphics graphics, Pen pen, Rectangle bounds, int cornerRadius)
        {
            try
            {
                using (GraphicsPath path = createRoundedRectangle(bounds, cornerRadius))
                {
                    graphics.DrawPath(pen, path);
                }
            }
            catch (Exception ex)
            {
            }
            
        }

        /// <summary>
        /// Fills the area inside the four-radius path; exceptions are caught and dropped as in the
        /// draw helpers.
        /// </summary>
        public static void fillRoundedRectangle(Graphics graphics, Brush brush, Rectangle bounds, int radiusTopLeft, int radiusTopRight, int radiusBottomRight, int radiusBottomLeft)
        {
            try
            {
                using (GraphicsPath path = getRoundedRectangle(bounds, radiusTopLeft, radiusTopRight, radiusBottomRight, radiusBottomLeft))
                {
                    graphics.FillPath(brush, path);
                }
            }
            catch (Exception ex)
            {
            }
            
        }

        public static void fillRoundedRectangle(Graphics graphics, Brush brush, Rectangle bounds, int cornerRadius)
        {
            try
            {
                using (GraphicsPath path = createRoundedRectangle(bounds, cornerRadius))
                {
                    graphics.FillPath(brush, path);
                }
            }
            catch (Exception ex)
            {
            }
            
        }

        /// <summary>
        /// flip chooses whether the triangle points up (false) or down (true).
        /// </summary>
        public static void fillRoundedTriangle(Graphics graphics, Brush brush, Rectangle bounds, int cornerRadius, bool flip)
        {
            try
            {
                using (GraphicsPath path = createRoundedTriangle(bounds, cornerRadius, flip))
                {
                    graphics.FillPath(brush, path);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Walks the corners clockwise from top-left, adding a 90-degree arc in a square of side
        /// 2·radius at each corner. A zero radius adds a zero-length line at the corner instead.
        /// The arc square is moved and resized only as needed between corners. Example: bounds
        /// (0,0,100,40) with radii 10,0,0,10 gives arc (0,0,20,20), then points (100,0) and
        /// (100,40), then arc (0,20,20,20).
        /// </summary>
        public static GraphicsPath getRoundedRectangle(Rectangle bounds, int radiusTopLeft, int radiusTopRight, int radiusBottomRight, int radiusBottomLeft)
        {
            // Shifting left by one doubles the radius to get the arc square's side.
            Size size = new Size(radiusTopLeft << 1, radiusTopLeft << 1);
            Rectangle arc = new Rectangle(bounds.Location, size);
            GraphicsPath path = new GraphicsPath();

            // The zero-length line keeps the sharp corner as a path point, so the closed figure
            // still passes through it.
            if (radiusTopLeft == 0)
            {
                path.AddLine(arc.Location, arc.Location);
            }
            else
            {
                path.AddArc(arc, 180, 90);
            }

            // top right arc  
            if (radiusTopRight != radiusTopLeft)
            {
                // The square is resized only when this radius differs. Otherwise size and arc.Size
                // already match the previous corner.
                size = new Size(radiusTopRight << 1, radiusTopRight << 1);
                arc.Size = size;
            }

            // Aligns the square's right edge with the bounds. For a zero radius this lands exactly
            // on the top-right corner.
            arc.X = bounds.Right - size.Width;

            if (radiusTopRight == 0)
            {
                path.AddLine(arc.Location, arc.Location);
            }
            else
            {
                path.AddArc(arc, 270, 90);
            }

            // bottom right arc  
            if (radiusTopRight != radiusBottomRight)
            {
                // X must be recomputed here because the width changed. When the radius matches,
                // arc.X from the top-right step is still correct.
                size = new Size(radiusBottomRight << 1, radiusBottomRight << 1);
                arc.X = bounds.Right - size.Width;
                arc.Size = size;
            }

            // Aligns the square's bottom edge with the bounds, using the current size.
            arc.Y = bounds.Bottom - size.Height;

            if (radiusBottomRight == 0)
            {
                path.AddLine(arc.Location, arc.Location);
            }
            else
            {
                path.AddArc(arc, 0, 90);
            }

            // bottom left arc 
            if (radiusBottomRight != radiusBottomLeft)
            {
                // Y is recomputed for the new height. With equal radii the bottom-right Y already
                // fits.
                arc.Size = new Size(radiusBottomLeft << 1, radiusBottomLeft << 1);
                arc.Y = bounds.Bottom - arc.Height;
            }

            // Moves the square to the left edge for the last corner.
            arc.X = bounds.Left;

            if (radiusBottomLeft == 0)
            {
                path.AddLine(arc.Location, arc.Location);
            }
            else
            {
                path.AddArc(arc, 90, 90);
            }

            // Closing joins the bottom-left corner back to the top-left start.
            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// Same four-arc walk as getRoundedRectangle with one shared diameter. Example: bounds
        /// (0,0,50,30) and radius 5 give arc squares of side 10 at (0,0), (40,0), (40,20) and
        /// (0,20).
        /// </summary>
        private static GraphicsPath createRoundedRectangle(Rectangle bounds, int radius)
        {
            GraphicsPath gPath = new GraphicsPath();

            // With radius 0 there are no arcs, so the plain rectangle is returned.
            if (radius == 0)
            {
                gPath.AddRectangle(bounds);
                return gPath;
            }
            int diameter = radius * 2;
            Size sizeTopLeft = new Size(diameter, diameter);
            Rectangle arc = new Rectangle(bounds.Location, sizeTopLeft);

            // Arc at top left corner  
            gPath.AddArc(arc, 180, 90);

            // Arc at top right corner 
            arc.X = bounds.Right - diameter;
            gPath.AddArc(arc, 270, 90);

            // Arc at bottom right corner  
            arc.Y = bounds.Bottom - diameter;
            gPath.AddArc(arc, 0, 90);

            // Arc at bottom left corner 
            arc.X = bounds.Left;
            gPath.AddArc(arc, 90, 90);

            gPath.CloseFigure();
            return gPath;
        }

        /// <summary>
        /// Expects the corners to be listed with the first two repeated at the end
        /// (p1,p2,p3,p1,p2). The five points give four trimmed sides, and the second loop joins
        /// each pair of neighbors. Three sides and three corner curves are added, one curve at each
        /// of points[1], points[2] and points[3]. The figure is not closed explicitly; FillPath
        /// closes it when filling.
        /// </summary>
        private static GraphicsPath createRoundedTriangle(Point[] points, int radius)
        {
            GraphicsPath gPath = new GraphicsPath();
            List<Line> newLines = new List<Line>();

            // Every side is trimmed by radius at both ends, which leaves room for the corner
            // curves.
            for (int i = 0; i < points.Length - 1; i++)
            {
                newLines.Add(shortenLine(new Line(points[i], points[i + 1]), radius));
            }

            for (int i = 0; i < newLines.Count - 1; i++)
            {
                gPath.AddLine(newLines[i].P1, newLines[i].P2);
                // The curve runs from the end of one trimmed side, through the pulled-in middle
                // point, to the start of the next side, rounding the corner at points[i + 1].
                gPath.AddCurve(new[] { newLines[i].P2, supPoint(newLines[i].P2, newLines[i + 1].P1, points[i + 1]), newLines[i + 1].P1 });
            }

            return gPath;
        }

        /// <summary>
        /// When flip is false the apex is at the top middle with the base along the bottom edge;
        /// when flip is true the base runs along the top and the apex is at the bottom middle.
        /// </summary>
        private static GraphicsPath createRoundedTriangle(Rectangle bounds, int radius, bool flip)
        {
            GraphicsPath gPath = new GraphicsPath();

            // A radius of 0 returns the whole bounds rectangle rather than a sharp triangle.
            if (radius == 0)
            {
                gPath.AddRectangle(bounds);
                return gPath;
            }

            Point p1 = flip ? new Point(bounds.X, bounds.Y) : new Point(bounds.X + bounds.Width / 2, bounds.Y);
            Point p2 = flip ? new Point(bounds.X + bounds.Width, bounds.Y) : new Point(bounds.X, bounds.Y + bounds.Height);
            Point p3 = flip ? new Point(bounds.X + bounds.Width / 2, bounds.Y + bounds.Height) : new Point(bounds.X + bounds.Width, bounds.Y + bounds.Height);

            // Repeating p1 and p2 lets the point-list overload round all three corners, including
            // the one at p1.
            return createRoundedTriangle(new[] { p1, p2, p3, p1, p2 }, radius);
        }
        #endregion

        #region Extension

        /// <summary>
        /// Reads the property named strDisplayMember from objectItem through reflection and returns
        /// its ToString().
        /// </summary>
        public static string getDisplayString(object objectItem, string strDisplayMember)
        {
            try
            {
                // Several inputs make this chain throw: a null item, a missing property, or a
                // property whose value is null. Each case ends in the catch, which writes the
                // message to the console and returns an empty string.
                return objectItem.GetType().GetProperty(strDisplayMember).GetValue(objectItem, null).ToString();
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
                return string.Empty;
            }
        }

        #endregion

        /// <summary>
        /// Same shape as createRoundedRectangle, but public and used by RoundPanel. The radius is
        /// not clamped, so a diameter larger than the bounds makes the arcs overlap.
        /// </summary>
        public static GraphicsPath getRoundedRectPath(Rectangle bounds, int radius)
        {
            int diameter = radius * 2;
            Size sizeTopLeft = new Size(diameter, diameter);
            Rectangle arc = new Rectangle(bounds.Location, sizeTopLeft);
            GraphicsPath gPath = new GraphicsPath();

            // The arc rectangle above is computed even when radius is 0, but it is only used after
            // this early return for a plain rectangle.
            if (radius == 0)
            {
                gPath.AddRectangle(bounds);
                return gPath;
            }

            // Arc at top left corner  
            gPath.AddArc(arc, 180, 90);

            // Arc at top right corner 
            arc.X = bounds.Right - diameter;
            gPath.AddArc(arc, 270, 90);

            // Arc at bottom right corner  
            arc.Y = bounds.Bottom - diameter;
            gPath.AddArc(arc, 0, 90);

            // Arc at bottom left corner 
            arc.X = bounds.Left;
            gPath.AddArc(arc, 90, 90);

            gPath.CloseFigure();
            return gPath;
        }
    }
}
