using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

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
        private readonly int[] m_Pixels;

        public NinePatchImage(Image image)
        {
            m_Source = new Bitmap(image);
            if (m_Source.Width < 3 || m_Source.Height < 3)
            {
                throw new ArgumentException("A nine-patch image needs a 1-pixel border around its content.");
            }
            m_Pixels = readPixels();
            m_Columns = readSegments(m_Source.Width, i => Color.FromArgb(m_Pixels[i]));
            m_Rows = readSegments(m_Source.Height, i => Color.FromArgb(m_Pixels[i * m_Source.Width]));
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

        /// <summary>
        /// Copies pixels, each target pixel from the source pixel nearest its centre, so fixed
        /// parts stay exact and no colour bleeds in from the border marks.
        /// </summary>
        private Image render(int nWidth, int nHeight)
        {
            int[] sourceX = sourceIndexes(m_Columns, layout(m_Columns, nWidth), nWidth);
            int[] sourceY = sourceIndexes(m_Rows, layout(m_Rows, nHeight), nHeight);
            int[] source = m_Pixels;
            int[] pixels = new int[nWidth * nHeight];
            int sourceWidth = m_Source.Width;
            for (int y = 0; y < nHeight; y++)
            {
                int row = sourceY[y] * sourceWidth;
                for (int x = 0; x < nWidth; x++)
                {
                    pixels[y * nWidth + x] = source[row + sourceX[x]];
                }
            }
            Bitmap bitmap = new Bitmap(nWidth, nHeight, PixelFormat.Format32bppArgb);
            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, nWidth, nHeight), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            for (int y = 0; y < nHeight; y++)
            {
                Marshal.Copy(pixels, y * nWidth, data.Scan0 + y * data.Stride, nWidth);
            }
            bitmap.UnlockBits(data);
            return bitmap;
        }

        private static int[] sourceIndexes(List<int[]> segments, int[] sizes, int target)
        {
            int[] indexes = new int[target];
            int at = 0;
            for (int i = 0; i < segments.Count; i++)
            {
                for (int k = 0; k < sizes[i]; k++)
                {
                    indexes[at++] = segments[i][0] + (int)((k + 0.5) * segments[i][1] / sizes[i]);
                }
            }
            return indexes;
        }

        private int[] readPixels()
        {
            int width = m_Source.Width, height = m_Source.Height;
            int[] pixels = new int[width * height];
            BitmapData data = m_Source.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            for (int y = 0; y < height; y++)
            {
                Marshal.Copy(data.Scan0 + y * data.Stride, pixels, y * width, width);
            }
            m_Source.UnlockBits(data);
            return pixels;
        }
    }
}
