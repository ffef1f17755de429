/*
 * Builds and paints GDI+ shapes: rounded rectangles with uniform or per-corner radii, and
 * triangles whose corners are rounded by trimming each side and bridging the gaps with short
 * curves, plus helpers for reflection-based display text and alignment mapping. The public draw
 * and fill methods build a path, paint it inside a using block and swallow any exception, so a
 * failed paint draws nothing. Paths returned by getRoundedRectangle and getRoundedRectPath belong
 * to the caller to dispose.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MELTETIX.Library.UIControls.common
{
    public class GraphicUtils
    {
        //To create a pretty looking triangle with rounded edges
        //https://stackoverflow.com/questions/5196550/drawing-a-triangle-with-rounded-corners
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
        /// Pulls both ends inward by byPixels along the segment: proportion places the new end and
        /// 1 - proportion the new start. For (0,0)-(10,0) and byPixels 2, the length 10 gives
        /// proportion 0.8 and (2,0)-(8,0); byPixels 6 gives 0.4 and the ends cross to (6,0)-(4,0).
        /// </summary>
        private static Line shortenLine(Line line, int byPixels)
        {
            float originalDistance = (float) Math.Sqrt(Math.Pow(line.P1.X - line.P2.X, 2) + Math.Pow(line.P1.Y - line.P2.Y, 2));
            float proportion = (originalDistance - byPixels) / originalDistance;
            Point newP2 = pointBetween(line.P1, line.P2, proportion);
            Point newP1 = pointBetween(line.P1, line.P2, 1 - proportion);
            return new Line(newP1, newP2);
        }

        private static Point pointBetween(Point p1, Point p2, float prop)
        {
            // Linear interpolation between the points; the int casts truncate toward zero, so
            // (0,0) to (5,5) at 0.5 gives (2,2).
            return new Point((int) (p1.X + (p2.X - p1.X) * prop), (int) (p1.Y + (p2.Y - p1.Y) * prop));
        }

        private static Point supPoint(Point p1, Point p2, Point p0)
        {
            // Returns the point halfway between the chord midpoint of p1 and p2 and the corner p0,
            // used as the middle point of each corner curve so it bends toward the vertex without
            // reaching it.
            return pointBetween(pointBetween(p1, p2, .5f), p0, .5f);
        }

        #region Draw Rounded Rectangle

        /// <summary>
        /// Draws a round-cornered rectangle with cornersizes and bordersizes
        /// </summary>
        public static void drawRoundedRectangle(Graphics graphics, Pen pen, Rectangle bounds, int radiusTopLeft,
            int radiusTopRight, int radiusBottomRight, int radiusBottomLeft)
        {
            try
            {
                using (GraphicsPath path = getRoundedRectangle(bounds, radiusTopLeft, radiusTopRight,
                    radiusBottomRight, radiusBottomLeft))
                {
                    graphics.DrawPath(pen, path);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Draws a round-cornered rectangle with cornersizes and bordersizes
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
            catch (Exception)
            {
            }
        }

        #endregion

        #region Fill Rounded Rectangle

        /// <summary>
        /// Fills a round-cornered rectangle with cornersizes and bordersizes
        /// </summary>
        public static void fillRoundedRectangle(Graphics graphics, Brush brush, Rectangle bounds, int radiusTopLeft,
            int radiusTopRight, int radiusBottomRight, int radiusBottomLeft)
        {
            try
            {
                using (GraphicsPath path = getRoundedRectangle(bounds, radiusTopLeft, radiusTopRight,
                    radiusBottomRight, radiusBottomLeft))
                {
                    graphics.FillPath(brush, path);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fills a round-cornered rectangle with cornersizes and bordersizes
        /// </summary>
        public static void fillRoundedRectangle(Graphics graphics, Brush brush, Rectangle bounds, int cornerRadius)
        {
            try
            {
                using (GraphicsPath path = createRoundedRectangle(bounds, cornerRadius))
                {
                    graphics.FillPath(brush, path);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fills a round-cornered triangle with cornersizes and bordersizes
        /// </summary>
        public static void fillRoundedTriangle(Graphics graphics, Brush brush, Rectangle bounds, int cornerRadius,
            bool flip)
        {
            try
            {
                using (GraphicsPath path = createRoundedTriangle(bounds, cornerRadius, flip))
                {
                    graphics.FillPath(brush, path);
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Create Rounded Rectangle

        /// <summary>
        /// Creates a GraphicsPath that represents the round cornered rectangle with cornersizes and bordersizes
        /// </summary>
        public static GraphicsPath getRoundedRectangle(Rectangle bounds, int radiusTopLeft, int radiusTopRight,
            int radiusBottomRight, int radiusBottomLeft)
        {
            // Works clockwise from the top-left corner, moving one arc rectangle whose side is
            // twice the corner radius (radius << 1) and resizing it only when the next radius
            // differs. For bounds (0,0,100,50) and radii 10, 0, 20, 0 the arcs are (0,0,20,20),
            // the point (100,0), (60,10,40,40) and the point (0,50).
            Size size = new Size(radiusTopLeft << 1, radiusTopLeft << 1);
            Rectangle arc = new Rectangle(bounds.Location, size);
            GraphicsPath path = new GraphicsPath();
            if (radiusTopLeft == 0)
            {
                // A zero radius gives a zero-size arc at the exact corner; a zero-length line adds
                // that corner as a path point so the outline turns sharply there.
                path.AddLine(arc.Location, arc.Location);
            }
            else
            {
                path.AddArc(arc, 180, 90);
            }

            if (radiusTopRight != radiusTopLeft)
            {
                size = new Size(radiusTopRight << 1, radiusTopRight << 1);
                arc.Size = size;
            }

            arc.X = bounds.Right - size.Width;
            if (radiusTopRight == 0)
            {
                path.AddLine(arc.Location, arc.Location);
            }
            else
            {
                path.AddArc(arc, 270, 90);
            }

            // When the two right radii match, the size and X set above are reused unchanged.
            if (radiusTopRight != radiusBottomRight)
            {
                size = new Size(radiusBottomRight << 1, radiusBottomRight << 1);
                arc.X = bounds.Right - size.Width;
                arc.Size = size;
            }

            arc.Y = bounds.Bottom - size.Height;
            if (radiusBottomRight == 0)
            {
                path.AddLine(arc.Location, arc.Location);
            }
            else
            {
                path.AddArc(arc, 0, 90);
            }

            // Here arc.Size is set directly and size is not updated; the Y recomputation reads
            // arc.Height, so it stays correct.
            if (radiusBottomRight != radiusBottomLeft)
            {
                arc.Size = new Size(radiusBottomLeft << 1, radiusBottomLeft << 1);
                arc.Y = bounds.Bottom - arc.Height;
            }

            arc.X = bounds.Left;
            if (radiusBottomLeft == 0)
            {
                path.AddLine(arc.Location, arc.Location);
            }
            else
            {
                path.AddArc(arc, 90, 90);
            }

            // CloseFigure adds the left edge back from the bottom-left arc to the starting
            // top-left arc.
            path.CloseFigure();
            return path;
        }

        private static GraphicsPath createRoundedRectangle(Rectangle bounds, int radius)
        {
            GraphicsPath path = new GraphicsPath();
            // A zero radius returns the plain bounds rectangle with square corners.
            if (radius == 0)
            {
                path.AddRectangle(bounds);
                return path;
            }

            int diameter = radius * 2;
            Size size = new Size(diameter, diameter);
            Rectangle arc = new Rectangle(bounds.Location, size);

            // The single diameter-sized arc rectangle is moved to each corner in turn, clockwise
            // from top-left.
            path.AddArc(arc, 180, 90);
            arc.X = bounds.Right - diameter;
            path.AddArc(arc, 270, 90);
            arc.Y = bounds.Bottom - diameter;
            path.AddArc(arc, 0, 90);
            arc.X = bounds.Left;
            path.AddArc(arc, 90, 90);
            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// n points give n - 1 trimmed sides; the second loop emits n - 2 of them as straight
        /// lines, each followed by a three-point curve rounding the vertex points[i + 1], and the
        /// last side supplies only the end of the final curve. radius is the pixels trimmed from
        /// each side end, not a true arc radius, and the figure is left open for FillPath to close.
        /// </summary>
        private static GraphicsPath createRoundedTriangle(Point[] points, int radius)
        {
            GraphicsPath path = new GraphicsPath();
            List<Line> shortenedLines = new List<Line>();

            for (int i = 0; i < points.Length - 1; i++)
            {
                shortenedLines.Add(shortenLine(new Line(points[i], points[i + 1]), radius));
            }

            for (int i = 0; i < shortenedLines.Count - 1; i++)
            {
                path.AddLine(shortenedLines[i].P1, shortenedLines[i].P2);
                // GraphicsPath joins each new segment to the end of the previous one, so the lines
                // and curves form one continuous outline.
                path.AddCurve(new[]
                    {shortenedLines[i].P2, supPoint(shortenedLines[i].P2, shortenedLines[i + 1].P1, points[i + 1]), shortenedLines[i + 1].P1});
            }

            return path;
        }

        private static GraphicsPath createRoundedTriangle(Rectangle bounds, int radius, bool flip)
        {
            GraphicsPath path = new GraphicsPath();
            // A zero radius returns the full bounds rectangle instead of a triangle.
            if (radius == 0)
            {
                path.AddRectangle(bounds);
                return path;
            }
            
            // Unflipped, the apex is at the top centre and the base runs along the bottom edge;
            // flipped, the base runs along the top edge and the apex sits at the bottom centre.
            // Width / 2 is integer division, so a width of 9 puts the apex 4 pixels in.
            Point p1 = flip
                ? new Point(bounds.X, bounds.Y)
                : new Point(bounds.X + bounds.Width / 2, bounds.Y);
            Point p2 = flip
                ? new Point(bounds.X + bounds.Width, bounds.Y)
                : new Point(bounds.X, bounds.Y + bounds.Height);
            Point p3 = flip
                ? new Point(bounds.X + bounds.Width / 2, bounds.Y + bounds.Height)
                : new Point(bounds.X + bounds.Width, bounds.Y + bounds.Height);

            // Five points give four sides, and the curve loop then rounds all three corners,
            // ending at the repeated p1.
            return createRoundedTriangle(new[]
            {
                p1,
                p2,
                p3,
                p1,
                p2
            }, radius);
        }

        #endregion

        public static string getDisplayString(object objectItem, string strDisplayMember)
        {
            try
            {
                // Reads the named public property by reflection and returns its ToString(); a null
                // item, an unknown property name or a null property value all throw, and any such
                // failure is written to the console and yields an empty string.
                return objectItem.GetType().GetProperty(strDisplayMember).GetValue(objectItem, null).ToString();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns a round-cornered rectangle with cornersizes and bordersizes
        /// </summary>
        public static GraphicsPath getRoundedRectPath(Rectangle bounds, int radius)
        {
            int diameter = radius * 2;
            Size size = new Size(diameter, diameter);
            Rectangle arc = new Rectangle(bounds.Location, size);
            GraphicsPath path = new GraphicsPath();

            if (radius == 0)
            {
                path.AddRectangle(bounds);
                return path;
            }

            // top left arc
            path.AddArc(arc, 180, 90);

            // top right arc
            arc.X = bounds.Right - diameter;
            path.AddArc(arc, 270, 90);

            // bottom right arc
            arc.Y = bounds.Bottom - diameter;
            path.AddArc(arc, 0, 90);

            // bottom left arc 
            arc.X = bounds.Left;
            path.AddArc(arc, 90, 90);

            path.CloseFigure();
            return path;
        }

        public static StringAlignment getStringAlignment(HorizontalAlignment horizontalAlignment)
        {
            try
            {
                // Maps Left to Near, Center to Center and Right to Far; any other value falls
                // through to the Center return below.
                switch (horizontalAlignment)
                {
                    case HorizontalAlignment.Left:
                        return StringAlignment.Near;

                    case HorizontalAlignment.Center:
                        return StringAlignment.Center;

                    case HorizontalAlignment.Right:
                        return StringAlignment.Far;
                }
            }
            catch (Exception)
            {
            }

            return StringAlignment.Center;
        }
    }
}
