/*
 * A text box that accepts only digits and backspace from the keyboard, reformats its text with
 * thousands separators on each change, and lets on-screen keypads add digits through
 * InputNum_TextBox. OnTextChanged sets m_bStartChanged while it writes Text, because that write
 * raises TextChanged again. ParseText2Int reads the formatted text back as an int.
 */
using System;

namespace QUADARIO.MyCall.App.GUIControl
{
	/// <summary>
	/// Text box for entering money amounts.
	/// </summary>
	public class InputMoneyTextBox : System.Windows.Forms.TextBox
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public InputMoneyTextBox()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			this.TextChanged += new EventHandler( OnTextChanged );
			this.Click += new EventHandler(OnClick);
		}

		/// <summary>
		/// When false, OnTextChanged leaves the text as typed.
		/// </summary>
		public bool m_bChangeMoneyFormat = true;
		public bool m_bStartChanged = false;

		protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
		{	
			base.OnPaint(pe);
		}

		protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
		{
			//숫자이거나 백스페이스 누를 경우가 아니면 무시
			if(!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(System.Windows.Forms.Keys.Back))
				e.Handled = true;
		}

		private void OnClick(object sender, EventArgs e)
		{
			if( SelectionLength == 0 )
				this.SelectAll();
		}

		/// <summary>
		/// Replaces all text when everything is selected (also when the box is empty, since 0 &gt;=
		/// 0), replaces a partial selection, or appends; only the append path checks MaxLength.
		/// </summary>
		public void InputNum_TextBox( string strAdd )
		{
			if( this.SelectionLength >= this.Text.Length )
			{
				this.Text = strAdd;
			}
			else
				if( this.SelectionLength > 0 )
				{
					string strTemp = this.Text.Remove(this.SelectionStart, this.SelectionLength);

					this.Text = strTemp.Insert(this.SelectionStart, strAdd);
				}
				else
				{
					if( this.Text.Length + strAdd.Length > this.MaxLength )
						return;

					this.Text = this.Text + strAdd;
				}
		}

		#region Text Changed CashBox
		public void OnTextChanged(object sender, EventArgs e)
		{
			if( this.Text != "" && m_bChangeMoneyFormat )
			{
				if( m_bStartChanged ) return;
				m_bStartChanged = true;

				double iNum = 0;
				try
				{
					iNum = double.Parse(this.Text);
				}
				catch( Exception )
				{
					m_bStartChanged = false;
					return;
				}

				int iLastIdx = this.SelectionStart;
				int iLastLen = this.Text.Length;

				// For example "12345" becomes "12,345" in a culture using commas; n0 also rounds
				// any fraction away.
				this.Text = string.Format( @"{0:n0}", iNum );

				// Moves the caret past added separators: caret 5 in "12345" grows by one character
				// to 6; shrinking text keeps the caret index.
				int iDiffLen = this.Text.Length - iLastLen;

				if( iDiffLen < 0 )
					iDiffLen = 0;

				this.SelectionStart = iLastIdx + iDiffLen;
				m_bStartChanged = false;
			}
		}

		public bool ParseText2Int( ref int iOutNum )
		{
			iOutNum = 0;

			double iNum = 0;
			try
			{
				iNum = double.Parse(this.Text);
			}
			catch( Exception )
			{
				return false;
			}

			// The cast drops any fractional part.
			iOutNum = (int)iNum;

			return true;
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
	}
}
