/*
 * Paints a button that can stretch its image over the whole control and then draws its text and an
 * optional sub text. The layout comes from m_eDrawTextType and has three forms: centred with the
 * sub text below, side by side on one row, or the text split across up to three lines. Base
 * painting runs first, so the stretched image and the text are drawn over whatever the base class
 * painted. When an image is set, the text is placed using the image's own pixel size; without an
 * image, it uses the control's Width and Height. m_SubFont is created only when it is null, so an
 * existing font is kept whatever size it was created with.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace QUADARIO.MyCall.App.GUIControl
{
    public class ImageButton2 : ImageButton
    {
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);

            // The image is drawn here only for the Stretch layout, scaled to the full control
            // bounds; other layouts draw no image in this method.
            if (this.Image != null && this.ImageLayout == ImageLayout.Stretch)
            {
                pe.Graphics.DrawImage(this.Image, 0, 0, this.Width, this.Height);
            }

            // Text drawing is skipped entirely for a null or empty Text or a missing Font.
            if (String.IsNullOrEmpty(this.Text) == false && pe != null && this.Font != null)
            {
                // Every value other than TYPE_0 and MULTI_THREE_LINE takes the default branch: the
                // main text is centred and the sub text sits on the line below it.
                switch (this.m_eDrawTextType)
                {
                    default:
                        {
                            SolidBrush b = new SolidBrush(this.ForeColor);
                            // drawPoint is the top-left corner at which the measured text would
                            // sit centred. The main text itself is centred by the StringFormat
                            // inside ClientRectangle, so drawPoint only serves to place the sub
                            // text. Example: a 200x60 control with no image and text measuring
                            // 80x20 gives drawPoint (60, 20).
                            SizeF tsize = pe.Graphics.MeasureString(this.Text, this.Font);
                            PointF drawPoint;

                            if (this.Image != null)
                                drawPoint = new PointF(
                                (this.Image.Width / 2) - (tsize.Width / 2),
                                (this.Image.Height / 2) - (tsize.Height / 2)
                                );
                            else
                                drawPoint = new PointF(
                                    (this.Width / 2) - (tsize.Width / 2),
                                    (this.Height / 2) - (tsize.Height / 2)
                                );

                            // NoWrap with EllipsisCharacter keeps the main text on one line and
                            // cuts it with an ellipsis when it is wider than the client area.
                            StringFormat sf = new StringFormat()
                            {
                                Alignment = StringAlignment.Center,
                                LineAlignment = StringAlignment.Center,
                                Trimming = StringTrimming.EllipsisCharacter,
                                FormatFlags = StringFormatFlags.NoWrap
                            };

                            // The using block disposes the StringFormat once the main text is
                            // drawn.
                            using (StringFormat s = sf)
                            {
                                pe.Graphics.DrawString(this.Text, this.Font, b, this.ClientRectangle, s);
                            }

                            if (String.IsNullOrEmpty(m_strSubText) == false)
                            {
                                // The sub text starts directly under the measured main text; in
                                // the example above, nextpoint_y = 20 + 20 = 40.
                                float nextpoint_y = drawPoint.Y + tsize.Height;

                                // The default branch asks for a 10 point regular font in the main
                                // font's family, while TYPE_0 asks for 12 point.
                                if (this.m_SubFont == null)
                                {
                                    this.m_SubFont = new Font(this.Font.Name, 10, FontStyle.Regular);
                                }

                                // tsize is measured again with the sub font, so the sub text is
                                // centred horizontally on its own width.
                                tsize = pe.Graphics.MeasureString(m_strSubText, this.m_SubFont);

                                if (this.Image != null)
                                    drawPoint = new PointF(
                                    (this.Image.Width / 2) - (tsize.Width / 2),
                                    (nextpoint_y)
                                    );
                                else
                                    drawPoint = new PointF(
                                        (this.Width / 2) - (tsize.Width / 2),
                                        (nextpoint_y)
                                    );

                                pe.Graphics.DrawString(m_strSubText, m_SubFont, b, drawPoint);
                            }
                        }
                        break;
                    // TYPE_0 puts the main text and the sub text side by side on one row: the main
                    // text ends at the horizontal centre and the sub text starts just to the right
                    // of it.
                    case E_DrawTextType.TYPE_0:
                        {
                            SolidBrush b = new SolidBrush(this.ForeColor);
                            SizeF tsize = pe.Graphics.MeasureString(this.Text, this.Font);
                            PointF drawPoint;

                            // x is the centre minus the full text width, so the text's right edge
                            // lands on the centre. For example, a width of 200 and a text width of
                            // 60 give x = 40, and the text ends at 100.
                            if (this.Image != null)
                                drawPoint = new PointF(
                                (this.Image.Width / 2) - (tsize.Width),
                                (this.Image.Height / 2) - (tsize.Height / 2)
                                );
                            else
                                drawPoint = new PointF(
                                    (this.Width / 2) - (tsize.Width),
                                    (this.Height / 2) - (tsize.Height / 2)
                                );

                            // The text is drawn at an exact point with no StringFormat, so unlike
                            // the default branch it is neither clipped nor ellipsised.
                            pe.Graphics.DrawString(this.Text, this.Font, b, drawPoint);

                            if (String.IsNullOrEmpty(m_strSubText) == false)
                            {
                                // The sub text begins 4 pixels after the main text; continuing the
                                // example, 40 + 60 + 4 = 104.
                                float nextpoint_x = drawPoint.X + tsize.Width + 4;

                                if (this.m_SubFont == null)
                                {
                                    this.m_SubFont = new Font(this.Font.Name, 12, FontStyle.Regular);
                                }

                                tsize = pe.Graphics.MeasureString(m_strSubText, m_SubFont);

                                // The sub text is centred vertically on its own measured height,
                                // independently of the main text.
                                if (this.Image != null)
                                    drawPoint = new PointF(
                                    (nextpoint_x),
                                    (this.Image.Height / 2) - (tsize.Height / 2)
                                    );
                                else
                                    drawPoint = new PointF(
                                        (nextpoint_x),
                                        (this.Height / 2) - (tsize.Height / 2)
                                    );

                                pe.Graphics.DrawString(m_strSubText, m_SubFont, b, drawPoint);
                            }
                        }
                        break;
                    // Text is split into chunks of textDivideLength characters and drawn as up to
                    // three centred lines at evenly spaced heights; no sub text is drawn in this
                    // mode.
                    case ImageButton.E_DrawTextType.MULTI_THREE_LINE:
                        {
                            SolidBrush b = new SolidBrush(this.ForeColor);
                            PointF drawPoint;
                            int textDivideLength = 7;
                            int divide = this.Text.Length / textDivideLength;
                            int mod = this.Text.Length % textDivideLength;
                            // sKind is the number of 7-character chunks, rounded up: a length of 7
                            // gives 1, 10 gives 2 (7 + 3), and 16 gives 3. Because Text is
                            // non-empty here, sKind is at least 1.
                            int sKind = divide + (mod > 0 ? 1 : 0);

                            switch (sKind)
                            {
                                // One chunk: the whole text is centred on a single line, as in the
                                // default branch.
                                case 1:
                                    {
                                        SizeF tsize = pe.Graphics.MeasureString(this.Text, this.Font);

                                        if (this.Image != null)
                                            drawPoint = new PointF(
                                                (this.Image.Width / 2) - (tsize.Width / 2),
                                                (this.Image.Height / 2) - (tsize.Height / 2)
                                            );
                                        else
                                            drawPoint = new PointF(
                                                (this.Width / 2) - (tsize.Width / 2),
                                                (this.Height / 2) - (tsize.Height / 2)
                                            );

                                        pe.Graphics.DrawString(this.Text, this.Font, b, drawPoint);
                                    }
                                    break;
                                // Two chunks: the first 7 characters are centred at one third of
                                // the height and the rest at two thirds.
                                case 2:
                                    {
                                        String TextBuff = this.Text.Substring(0, textDivideLength);

                                        SizeF tsize = pe.Graphics.MeasureString(TextBuff, this.Font);

                                        // The height is divided as an integer before the float
                                        // subtraction, so a height of 100 puts the first line's
                                        // centre at 33.
                                        if (this.Image != null)
                                            drawPoint = new PointF(
                                                (this.Image.Width / 2) - (tsize.Width / 2),
                                                ((this.Image.Height / 3) ) - (tsize.Height / 2)
                                            );
                                        else
                                            drawPoint = new PointF(
                                                (this.Width / 2) - (tsize.Width / 2),
                                                ((this.Height / 3) ) - (tsize.Height / 2)
                                            );

                                        pe.Graphics.DrawString(TextBuff, this.Font, b, drawPoint);

                                        // The second line takes everything after the first 7
                                        // characters, which is 1 to 7 characters because sKind is
                                        // 2.
                                        TextBuff = this.Text.Substring(textDivideLength, this.Text.Length - textDivideLength);

                                        tsize = pe.Graphics.MeasureString(TextBuff, this.Font);

                                        if (this.Image != null)
                                            drawPoint = new PointF(
                                                (this.Image.Width / 2) - (tsize.Width / 2),
                                                ((this.Image.Height / 3) * 2) - (tsize.Height / 2)
                                            );
                                        else
                                            drawPoint = new PointF(
                                                (this.Width / 2) - (tsize.Width / 2),
                                                ((this.Height / 3) * 2) - (tsize.Height / 2)
                                            );

                                        pe.Graphics.DrawString(TextBuff, this.Font, b, drawPoint);
                                    }
                                    break;
                                // Three or more chunks: the lines are centred at one, two and
                                // three quarters of the height. This branch needs at least 15
                                // characters, so the first two Substring calls always have 7
                                // characters to take.
                                default:
                                    {
                                        String TextBuff = this.Text.Substring(0, textDivideLength);

                                        SizeF tsize = pe.Graphics.MeasureString(TextBuff, this.Font);

                                        if (this.Image != null)
                                            drawPoint = new PointF(
                                                (this.Image.Width / 2) - (tsize.Width / 2),
                                                ((this.Image.Height / 4) ) - (tsize.Height / 2)
                                            );
                                        else
                                            drawPoint = new PointF(
                                                (this.Width / 2) - (tsize.Width / 2),
                                                ((this.Height / 4) ) - (tsize.Height / 2)
                                            );

                                        pe.Graphics.DrawString(TextBuff, this.Font, b, drawPoint);

                                        TextBuff = this.Text.Substring(textDivideLength, textDivideLength);

                                        tsize = pe.Graphics.MeasureString(TextBuff, this.Font);

                                        if (this.Image != null)
                                            drawPoint = new PointF(
                                                (this.Image.Width / 2) - (tsize.Width / 2),
                                                ((this.Image.Height / 4) * 2) - (tsize.Height / 2)
                                            );
                                        else
                                            drawPoint = new PointF(
                                                (this.Width / 2) - (tsize.Width / 2),
                                                ((this.Height / 4) * 2) - (tsize.Height / 2)
                                            );

                                        pe.Graphics.DrawString(TextBuff, this.Font, b, drawPoint);

                                        // The third line takes every remaining character, so text
                                        // longer than 21 characters makes this line longer than 7.
                                        // A 16-character text leaves 2 characters here.
                                        TextBuff = this.Text.Substring(textDivideLength * 2, this.Text.Length - (textDivideLength * 2));

                                        tsize = pe.Graphics.MeasureString(TextBuff, this.Font);

                                        if (this.Image != null)
                                            drawPoint = new PointF(
                                                (this.Image.Width / 2) - (tsize.Width / 2),
                                                ((this.Image.Height / 4) * 3) - (tsize.Height / 2)
                                            );
                                        else
                                            drawPoint = new PointF(
                                                (this.Width / 2) - (tsize.Width / 2),
                                                ((this.Height / 4) * 3) - (tsize.Height / 2)
                                            );

                                        pe.Graphics.DrawString(TextBuff, this.Font, b, drawPoint);
                                    }
                                    break;
                            }
                        }
                        break;
                }
            }
        }
    }
}
