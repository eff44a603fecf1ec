using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Oko {
	public class Page3 : System.Windows.Forms.UserControl {
		public Oko OkoPrawe;
	
		private System.ComponentModel.Container components = null;

		public Page3() {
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
			this.OkoPrawe = new Oko();
			this.SuspendLayout();
			// 
			// OkoPrawe
			// 
			this.OkoPrawe.Location = new System.Drawing.Point(0, 0);
			this.OkoPrawe.Name = "OkoPrawe";
			this.OkoPrawe.Size = new System.Drawing.Size(680, 608);
			this.OkoPrawe.TabIndex = 0;
			// 
			// Page
			// 
			this.Controls.Add(this.OkoPrawe);
			this.Name = "Page3";
			this.Size = new System.Drawing.Size(680,608);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
