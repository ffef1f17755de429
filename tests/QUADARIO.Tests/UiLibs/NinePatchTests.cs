/*
 * Tests nine-patch images that TRControlUtils.loadNinePatchImage reads from *.9.png files written
 * to the temp folder, and tests the buttons built on them. In that format, black pixels in the
 * 1-pixel border's top row and left column mark the columns and rows that stretch. The content
 * inside the border is what gets drawn. The tests check how ImageSizeOf stretches the image and
 * caches results, and how TRNinePatchImageButton swaps images on hover. They also check how
 * TRNinePatchImageButton and TRNinePatchRadioButton handle Enter, Tab and mouse press events.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using JalreLin;
using Xunit;

namespace QUADARIO.Tests.UiLibs
{
    [Collection("WinForms")]
    public class NinePatchTests
    {
        /// <summary>
        /// Both colours are opaque and differ from every corner colour, so a pixel shows which
        /// region it came from.
        /// </summary>
        static readonly Color Edge = Color.FromArgb(255, 0, 160, 0);
        static readonly Color Centre = Color.FromArgb(255, 0, 0, 200);

        /// <summary>
        /// A 7x7 *.9.png: 5x5 content with 2-px fixed corners, the middle row and column marked
        /// stretchable; the corners hold distinct colours.
        /// </summary>
        static string WriteNinePatch()
        {
            using (Bitmap b = new Bitmap(7, 7, PixelFormat.Format32bppArgb))
            {
                // Content pixels 1..5 are Edge, except (3,3), which is Centre.
                for (int x = 1; x <= 5; x++)
                    for (int y = 1; y <= 5; y++)
                        b.SetPixel(x, y, (x == 3 && y == 3) ? Centre : Edge);
                // The top-left 2x2 corner holds four distinct colours, and the bottom-right corner
                // holds Purple at (4,4) and Orange at (5,5).
                b.SetPixel(1, 1, Color.Red); b.SetPixel(2, 1, Color.Yellow);
                b.SetPixel(1, 2, Color.Cyan); b.SetPixel(2, 2, Color.Magenta);
                b.SetPixel(5, 5, Color.Orange); b.SetPixel(4, 4, Color.Purple);
                // Black at (3,0) and (0,3) marks only column 3 and row 3 as stretchable, which
                // leaves 2 fixed pixels on each side of the 5x5 content.
                b.SetPixel(3, 0, Color.Black);
                b.SetPixel(0, 3, Color.Black);
                string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".9.png");
                b.Save(path, ImageFormat.Png);
                return path;
            }
        }

        /// <summary>
        /// A single content pixel, stretchable both ways, fills any size with one colour.
        /// </summary>
        static string WriteSolidNinePatch(Color color)
        {
            using (Bitmap b = new Bitmap(3, 3, PixelFormat.Format32bppArgb))
            {
                b.SetPixel(1, 1, color);
                b.SetPixel(1, 0, Color.Black);
                b.SetPixel(0, 1, Color.Black);
                string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".9.png");
                b.Save(path, ImageFormat.Png);
                return path;
            }
        }

        static void AssertColor(Color expected, Bitmap b, int x, int y)
        {
            Assert.Equal(expected.ToArgb(), b.GetPixel(x, y).ToArgb());
        }

        [Fact]
        public void RendersCornersUnchangedAndStretchesEdgesAndCentre()
        {
            // At 20x12, the 2-pixel corners stay fixed. The middle column spans 20 − 4 = 16
            // columns (x 2..17) and the middle row spans 12 − 4 = 8 rows (y 2..9). Content (5,5)
            // lands at (19,11) and content (4,4) at (18,10).
            TRNinePatchImage nine = TRControlUtils.loadNinePatchImage(WriteNinePatch());

            Bitmap r = (Bitmap)nine.ImageSizeOf(20, 12);

            Assert.Equal(new Size(20, 12), r.Size);
            AssertColor(Color.Red, r, 0, 0); AssertColor(Color.Yellow, r, 1, 0);
            AssertColor(Color.Cyan, r, 0, 1); AssertColor(Color.Magenta, r, 1, 1);
            AssertColor(Color.Purple, r, 18, 10); AssertColor(Color.Orange, r, 19, 11);
            AssertColor(Edge, r, 10, 0); AssertColor(Edge, r, 0, 6);
            for (int x = 2; x < 18; x++)
                for (int y = 2; y < 10; y++)
                    AssertColor(Centre, r, x, y);
            // getImage returns the 5x5 content without the marker border.
            Assert.Equal(new Size(5, 5), nine.getImage().Size);
        }

        [Fact]
        public void ImageSizeOfGivesTheSameImageForTheSameSize()
        {
            TRNinePatchImage nine = TRControlUtils.loadNinePatchImage(WriteNinePatch());

            Image first = nine.ImageSizeOf(30, 20);

            // The same size returns the same cached instance, a different width returns a new
            // image, and a zero width gives null.
            Assert.Same(first, nine.ImageSizeOf(30, 20));
            Assert.NotSame(first, nine.ImageSizeOf(31, 20));
            Assert.Null(nine.ImageSizeOf(0, 20));
        }

        class TestButton : TRNinePatchImageButton
        {
            /// <summary>
            /// A move at (5,5) with no button pressed puts the button under the pointer, and
            /// OnMouseLeave takes it away.
            /// </summary>
            public void Enter() { OnMouseMove(new MouseEventArgs(MouseButtons.None, 0, 5, 5, 0)); }
            public void Leave() { OnMouseLeave(EventArgs.Empty); }
        }

        /// <summary>
        /// Also the example of a form with a nine-patch button under Mono.
        /// </summary>
        [Fact]
        public void NinePatchButtonOnAFormShowsHoverImageWhileThePointerIsOver()
        {
            using (Form form = new Form())
            {
                TestButton button = new TestButton { Size = new Size(80, 40), Text = "OK" };
                form.Controls.Add(button);
                // The first image is shown at rest and the third while the pointer is over the
                // button; the second image is not checked here.
                button.setImage(TRControlUtils.loadNinePatchImage(WriteSolidNinePatch(Color.Blue)),
                                TRControlUtils.loadNinePatchImage(WriteSolidNinePatch(Color.Green)),
                                TRControlUtils.loadNinePatchImage(WriteSolidNinePatch(Color.Red)));
                form.Show();
                // Lets the shown form handle its pending messages before the image is read.
                Application.DoEvents();

                AssertColor(Color.Blue, (Bitmap)button.Image, 40, 20);
                button.Enter();
                AssertColor(Color.Red, (Bitmap)button.Image, 40, 20);
                // The hover image is stretched to the button's 80x40.
                Assert.Equal(new Size(80, 40), button.Image.Size);
                button.Leave();
                AssertColor(Color.Blue, (Bitmap)button.Image, 40, 20);
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void TabOnAFocusedNinePatchButtonMovesTheFocusOnAndEnterStillClicks(bool radio)
        {
            using (Form form = new Form())
            {
                TextBox first = new TextBox { Location = new Point(0, 0) };
                Control button = radio ? (Control)new TRNinePatchRadioButton() : new TestButton();
                button.Location = new Point(0, 30);
                button.Size = new Size(80, 40);
                TextBox next = new TextBox { Location = new Point(0, 80) };
                // AddRange assigns tab order in this sequence, so Tab from the button leads to
                // next.
                form.Controls.AddRange(new Control[] { first, button, next });
                int clicks = 0;
                button.Click += (s, e) => clicks++;
                form.Show();
                button.Focus();
                Application.DoEvents();

                // 0x100 is WM_KEYDOWN. Enter must be reported as handled and raise Click once, and
                // Tab must move the focus on to next.
                Message enter = Message.Create(button.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero);
                Assert.True(button.PreProcessMessage(ref enter));
                Message tab = Message.Create(button.Handle, 0x100, (IntPtr)Keys.Tab, IntPtr.Zero);
                button.PreProcessMessage(ref tab);
                Application.DoEvents();

                Assert.Equal(1, clicks);
                Assert.True(next.Focused);
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void MousePressAndReleaseOnANinePatchButtonRaiseMouseUpOnceWithItsArgsAfterMouseDown(bool radio)
        {
            using (Control button = radio ? (Control)new TRNinePatchRadioButton() : new TestButton())
            {
                string events = "";
                button.MouseDown += (s, e) => events += "down ";
                button.MouseUp += (s, e) => events += "up " + e.Button + " ";
                MouseEventArgs args = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);

                // Both methods are virtual members of Control, so invoking them through reflection
                // runs each button's override.
                foreach (string name in new[] { "OnMouseDown", "OnMouseUp" })
                    typeof(Control).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)
                                   .Invoke(button, new object[] { args });

                // Each event is raised once, MouseDown before MouseUp, and MouseUp carries the
                // Left button from args.
                Assert.Equal("down up Left ", events);
            }
        }
    }
}
