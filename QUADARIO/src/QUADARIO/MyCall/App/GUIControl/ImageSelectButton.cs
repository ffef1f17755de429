using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App.GUIControl
{
    /// <summary>
    /// Derived from ImageButton, adds a select state.
    /// Use SelectImage for the image shown while the button is selected.
    /// </summary>
	public class ImageSelectButton : ImageButton
	{
		/// <summary>
		/// The select image is shown only while selected and neither hovered nor down.
		/// </summary>
		protected System.Drawing.Image		m_SelectImage = null;
		protected bool						m_bSelect = false;

        /// <summary>
        /// Base Constructor.
        /// </summary>
		public ImageSelectButton()
		{ 
		}

        /// <summary>
        /// Image to show when the button is selected.
        /// </summary>
        [Category("Appearance"),
        Description("Image to show when the button is selected.")]
		public System.Drawing.Image SelectImage{
			get{
				return m_SelectImage;
			}
			set{
				m_SelectImage = value;
			}
		}

		/// <summary>
		/// Select status.
		/// </summary>
		[Category("Appearance"),
		Description("Select status")]
		public bool select{
			get{
				return m_bSelect;
			}
			set{
				if( value != m_bSelect )
				{
					m_bSelect = value;
					// On a change of selection the select image is shown when selected and idle,
					// otherwise the normal image.
					Image = m_bSelect && !this.hover && !this.down ? m_SelectImage : m_NormalImage;

					Refresh();
				}
			}
		}

        /// <summary>
        /// On mouse move event handler.
        /// </summary>
        /// <param eEventArgs.Empty>A MouseEventArgs that contains the event data.</param>
        protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove( e );

			// Without a HoverImage, keep the select or normal image.

			if( !this.down && this.m_HoverImage == null )
			{
				// Without a hover image the select or normal image is kept while moving over the
				// button, except while pressed.
				Image = m_bSelect ? m_SelectImage : m_NormalImage;
			}
		}

		/// <summary>
        /// On mouse leave event handler.  Shows the select or normal image.
		/// </summary>
		/// <param eEventArgs.Empty>An EventArgs that contains the event data.</param>
		protected override void OnMouseLeave( EventArgs e )
		{
			base.OnMouseLeave( e );

			Image = m_bSelect ? m_SelectImage : m_NormalImage;
		}

		/// <summary>
		/// On mouse down event handler.
		/// </summary>
		/// <param eEventArgs.Empty>A MouseEventArgs that contains the event data.</param>
		protected override void OnMouseDown( MouseEventArgs e )
		{
			base.OnMouseDown( e );
		}
        /// <summary>
        /// On mouse up event handler.
        /// </summary>
        /// <param eEventArgs.Empty>A MouseEventArgs that contains the event data.</param>
		protected override void OnMouseUp( MouseEventArgs e )
		{
			base.OnMouseUp( e );

			// 마우스가 컨트롤에서 벗어난 상태에서 마우스 버튼이 Up되면(mouse capture)...
			// 마우스가 컨트롤을 벗어나면 Selet상태가 아니면 보통 이미지를 표시
			if( !hover )
			{
				// Only when released outside the button is the image reset here; inside, the base
				// class choice stays.
				Image = m_bSelect ? m_SelectImage : m_NormalImage;
			}
		}

		/// <summary>
		/// On paint event.
		/// </summary>
		/// <param pe>A PaintEventArgs that contains the event data.</param>
		protected override void OnPaint(PaintEventArgs pe){	
			base.OnPaint(pe);
		}

		/// <summary>
		/// On Text Changed event.
		/// </summary>
		/// <param e>An EventArgs that contains the event data.</param>
		protected override void OnTextChanged(EventArgs e){
			base.OnTextChanged(e);
		}
	}
}
