using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Oko {
	public class Page2 : System.Windows.Forms.UserControl {
		public Oko OkoLewe;
	
		private System.ComponentModel.Container components = null;

		public Page2() {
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
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.OkoLewe = new Oko();
			this.SuspendLayout();
			// 
			// OkoLewe
			// 
			this.OkoLewe.Location = new System.Drawing.Point(0, 0);
			this.OkoLewe.Name = "OkoLewe";
			this.OkoLewe.Size = new System.Drawing.Size(680, 608);
			this.OkoLewe.TabIndex = 0;
			// 
			// Page
			// 
			this.Controls.Add(this.OkoLewe);
			this.Name = "Page2";
			this.Size = new System.Drawing.Size(680,608);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
