/*
 * Checks custom WinForms controls: the on-off switch's event order and abort, RoundConer's type
 * converter, the painting of ColorButton, NoticeCard and ImageTextButton, and PlaceholderTextBox's
 * child placeholder. Painting is checked by rendering into bitmaps and asserting single pixel
 * colours. Rendering uses either DrawToBitmap or OnPaint called under a clip rectangle, which
 * imitates a partial repaint. Small nested subclasses expose the protected OnClick and OnPaint.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Windows.Forms;
using MELTETIX.Library.UIControls.control;
using Xunit;

namespace QUADARIO.Tests.UiLibs
{
    /// <summary>
    /// Test classes in the same xUnit collection never run in parallel with one another.
    /// </summary>
    [Collection("WinForms")]
    public class ControlTests
    {
        class TestSwitch : JalreLin.OnOffSwitch
        {
            /// <summary>
            /// OnClick is protected; Press raises it the way a user click would, without a window
            /// or a handle.
            /// </summary>
            public void Press() { OnClick(EventArgs.Empty); }
        }

        [Fact]
        public void OnOffSwitchTogglesAndRaisesChangingThenChanged()
        {
            TestSwitch sw = new TestSwitch();
            List<string> events = new List<string>();
            // Each handler records On at the moment it fires.
            sw.OnOffChanging += (s, e) => events.Add("changing:" + sw.On);
            sw.OnOffChanged += (s, e) => events.Add("changed:" + sw.On);

            sw.Press();

            Assert.True(sw.On);
            // OnOffChanging sees the old value, False, and OnOffChanged sees the new value, True.
            Assert.Equal(new[] { "changing:False", "changed:True" }, events);
        }

        [Fact]
        public void OnOffSwitchKeepsItsStateWhenChangingIsAborted()
        {
            TestSwitch sw = new TestSwitch();
            bool changed = false;
            // Setting Abort in OnOffChanging cancels the toggle, so On stays False and
            // OnOffChanged never fires.
            sw.OnOffChanging += (s, e) => e.Abort = true;
            sw.OnOffChanged += (s, e) => changed = true;

            sw.Press();

            Assert.False(sw.On);
            Assert.False(changed);
        }

        [Fact]
        public void RoundConerConverterRoundTripsAndWritesTheDesignerConstructor()
        {
            TypeConverter converter = TypeDescriptor.GetConverter(typeof(RoundConer));

            string text = converter.ConvertToInvariantString(new RoundConer(1, 2, 3, 4));
            RoundConer back = (RoundConer)converter.ConvertFromInvariantString(text);
            // When all corners are equal, the descriptor holds one constructor argument; when they
            // differ, it holds four.
            InstanceDescriptor same = (InstanceDescriptor)converter.ConvertTo(new RoundConer(0), typeof(InstanceDescriptor));
            InstanceDescriptor mixed = (InstanceDescriptor)converter.ConvertTo(back, typeof(InstanceDescriptor));

            Assert.Equal("1, 2, 3, 4", text);
            // All reads -1 when the corners differ.
            Assert.Equal(new[] { 1, 2, 3, 4, -1 }, new[] { back.TopLeft, back.TopRight, back.BottomLeft, back.BottomRight, back.All });
            Assert.Equal(new object[] { 0 }, same.Arguments);
            Assert.Equal(new object[] { 1, 2, 3, 4 }, mixed.Arguments);
        }

        [Fact]
        public void ColorButtonPaintsRoundedCornersUnlessAllIsOne()
        {
            ColorButton button = new ColorButton { Size = new Size(60, 30), BackColor = Color.White, NormalColor = Color.Blue };

            button.RoundRadius = new RoundConer(10);
            Bitmap rounded = new Bitmap(60, 30);
            button.DrawToBitmap(rounded, new Rectangle(0, 0, 60, 30));
            button.RoundRadius = new RoundConer(1);
            Bitmap square = new Bitmap(60, 30);
            button.DrawToBitmap(square, new Rectangle(0, 0, 60, 30));

            // With a radius of 10, pixel (1,1) lies outside the rounded corner and shows the white
            // BackColor, while the centre (30,15) is blue. With a radius of 1, the corner pixel is
            // blue, meaning the corners are drawn square.
            Assert.Equal(Color.White.ToArgb(), rounded.GetPixel(1, 1).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), rounded.GetPixel(30, 15).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), square.GetPixel(1, 1).ToArgb());
        }

        [Fact]
        public void PlaceholderTextBoxShowsItsPlaceholderOnlyWhileEmpty()
        {
            PlaceholderTextBox box = new PlaceholderTextBox { Placeholder = "phone number" };

            // The placeholder is a child control. There is exactly one while Text is empty, none
            // once text is set, and one again after Text is cleared.
            Assert.Single(box.Controls);
            box.Text = "010";
            Assert.Empty(box.Controls);
            box.Text = "";
            Assert.Single(box.Controls);
        }

        /// <summary>
        /// Returns a square bitmap of one colour that the caller owns. It serves as an image whose
        /// pixels are easy to find.
        /// </summary>
        static Bitmap Solid(int size, Color color)
        {
            Bitmap b = new Bitmap(size, size);
            using (Graphics g = Graphics.FromImage(b)) g.Clear(color);
            return b;
        }

        class TestNoticeCard : NoticeCard
        {
            /// <summary>
            /// SetClip and the matching ClipRectangle make OnPaint redraw only the given part, as
            /// in a partial repaint.
            /// </summary>
            public void PaintPart(Graphics g, Rectangle part) { g.SetClip(part); OnPaint(new PaintEventArgs(g, part)); }
        }

        [Fact]
        public void NoticeCardKeepsItsIconInItsColumnWhenOnlyPartOfItIsRepainted()
        {
            // ReadStatus 1 together with ImageRead makes the card draw the red image as its icon.
            TestNoticeCard card = new TestNoticeCard { ReadStatus = 1, ImageRead = Solid(8, Color.Red) };
            Bitmap shown = new Bitmap(card.Width, card.Height);

            // Only the columns from x = 200 to the right edge are repainted. The icon must still
            // land in its fixed column and not be placed relative to the clip.
            using (Graphics g = Graphics.FromImage(shown))
                card.PaintPart(g, new Rectangle(200, 0, card.Width - 200, card.Height));

            // the icon column is 324 to 334 of the 338-pixel card
            Assert.Equal(Color.Red.ToArgb(), shown.GetPixel(329, 12).ToArgb());
        }

        [Fact]
        public void ImageTextButtonWithACentredImageOfNoSetSizeShowsItsTextBelowIt()
        {
            ImageTextButton button = new ImageTextButton { Size = new Size(80, 60), BackColor = Color.White, ForeColor = Color.Red, Text = "WWW",
                                                           NormalImage = Solid(20, Color.Blue), ImageAligment = ImageTextButton.ImageAligmentMode.VertialCenter };
            Bitmap shown = new Bitmap(80, 60);

            button.DrawToBitmap(shown, new Rectangle(0, 0, 80, 60));

            // the rows the red text takes: below the 20-pixel image centred on row 30, and whole (not cut by the bottom edge)
            int top = 60, bottom = -1;
            // Strongly red pixels (R > 150, G < 100, B < 100) are taken as text. Their smallest
            // and largest rows give the text's top and bottom.
            for (int x = 0; x < 80; x++)
                for (int y = 0; y < 60; y++)
                {
                    Color c = shown.GetPixel(x, y);
                    if (c.R > 150 && c.G < 100 && c.B < 100) { top = Math.Min(top, y); bottom = Math.Max(bottom, y); }
                }
            // A 20-pixel image centred on row 30 ends at row 39. Top ≥ 40 therefore puts the text
            // below the image, and bottom ≤ 56 keeps it clear of the lower edge.
            Assert.Equal(Color.Blue.ToArgb(), shown.GetPixel(40, 30).ToArgb());
            Assert.InRange(top, 40, 59);
            Assert.InRange(bottom, top, 56);
        }

        class TestImageTextButton : ImageTextButton
        {
            public void PaintPart(Graphics g, Rectangle part) { g.SetClip(part); OnPaint(new PaintEventArgs(g, part)); }
        }

        [Fact]
        public void ImageTextButtonDrawsItsSelectionLineAtItsBottomWhenOnlyItsTopIsRepainted()
        {
            TestImageTextButton button = new TestImageTextButton { Size = new Size(80, 60), BackColor = Color.White, Selected = true,
                                                                   SelectMode = ImageTextButton.SelectDrawMode.BottomLineColor, SelectedForeColor = Color.Green };
            Bitmap shown = new Bitmap(80, 60);

            using (Graphics g = Graphics.FromImage(shown))
            {
                // The top half and the bottom half are painted separately. Row 28 staying white
                // shows that no line was drawn at the foot of the first clip, and row 58 being
                // green shows the line at the control's bottom.
                button.PaintPart(g, new Rectangle(0, 0, 80, 30));
                button.PaintPart(g, new Rectangle(0, 30, 80, 30));
            }

            Assert.Equal(Color.White.ToArgb(), shown.GetPixel(40, 28).ToArgb());
            Assert.Equal(Color.Green.ToArgb(), shown.GetPixel(40, 58).ToArgb());
        }
    }
}
