/*
 * Mirrors Page4 for the other Oczodol, held in OczodolPrawy. It has the same 616 by 632 size and
 * origin, and the public field is filled by the constructor.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Oko {
	public class Page5 : System.Windows.Forms.UserControl {
		public Oczodol OczodolPrawy;

		private System.ComponentModel.Container components = null;

		public Page5() {
			InitializeComponent();
		}

		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			// Base disposal also disposes OczodolPrawy, since InitializeComponent added it to
			// Controls.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.OczodolPrawy = new Oczodol();
			this.SuspendLayout();
			// 
			// OczodolPrawy
			// 
			this.OczodolPrawy.Location = new System.Drawing.Point(0, 0);
			this.OczodolPrawy.Name = "OczodolPrawy";
			this.OczodolPrawy.Size = new System.Drawing.Size(616, 632);
			this.OczodolPrawy.TabIndex = 0;
			// 
			// Page
			// 
			this.Controls.Add(this.OczodolPrawy);
			this.Name = "Page5";
			this.Size = new System.Drawing.Size(616,632);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
