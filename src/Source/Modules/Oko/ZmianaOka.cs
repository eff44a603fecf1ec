/*
 * A user control filled by a single multiline text box that holds up to 1000 characters. The text
 * box is public as Opis so other code can read and set the text.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Oko {
	public class ZmianaOka : System.Windows.Forms.UserControl {
		public System.Windows.Forms.TextBox Opis;

		private System.ComponentModel.Container components = null;

		public ZmianaOka() {
			InitializeComponent();
		}

		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		private void InitializeComponent() {
			this.Opis = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// Opis
			// 
			this.Opis.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Opis.MaxLength = 1000;
			this.Opis.Multiline = true;
			this.Opis.Name = "Opis";
			this.Opis.TabIndex = 0;
			this.Opis.Text = "";
			// 
			// ZmianaOka
			// 
			this.Controls.Add(this.Opis);
			this.Name = "ZmianaOka";
			this.Size = new System.Drawing.Size(216, 188);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
