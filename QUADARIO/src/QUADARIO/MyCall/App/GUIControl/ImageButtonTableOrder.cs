using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.GUIControl
{
    /// <summary>
    /// Derived from ImageButton, shows the table name and, when an order is attached,
    /// the order time and the payment amount.
    /// Use HoverImageNoOrder, DownImageNoOrder and NormalImageNoOrder for a table without an order.
    /// </summary>
	public class ImageButtonTableOrder : ImageButton
	{
		/// <summary>
		/// The three NoOrder images are used instead of the base images whenever OrderData is null,
		/// and the disabled state always falls back to NormalImageNoOrder.
		/// </summary>
		protected System.Drawing.Image		m_HoverImageNoOrder = null;
		protected System.Drawing.Image		m_DownImageNoOrder = null;
		protected System.Drawing.Image		m_NormalImageNoOrder = null;

		protected Color				m_colorFore1 = Color.FromArgb(255,  146,190,227); // 테이블명 색상(주문 없음)
		protected Color				m_colorFore2 = Color.FromArgb(255,  45,61,86); // 테이블명 색상
		protected Color				m_colorFore3 = Color.FromArgb(255,  182,210,247); // 주문시간 색상
		protected Color				m_colorFore4 = Color.FromArgb(255,  245,195,96); // 결제금액 색상

		protected int				m_nMarginY = 3;

		protected QUADARIO.MyCall.App.Model.Order       m_orderData	        = null;
		protected QUADARIO.MyCall.App.Model.ShopTable	m_shopTableData	= null;

		protected System.Drawing.Font	m_font1	= null;	// 기본
		protected System.Drawing.Font	m_font2	= null;	// title
		protected System.Drawing.Font	m_font3	= null;	// data1
		protected System.Drawing.Font	m_font4	= null;	// data2

		private string			m_strTableName  = string.Empty;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Base Constructor.
        /// </summary>
		public ImageButtonTableOrder()
		{ 
		}

        /// <summary>
        /// Image to show when the button is hovered over when NoOrder.
        /// </summary>
        [Category("Appearance"),
        Description("Image to show when the button is hovered over when NoOrder.")]
        public System.Drawing.Image HoverImageNoOrder{
			get{
				return m_HoverImageNoOrder;
			}
			set{
				m_HoverImageNoOrder = value;
				// Only swaps the visible image when the button is already hovered, so setting it
				// in another state takes effect on the next mouse event.
				if( this.hover )
				{
					this.Image = value;
				}
			}
		}

        /// <summary>
        /// Image to show when the button is depressed when NoOrder.
        /// </summary>
        [Category("Appearance"),
        Description("Image to show when the button is depressed when NoOrder.")]
        public System.Drawing.Image DownImageNoOrder{
			get{
				return m_DownImageNoOrder;
			}
			set{
				m_DownImageNoOrder = value;
				if( this.down ){
					this.Image = value;
				}
			}
		}

        /// <summary>
        /// Image to show when the button is not in any other state when NoOrder.
        /// </summary>
        [Category("Appearance"),
        Description("Image to show when the button is not in any other state when NoOrder.")]
        public System.Drawing.Image NormalImageNoOrder{
			get{
				return m_NormalImageNoOrder;
			}
			set{
				m_NormalImageNoOrder = value;
				// Normal is the state when neither hovered nor down; the image is replaced at once
				// only then.
				if( !this.hover && !this.down ){
					this.Image = value;
				}
			}
		}

		/// <summary>
        /// Order Data
		/// </summary>
		[Category("Appearance"),
		Description("Order Data")]
		public Order OrderData
		{
			get
			{
				return m_orderData;
			}
			set
			{
				m_orderData = value;
				// Changing the order recreates the fonts and picks the image set, so assigning
				// OrderData also resets any Font1 to Font4 set earlier.
				updateOrder();
			}
		}

		/// <summary>
        /// ShopTable Data
		/// </summary>
		[Category("Appearance"),
		Description("ShopTable Data")]
		public ShopTable ShopTableData
		{
			get
			{
				return m_shopTableData;
			}
			set
			{
				m_shopTableData = value;
				// A null table, or a USE value other than "Y" (compared case-insensitively, so "y"
				// also counts), clears the name and disables the button.
				updateShopTableData();
			}
		}

		/// <summary>
        /// 테이블명(주문 없음):Font
		/// </summary>
		[Category("Appearance"),
		Description("Font1")]
		public System.Drawing.Font Font1
		{
			get
			{
				return m_font1;
			}
			set
			{
				m_font1 = value;
			}
		}

		/// <summary>
        /// 테이블명:Font
		/// </summary>
		[Category("Appearance"),
		Description("Font2")]
		public System.Drawing.Font Font2
		{
			get
			{
				return m_font2;
			}
			set
			{
				m_font2 = value;
			}
		}

		/// <summary>
        /// 주문시간:Font
		/// </summary>
		[Category("Appearance"),
		Description("Font3")]
		public System.Drawing.Font Font3
		{
			get
			{
				return m_font3;
			}
			set
			{
				m_font3 = value;
			}
		}

		/// <summary>
        /// 결제금액:Font
		/// </summary>
		[Category("Appearance"),
		Description("Font4")]
		public System.Drawing.Font Font4
		{
			get
			{
				return m_font4;
			}
			set
			{
				m_font4 = value;
			}
		}

		/// <summary>
        /// 테이블명(주문 없음):색상
		/// </summary>
		[Category("Appearance"),
		Description("ForeColor1")]
		public System.Drawing.Color ForeColor1
		{
			get
			{
				return m_colorFore1;
			}
			set
			{
				m_colorFore1 = value;
			}
		}

		/// <summary>
        /// 테이블명:색상
		/// </summary>
		[Category("Appearance"),
		Description("ForeColor2")]
		public System.Drawing.Color ForeColor2
		{
			get
			{
				return m_colorFore2;
			}
			set
			{
				m_colorFore2 = value;
			}
		}

		/// <summary>
        /// 주문시간:색상
		/// </summary>
		[Category("Appearance"),
		Description("ForeColor3")]
		public System.Drawing.Color ForeColor3
		{
			get
			{
				return m_colorFore3;
			}
			set
			{
				m_colorFore3 = value;
			}
		}

		/// <summary>
        /// 결제금액:색상
		/// </summary>
		[Category("Appearance"),
		Description("ForeColor4")]
		public System.Drawing.Color ForeColor4
		{
			get
			{
				return m_colorFore4;
			}
			set
			{
				m_colorFore4 = value;
			}
		}

		/// <summary>
        /// 문자열 Y
		/// </summary>
		[Category("Appearance"),
		Description("MarginY")]
		public int MarginY
		{
			get
			{
				return m_nMarginY;
			}
			set
			{
				m_nMarginY = value;
			}
		}


		private void updateShopTableData()
		{
			if( m_shopTableData == null ||
				String.Compare( m_shopTableData.USE, "Y", true ) != 0 )
			{
				m_strTableName = string.Empty;
				this.Enabled = false;
				return;
			}
			m_strTableName = m_shopTableData.TABLE_NAME;
			this.Enabled = true;
		}

		protected void updateOrder()
		{
			// All four fonts are rebuilt on every order change; the 129 charset is passed through
			// to the font as given.
			m_font1	= new Font("NanumBarunGothic", 14.249999F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
			m_font2	= new Font("NanumBarunGothic", 14.249999F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
			m_font3	= new Font("NanumBarunGothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
			m_font4	= new Font("NanumBarunGothic", 11.999999F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));

			// The down state is checked before hover, so a pressed button under the mouse shows
			// the down image.
			if( m_orderData == null ){ // 주문이 참조되어 있지 않음
				if( this.down ){
					this.Image = m_DownImageNoOrder;
				}else if( this.hover ){
					this.Image = m_HoverImageNoOrder;
				}else{
					this.Image = m_NormalImageNoOrder;
				}
			}else{
				if( this.down ){
					this.Image = m_DownImage;
				}else if( this.hover ){
					this.Image = m_HoverImage;
				}else{
					this.Image = m_NormalImage;
				}
			}
		}

        /// <summary>
        /// On mouse move event handler.  This method checks for enablement and makes sure
        /// the normal image is shown when disabled, regardless of other actions.
        /// </summary>
        /// <param eEventArgs.Empty>A MouseEventArgs that contains the event data.</param>
        protected override void OnMouseMove(MouseEventArgs e){
			base.OnMouseMove(e);

			if( this.Enabled )
			{
				// With an order attached nothing is changed here, so the base class keeps handling
				// the order images.
				if( m_orderData == null ){
					if( this.down ){
						if( m_DownImageNoOrder != null && this.Image != m_DownImageNoOrder ){
							this.Image = m_DownImageNoOrder;
						}
					}else{
						// A null HoverImageNoOrder falls back to the normal no-order image rather
						// than leaving the old one.
						if( m_HoverImageNoOrder != null ){
							this.Image = m_HoverImageNoOrder;
						}else{
							this.Image = m_NormalImageNoOrder;
						}
					}
				}
			}
			else
			{
				// A disabled button is forced to the no-order normal image, even when an order is
				// attached; the check avoids repainting when it is already shown.
				if( this.Image != m_NormalImageNoOrder ){
					this.Image = m_NormalImageNoOrder;
					Invalidate();
				}
			}
		}

		/// <summary>
        /// On mouse leave event handler.  This function checks for enablement and makes sure
        /// the normal image is shown when disabled, regardless of other actions.
		/// </summary>
		/// <param eEventArgs.Empty>An EventArgs that contains the event data.</param>
		protected override void OnMouseLeave( EventArgs e )
		{
			base.OnMouseLeave( e );

			if( this.Enabled )
			{
				// With an order attached the image chosen by the base class on leave is kept.
				if( m_orderData == null ){
					this.Image = m_NormalImageNoOrder;
				}
		}
		else
		{
				if( this.Image != m_NormalImageNoOrder ){
					this.Image = m_NormalImageNoOrder;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// On mouse down event handler.  This function checks for enablement and makes sure
		/// the normal image is shown when disabled, regardless of other actions.
		/// </summary>
		/// <param eEventArgs.Empty>A MouseEventArgs that contains the event data.</param>
		protected override void OnMouseDown( MouseEventArgs e )
		{
			base.OnMouseDown( e );

			if( this.Enabled )
			{
				// With no DownImageNoOrder, whatever image is current stays while pressed.
				if( m_orderData == null && m_DownImageNoOrder != null)
				{
					this.Image = m_DownImageNoOrder;
				}
			}
			else
			{
				if( this.Image != m_NormalImageNoOrder ){

					this.Image = m_NormalImageNoOrder;
					Invalidate();
				}
			}
		}
        /// <summary>
        /// On mouse up event handler.  This function checks for enablement and makes sure
        /// the normal image is shown when disabled, regardless of other actions.
        /// </summary>
        /// <param eEventArgs.Empty>A MouseEventArgs that contains the event data.</param>
		protected override void OnMouseUp( MouseEventArgs e )
		{
			base.OnMouseUp( e );

			if( this.Enabled )
			{
				// Released outside the button: no image is set here, leaving what the base class
				// chose.
				if( hover ) 
				{
					if( m_orderData == null ){
						if( m_HoverImageNoOrder != null ){
							this.Image = m_HoverImageNoOrder;
						}
					}else{
						if( m_HoverImage != null ){
							this.Image = m_HoverImage;
						}
					}
				}
			}
			else
			{
				if( this.Image != m_NormalImageNoOrder ){
					this.Image = m_NormalImageNoOrder;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// On paint event.
		/// </summary>
		/// <param pe>A PaintEventArgs that contains the event data.</param>
		protected override void OnPaint(PaintEventArgs pe){	
			base.OnPaint(pe);

			float		textwidth;
			float		textheight;
			SizeF		textsize;

			String text = m_strTableName;
			if( m_orderData == null )
			{
				// With no order only the table name is drawn, centred on the image size when there
				// is an image, otherwise on the control size.
				if( !String.IsNullOrEmpty( text ) && pe != null && this.Font1 != null ) // 내용이 있으면 테이블 명 출력
				{
					SolidBrush brushFore = new SolidBrush( m_colorFore1 );
					textsize	= pe.Graphics.MeasureString( text, this.Font1 );
					textwidth	= textsize.Width;
					textheight	= textsize.Height;

					PointF textpoint;
					if( this.Image != null )
					{
						// Centring uses the image size, not the control size, so a stretched or
						// offset image can leave the text off centre. Example: a 100x60 image and
						// 40x20 text put the text at (30, 20).
						textpoint = new PointF( this.Image.Width / 2 - textwidth / 2f, this.Image.Height / 2 - textheight / 2f );
					}else{
						textpoint = new PointF( this.Width / 2 - textwidth / 2f, this.Height / 2 - textheight / 2f );
					}
					pe.Graphics.DrawString( text, this.Font1, brushFore, textpoint );
				}
			}else{
				// With an order the name takes the top half; the bottom half is split between time
				// and payment.
				Rectangle rect = this.ClientRectangle;

				if( !String.IsNullOrEmpty( text ) && pe != null && this.Font2 != null ) // 내용이 있으면 테이블 명 출력
				{
					SolidBrush brushFore = new SolidBrush( m_colorFore2 );

					using( StringFormat drawFormat = new StringFormat() )
					{
						drawFormat.Alignment		= StringAlignment.Center;
						drawFormat.LineAlignment	= StringAlignment.Center;
						drawFormat.Trimming			= StringTrimming.EllipsisCharacter;
						drawFormat.FormatFlags		= StringFormatFlags.NoClip;

						// Halving the height and then moving Y to that height makes the rest of
						// the rect the lower half; e.g. height 80 gives name in 0..40 and data in
						// 40..80.
						rect.Height	/= 2;
						pe.Graphics.DrawString( text, this.Font2, brushFore, rect, drawFormat );
						// Y is only moved when the name is drawn, so without a name the time and
						// payment fill the whole height.
						rect.Y		= rect.Height;
					}
				}

				// 시간 정보 출력
				text = String.Format( "{0:HH:mm}", m_orderData.ORDER_DATE );
				SolidBrush brushFore1 = new SolidBrush( m_colorFore3 );

				using( StringFormat drawFormat1 = new StringFormat() )
				{
					drawFormat1.Alignment		= StringAlignment.Center;
					drawFormat1.LineAlignment	= StringAlignment.Center;
					drawFormat1.Trimming		= StringTrimming.EllipsisCharacter;
					drawFormat1.FormatFlags		= StringFormatFlags.NoClip;

					// The lower area is split in two: time on the left half, payment on the right;
					// e.g. width 120 gives 0..60 and 60..120.
					rect.Width	/= 2;
					pe.Graphics.DrawString( text, this.Font3, brushFore1, rect, drawFormat1 );
					rect.X		= rect.Width;
				}

				// 결제 금액 출력
				text = String.Format( "{0:#,##0}", m_orderData.PAYMENT );
				SolidBrush brushFore2 = new SolidBrush( m_colorFore4 );

				using( StringFormat drawFormat2 = new StringFormat() )
				{
					drawFormat2.Alignment		= StringAlignment.Center;
					drawFormat2.LineAlignment	= StringAlignment.Center;
					drawFormat2.Trimming		= StringTrimming.EllipsisCharacter;
					drawFormat2.FormatFlags		= StringFormatFlags.NoClip;

					pe.Graphics.DrawString( text, this.Font4, brushFore2, rect, drawFormat2 );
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
