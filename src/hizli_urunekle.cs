/*
 * Defines a blank Windows Forms window titled hizli_urunekle that scales by font.
 */
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace FENSAZO
{
	public class hizli_urunekle : Form
	{
		private IContainer components = null;

		public hizli_urunekle()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			// The designer container is released only on explicit disposal, not during
			// finalization.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
			AutoScaleMode = AutoScaleMode.Font;
			Text = "hizli_urunekle";
		}
	}
}
