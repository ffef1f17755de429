using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App.GUIControl
{
    /// <summary>
    /// Derived from ImageButton, draws one or two lines of text over the image.
    /// </summary>
	public class Line2TextImgButton : ImageButton
	{
		private System.ComponentModel.IContainer components;

        /// <summary>
        /// Base Constructor.
        /// </summary>
		public Line2TextImgButton()
		{ 
		}

        //버튼에 숨겨둘 값.
		public object mTag
		{
			// Holds an extra value kept with the button; it is not used for drawing.
			get;
			set;
		}
        /// <summary>
        /// 텍스트.
        /// </summary>
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Category("Appearance")]
		[Description("The text1 associated with the control.")]
		public string Text1
		{
			get;
			set;
		}
        /// <summary>
        /// 텍스트2.
        /// </summary>
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Category("Appearance")]
		[Description("The text2 associated with the control.")]
		public string Text2
		{
			get;
			set;
		}
        /// <summary>
        /// 색상.
        /// </summary>
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Category("Appearance")]
		[Description("The ForeColor2 associated with the control.")]
		public Color ForeColor2
		{
			get;
			set;
		}

		/// <summary>
		/// On paint event.
		/// </summary>
		/// <param pe>A PaintEventArgs that contains the event data.</param>
		protected override void OnPaint(PaintEventArgs pe){	
			base.OnPaint(pe);

			// Nothing is drawn when both lines are empty, only the base image.
			if( String.IsNullOrEmpty( Text1 ) && String.IsNullOrEmpty( Text2 ) )
			{
				return;
			}

			//Text2가 입력되지 않는 경우 무조껀 Text1을 보여줌

			if(String.IsNullOrEmpty(Text2))
			{
				// With only Text1 the text is centred; a stretched image is centred on the control
				// instead of the image size.
				if(!String.IsNullOrEmpty(Text1) && pe != null && Font != null) 
				{
					SolidBrush brushFore = new SolidBrush(ForeColor);//폰트의 색상지정

					SizeF	 textsize = pe.Graphics.MeasureString(Text1, Font);
					PointF textpoint = new PointF();//폰트의 출력 놤표
					//그림이 있으면 
					if(Image != null && SizeMode != PictureBoxSizeMode.StretchImage)
					{
						// Example: a 100x60 image with 40x20 text puts the text at (30, 20).
						textpoint.X = Image.Width/2 - textsize.Width/2;
						textpoint.Y = Image.Height/2 - textsize.Height/2;
					}
					else
					{
						textpoint.X = Width/2 - textsize.Width/2;
						textpoint.Y = Height/2 - textsize.Height/2;
					}
					pe.Graphics.DrawString(Text1, Font, brushFore, textpoint);
				}
			}else
			{//입력된 경우
				if(pe != null && Font != null) 
				{
					SolidBrush brushFore1 = new SolidBrush(ForeColor);//폰트의 색상지정
					SolidBrush brushFore2 = new SolidBrush(ForeColor2);//폰트의 색상지정
					SizeF	 textsize = pe.Graphics.MeasureString(Text1, Font);
					// Text1 starts 4 pixels in from the left and 5 down from the top; Text2 has
					// the same side inset at the bottom.
					int textspaceW = 4;
					int textspaceH = 5;
					Rectangle textRect1 = new Rectangle();//폰트의 출력 놤표
					Rectangle textRect2= new Rectangle();;//폰트의 출력 놤표

					//그림이 있으면 
					if(Image != null && SizeMode != PictureBoxSizeMode.StretchImage)
					{
						textRect1.X = textspaceW;
						textRect1.Y = textspaceH;
						textRect1.Width = Image.Width-textspaceW*2;
						// Text1 gets the image height less one line and the top gap, so it never
						// overlaps Text2; e.g. height 60, line 15 gives 40.
						textRect1.Height = Image.Height-((int)textsize.Height+textspaceH);
						textRect2.X = textspaceW;
						textRect2.Y = (int)(Image.Height-textsize.Height);
						textRect2.Width = Image.Width-textspaceW*2;
						textRect2.Height = (int)(textsize.Height);
					}
					else
					{
						textRect1.X = textspaceW;
						textRect1.Y = textspaceH;
						textRect1.Width = this.Width-textspaceW*2;
						// Without an image, Text1 gets room for two lines plus the gap regardless
						// of the control height, so it can overlap Text2 on a short button.
						textRect1.Height = (int)textsize.Height*2+textspaceH;
						textRect2.X = textspaceW;
						textRect2.Y = (int)(Height-textsize.Height);
						textRect2.Width = this.Width-textspaceW*2;
						textRect2.Height = (int)(textsize.Height);
					}
					StringFormat Format1 = new StringFormat( );
					Format1.Alignment = StringAlignment.Near;
					Format1.LineAlignment = StringAlignment.Near;
					StringFormat Format2 = new StringFormat( );
					// Text2 is right and bottom aligned inside its one-line rect at the bottom.
					Format2.Alignment = StringAlignment.Far;
					Format2.LineAlignment = StringAlignment.Far;

					//Text1 출력
					pe.Graphics.DrawString(Text1, Font, brushFore1, textRect1,Format1);
					//Text2 출력
					pe.Graphics.DrawString(Text2, Font, brushFore2, textRect2,Format2);
				}
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing){
			if(disposing && (components != null)){
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}

}
