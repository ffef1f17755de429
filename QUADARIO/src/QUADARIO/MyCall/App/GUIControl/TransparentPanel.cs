using System.Windows.Forms;
using System.ComponentModel;

namespace QUADARIO.MyCall.App.GUIControl
{
	/// <summary>
	/// Panel with a transparent background.
	/// </summary>
	public class TransparentPanel : System.Windows.Forms.Panel
	{
		private System.ComponentModel.IContainer components;

		public TransparentPanel()
		{
		}

		public TransparentPanel(System.ComponentModel.IContainer container)
		{
			// Registering with the container lets it dispose the panel with the rest of its
			// components.
			container.Add(this);
		}

		protected override System.Windows.Forms.CreateParams CreateParams
		{
			get
			{
				CreateParams cp = base.CreateParams;

				// 부모의 배경색이 투명색으로 보일 수 있게 WS_EX_TRANSPARENT를 세팅
				cp.ExStyle |= 0x20;		// WS_EX_TRANSPARENT

				return cp;
			}
		}

		/// <summary>
		/// Skipping the background paint keeps what lies below visible; painting it would cover it
		/// with BackColor.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
			// Nothing.
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null)){
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
