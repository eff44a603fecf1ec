/*
 * Panel with a multiline conclusions box, two fixed recommendation checkboxes and an "other"
 * checkbox that unlocks a free-text recommendation box. The text boxes are public fields so the
 * hosting form can read and fill them; the checkboxes stay private.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Oko {
	public class Page6 : System.Windows.Forms.UserControl {
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Created disabled; only InneCheck_CheckedChanged turns it on.
		/// </summary>
		public System.Windows.Forms.TextBox InneZalecenia;
		private System.Windows.Forms.CheckBox InneCheck;
		private System.Windows.Forms.CheckBox RezonansCheck;
		private System.Windows.Forms.CheckBox TomografiaCheck;
		private System.Windows.Forms.Label label4;
		public System.Windows.Forms.TextBox Wnioski;
		public System.Windows.Forms.TextBox BadanieWykonalCombo;
		private System.ComponentModel.Container components = null;

		public Page6() {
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
			this.Wnioski = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.InneZalecenia = new System.Windows.Forms.TextBox();
			this.InneCheck = new System.Windows.Forms.CheckBox();
			this.RezonansCheck = new System.Windows.Forms.CheckBox();
			this.TomografiaCheck = new System.Windows.Forms.CheckBox();
			this.label4 = new System.Windows.Forms.Label();
			this.BadanieWykonalCombo = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// Wnioski
			// 
			this.Wnioski.Location = new System.Drawing.Point(120, 0);
			this.Wnioski.MaxLength = 1000;
			this.Wnioski.Multiline = true;
			this.Wnioski.Name = "Wnioski";
			this.Wnioski.Size = new System.Drawing.Size(368, 72);
			this.Wnioski.TabIndex = 1;
			this.Wnioski.Text = "";
			// 
			// label5
			// 
			this.label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label5.Location = new System.Drawing.Point(0, 4);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(112, 23);
			this.label5.TabIndex = 0;
			this.label5.Text = "Wnioski diagnostyczne";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label1.Location = new System.Drawing.Point(0, 84);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 23);
			this.label1.TabIndex = 2;
			this.label1.Text = "Zalecenia";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// InneZalecenia
			// 
			this.InneZalecenia.Enabled = false;
			this.InneZalecenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.InneZalecenia.Location = new System.Drawing.Point(120, 128);
			this.InneZalecenia.MaxLength = 1000;
			this.InneZalecenia.Name = "InneZalecenia";
			this.InneZalecenia.Size = new System.Drawing.Size(368, 20);
			this.InneZalecenia.TabIndex = 6;
			this.InneZalecenia.Text = "";
			// 
			// InneCheck
			// 
			this.InneCheck.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.InneCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.InneCheck.ForeColor = System.Drawing.SystemColors.ControlText;
			this.InneCheck.Location = new System.Drawing.Point(72, 128);
			this.InneCheck.Name = "InneCheck";
			this.InneCheck.Size = new System.Drawing.Size(56, 24);
			this.InneCheck.TabIndex = 5;
			this.InneCheck.Text = "inne";
			this.InneCheck.CheckedChanged += new System.EventHandler(this.InneCheck_CheckedChanged);
			// 
			// RezonansCheck
			// 
			this.RezonansCheck.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.RezonansCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.RezonansCheck.ForeColor = System.Drawing.SystemColors.ControlText;
			this.RezonansCheck.Location = new System.Drawing.Point(72, 104);
			this.RezonansCheck.Name = "RezonansCheck";
			this.RezonansCheck.Size = new System.Drawing.Size(144, 24);
			this.RezonansCheck.TabIndex = 4;
			this.RezonansCheck.Text = "rezonans magnetyczny";
			// 
			// TomografiaCheck
			// 
			this.TomografiaCheck.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.TomografiaCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.TomografiaCheck.ForeColor = System.Drawing.SystemColors.ControlText;
			this.TomografiaCheck.Location = new System.Drawing.Point(72, 80);
			this.TomografiaCheck.Name = "TomografiaCheck";
			this.TomografiaCheck.Size = new System.Drawing.Size(152, 24);
			this.TomografiaCheck.TabIndex = 3;
			this.TomografiaCheck.Text = "tomografia komputerowa";
			// 
			// label4
			// 
			this.label4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label4.Location = new System.Drawing.Point(0, 172);
			this.label4.Name = "label4";
			this.label4.TabIndex = 7;
			this.label4.Text = "Badanie wykonał";
			// 
			// BadanieWykonalCombo
			// 
			this.BadanieWykonalCombo.Enabled = false;
			this.BadanieWykonalCombo.Location = new System.Drawing.Point(104, 168);
			this.BadanieWykonalCombo.MaxLength = 1000;
			this.BadanieWykonalCombo.Multiline = true;
			this.BadanieWykonalCombo.Name = "BadanieWykonalCombo";
			this.BadanieWykonalCombo.Size = new System.Drawing.Size(216, 32);
			this.BadanieWykonalCombo.TabIndex = 8;
			this.BadanieWykonalCombo.Text = "";
			// 
			// Page6
			// 
			this.Controls.Add(this.BadanieWykonalCombo);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.InneZalecenia);
			this.Controls.Add(this.InneCheck);
			this.Controls.Add(this.RezonansCheck);
			this.Controls.Add(this.TomografiaCheck);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.Wnioski);
			this.Controls.Add(this.label5);
			this.Name = "Page6";
			this.Size = new System.Drawing.Size(488, 200);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Mirrors the checkbox on every change; unchecking disables the box but keeps whatever
		/// text it already holds.
		/// </summary>
		private void InneCheck_CheckedChanged(object sender, System.EventArgs e) {
			InneZalecenia.Enabled = InneCheck.Checked;
		}
	}
}
