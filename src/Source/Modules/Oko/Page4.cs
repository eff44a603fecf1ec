/*
 * Wraps a single Oczodol control in a page. The constructor builds it at the origin, sized 616 by
 * 632 to fill the page, and exposes it through a public field.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Oko {
	public class Page4 : System.Windows.Forms.UserControl {
		public Oczodol OczodolLewy;
	
		private System.ComponentModel.Container components = null;

		public Page4() {
			InitializeComponent();
		}

		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			// The base call runs after the container is released and also disposes the controls in
			// Controls, OczodolLewy among them.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.OczodolLewy = new Oczodol();
			this.SuspendLayout();
			// 
			// OczodolLewy
			// 
			this.OczodolLewy.Location = new System.Drawing.Point(0, 0);
			this.OczodolLewy.Name = "OczodolLewy";
			this.OczodolLewy.Size = new System.Drawing.Size(616, 632);
			this.OczodolLewy.TabIndex = 0;
			// 
			// Page
			// 
			this.Controls.Add(this.OczodolLewy);
			this.Name = "Page4";
			this.Size = new System.Drawing.Size(616,632);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
