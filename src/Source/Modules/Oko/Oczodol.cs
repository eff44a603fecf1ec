/*
 * A fixed-size user control with no child controls. It sets only its name and size, and disposes
 * its component container if one exists.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Oko {
	public class Oczodol : System.Windows.Forms.UserControl {
		private System.ComponentModel.Container components = null;

		public Oczodol() {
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
			this.Name = "Oczodol";
			this.Size = new System.Drawing.Size(616, 632);
		}
		#endregion
	}
}
