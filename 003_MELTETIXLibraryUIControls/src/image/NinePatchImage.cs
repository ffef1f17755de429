using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MELTETIX.Library.UIControls.image
{
    /// <summary>
    /// A nine-patch (*.9.png) image: the source has a 1-pixel border whose black pixels on the top
    /// row mark the columns and on the left column the rows that may stretch. ImageSizeOf renders
    /// the image without that border at any size: fixed parts (corners) are copied unscaled, parts
    /// stretchable on one axis (edges) stretch along it, parts stretchable on both (centre) stretch
    /// both ways. An axis with no mark stretches as a whole. Renderings are kept per size, so the
    /// same size gives back the same Image (callers compare and never dispose them).
    /// </summary>
    public class NinePatchImage
    {
        private readonly Bitmap m_Source;
        private readonly List<int[]> m_Columns;
        private readonly List<int[]> m_Rows;
        private readonly Dictionary<Size, Image> m_Cache = new Dictionary<Size, Image>();
        private Image m_Image;

        public NinePatchImage(Image image)
        {
            m_Source = new Bitmap(image);
            if (m_Source.Width < 3 || m_Source.Height < 3)
            {
                throw new ArgumentException("A nine-patch image needs a 1-pixel border around its content.");
            }
            m_Columns = readSegments(m_Source.Width, i => m_Source.GetPixel(i, 0));
            m_Rows = readSegments(m_Source.Height, i => m_Source.GetPixel(0, i));
        }

        /// <summary>
        /// Splits the inner range 1..length-2 into runs of { start, length, stretchable(0/1) }.
        /// </summary>
        private static List<int[]> readSegments(int length, Func<int, Color> pixelAt)
        {
            List<int[]> segments = new List<int[]>();
            bool anyMark = false;
            for (int i = 1; i < length - 1; i++)
            {
                Color c = pixelAt(i);
                int stretch = (c.A == 255 && c.R == 0 && c.G == 0 && c.B == 0) ? 1 : 0;
                anyMark |= stretch == 1;
                if (segments.Count > 0 && segments[segments.Count - 1][2] == stretch)
                {
                    segments[segments.Count - 1][1]++;
                }
                else
                {
                    segments.Add(new int[] { i, 1, stretch });
                }
            }
            if (!anyMark)
            {
                segments.Clear();
                segments.Add(new int[] { 1, length - 2, 1 });
            }
            return segments;
        }

        /// <summary>
        /// Target lengths of the segments: fixed ones keep their size and the stretchable ones
        /// share the rest in proportion to their source size. When the target is smaller than the
        /// fixed parts, everything shrinks in proportion.
        /// </summary>
        private static int[] layout(List<int[]> segments, int target)
        {
            int fixedTotal = 0, stretchTotal = 0;
            foreach (int[] s in segments)
            {
                if (s[2] == 1) stretchTotal += s[1]; else fixedTotal += s[1];
            }
            int[] sizes = new int[segments.Count];
            bool shrink = target < fixedTotal;
            int weightTotal = shrink ? fixedTotal + stretchTotal : stretchTotal;
            int share = shrink ? target : target - fixedTotal;
            int weightDone = 0, shareDone = 0;
            for (int i = 0; i < segments.Count; i++)
            {
                if (shrink || segments[i][2] == 1)
                {
                    weightDone += segments[i][1];
                    int upTo = (int)Math.Round((double)share * weightDone / weightTotal);
                    sizes[i] = upTo - shareDone;
                    shareDone = upTo;
                }
                else
                {
                    sizes[i] = segments[i][1];
                }
            }
            return sizes;
        }

        public Image ImageSizeOf(int nWidth, int nHeight)
        {
            if (nWidth <= 0 || nHeight <= 0)
            {
                return null;
            }
            Size size = new Size(nWidth, nHeight);
            Image image;
            if (m_Cache.TryGetValue(size, out image))
            {
                return image;
            }
            image = render(nWidth, nHeight);
            m_Cache[size] = image;
            return image;
        }

        /// <summary>
        /// The image at its own size, without the border marks.
        /// </summary>
        public Image getImage()
        {
            if (m_Image == null)
            {
                m_Image = ImageSizeOf(m_Source.Width - 2, m_Source.Height - 2);
            }
            return m_Image;
        }

        private Image render(int nWidth, int nHeight)
        {
            int[] widths = layout(m_Columns, nWidth);
            int[] heights = layout(m_Rows, nHeight);
            Bitmap bitmap = new Bitmap(nWidth, nHeight, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.InterpolationMode = InterpolationMode.NearestNeighbor;
                g.PixelOffsetMode = PixelOffsetMode.Half;
                g.CompositingMode = CompositingMode.SourceCopy;
                int y = 0;
                for (int r = 0; r < m_Rows.Count; r++)
                {
                    int x = 0;
                    for (int c = 0; c < m_Columns.Count; c++)
                    {
                        if (widths[c] > 0 && heights[r] > 0)
                        {
                            g.DrawImage(m_Source,
                                        new Rectangle(x, y, widths[c], heights[r]),
                                        new Rectangle(m_Columns[c][0], m_Rows[r][0], m_Columns[c][1], m_Rows[r][1]),
                                        GraphicsUnit.Pixel);
                        }
                        x += widths[c];
                    }
                    y += heights[r];
                }
            }
            return bitmap;
        }
    }
}
