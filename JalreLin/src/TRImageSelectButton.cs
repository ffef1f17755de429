/*
 * Extends the image button with a lasting selected state that has its own image. When the pointer
 * leaves, moves with no hover image set, or is released away from the button, the image reverts to
 * SelectImage if selected and to NormalImage otherwise. The text alpha follows the same choice.
 * Hover and pressed states take precedence over the selected image.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;

namespace JalreLin
{
	[DesignerCategory("Code")]
	public class TRImageSelectButton : TRImageButton
	{

		protected Image m_SelectImage;
		protected bool m_bSelect;

		[Category("Appearance"), Description("Image to show when the button is selected.")]
		public Image SelectImage
		{
			get { return m_SelectImage; }
			set { m_SelectImage = value; }
		}

		[Category("Appearance"), Description("Select status")]
		public bool select
		{
			get { return m_bSelect; }
			set
			{
				if (value != m_bSelect)
				{
					m_bSelect = value;
					// Hover or press overrides selection: e.g. setting select to true while
					// hovered still assigns NormalImage here.
					this.Image = (!hover && !down && m_bSelect ? m_SelectImage : m_NormalImage);
					this.Refresh();
					this.Invalidate();
				}
			}
		}

		protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
		{
			base.OnMouseMove(e);
			// Runs only when no hover image is set, so this handler does not replace a hover
			// image.
			if (!down && m_HoverImage == null)
			{
				this.Image = (m_bSelect ? m_SelectImage : m_NormalImage);
				// Selected text takes the hover alpha applied to ForeColor, and unselected text
				// takes the normal alpha.
				m_ColorText = System.Drawing.Color.FromArgb(m_bSelect ? m_HoverTextAlpha : m_NormalTextAlpah, ForeColor);
			}
		}

		protected override void OnMouseLeave(System.EventArgs e)
		{
			base.OnMouseLeave(e);
			this.Image = (m_bSelect ? m_SelectImage : m_NormalImage);
			m_ColorText = System.Drawing.Color.FromArgb(m_bSelect ? m_HoverTextAlpha : m_NormalTextAlpah, ForeColor);
		}

		protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
		{
			base.OnMouseDown(e);
		}

		protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if (!hover)
			{
				this.Image = (m_bSelect ? m_SelectImage : m_NormalImage);
				m_ColorText = System.Drawing.Color.FromArgb(m_bSelect ? m_HoverTextAlpha : m_NormalTextAlpah, ForeColor);
			}

		}
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
		{
			base.OnPaint(pe);
		}

		protected override void OnTextChanged(System.EventArgs e)
		{
			base.OnTextChanged(e);
		}

		public void setImage(Image imageNormal, Image imageDown, Image imageHover, Image imageSelect)
		{
			NormalImage = imageNormal;
			DownImage = imageDown;
			HoverImage = imageHover;
			SelectImage = imageSelect;
			base.Invalidate();
        }

		/// <summary>
		/// Files that are missing or fail to load become null images.
		/// </summary>
		public void setImage(string strNormal, string strDown,string strHover,string strSelect)
		{
			setImage(TRControlUtils.loadImage(strNormal),
			TRControlUtils.loadImage(strDown), 
			TRControlUtils.loadImage(strHover),
			TRControlUtils.loadImage(strSelect));
		}

	}
}
