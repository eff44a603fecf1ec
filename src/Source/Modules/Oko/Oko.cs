/*
 * Builds an eye examination form in code, without a designer file. It has biometry and pachymetry
 * text fields, vitreous and retina groups, a choroid section, and a focal changes area that pairs
 * a list selector with a ZmianaOka editor. Group boxes are 336 pixels wide and sit in two columns,
 * at x 0 and x 344. The order in which buttons are added to a group matters. A DataMap counts a
 * group's children of one type in Controls order, so that order fixes each radio button's number
 * and each check box's bit. Text boxes placed between the buttons are skipped by that type filter.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Oko {
	public class Oko : System.Windows.Forms.UserControl {
		public System.Windows.Forms.TextBox OsOka, Glebokosc, Grubosc, Dlugosc;
		public System.Windows.Forms.TextBox Centralna;
		public System.Windows.Forms.TextBox ParaG1, Para1, ParaG2, Para2, ParaG3, Para3, ParaG4, Para4;
		public System.Windows.Forms.TextBox ObwG1, Obw1, ObwG2, Obw2, ObwG3, Obw3, ObwG4, Obw4;
		public System.Windows.Forms.TextBox ObwG5, Obw5, ObwG6, Obw6, ObwG7, Obw7, ObwG8, Obw8;
		public System.Windows.Forms.GroupBox SzklisteGroup;
		public System.Windows.Forms.TextBox Wylewy, Zapalny, Rozplyw, Odlaczenie, Mety, Inne, SzklisteKoment;
		public System.Windows.Forms.GroupBox SiatkowkaGroup;
		public System.Windows.Forms.TextBox SiatkowkaKoment;
		public System.Windows.Forms.TextBox BlonaGrubosc, BlonaKoment;
		public System.Windows.Forms.CheckBox ZmianyCheck;
		public Lormebex.DataListSelector ZmianaOkaSelector;
		public ZmianaOka ZmianaOka;

		private System.ComponentModel.Container components = null;

		public Oko() {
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
		/// Controls are created top to bottom within each group. Reordering the AddButton calls
		/// changes the stored radio numbers and check box masks.
		/// </summary>
		private void InitializeComponent() {
			this.SuspendLayout();
			// 
			// Biometria
			// 
			GroupBox biometria = AddGroup("Biometria oka (mm)", 0, 0, 120);
			this.OsOka = AddField(biometria, "oś oka AP", 8, 16, 200, 56);
			this.Glebokosc = AddField(biometria, "głębokość komory przedniej", 8, 40, 200, 56);
			this.Grubosc = AddField(biometria, "grubość soczewki", 8, 64, 200, 56);
			this.Dlugosc = AddField(biometria, "długość komory ciała szklistego", 8, 88, 200, 56);
			// 
			// Pachymetria
			// 
			GroupBox pachymetria = AddGroup("Pachymetria - grubość rogówki (mm)", 0, 124, 236);
			this.Centralna = AddField(pachymetria, "część centralna", 8, 16, 120, 56);
			AddLabel(pachymetria, "część paracentralna (godzina, mm)", 8, 40, 320);
			this.ParaG1 = AddField(pachymetria, "godz.", 8, 60, 40, 28);
			this.Para1 = AddTextBox(pachymetria, 80, 60, 56);
			this.ParaG2 = AddField(pachymetria, "godz.", 168, 60, 40, 28);
			this.Para2 = AddTextBox(pachymetria, 240, 60, 56);
			this.ParaG3 = AddField(pachymetria, "godz.", 8, 84, 40, 28);
			this.Para3 = AddTextBox(pachymetria, 80, 84, 56);
			this.ParaG4 = AddField(pachymetria, "godz.", 168, 84, 40, 28);
			this.Para4 = AddTextBox(pachymetria, 240, 84, 56);
			AddLabel(pachymetria, "część obwodowa (godzina, mm)", 8, 112, 320);
			this.ObwG1 = AddField(pachymetria, "godz.", 8, 132, 40, 28);
			this.Obw1 = AddTextBox(pachymetria, 80, 132, 56);
			this.ObwG2 = AddField(pachymetria, "godz.", 168, 132, 40, 28);
			this.Obw2 = AddTextBox(pachymetria, 240, 132, 56);
			this.ObwG3 = AddField(pachymetria, "godz.", 8, 156, 40, 28);
			this.Obw3 = AddTextBox(pachymetria, 80, 156, 56);
			this.ObwG4 = AddField(pachymetria, "godz.", 168, 156, 40, 28);
			this.Obw4 = AddTextBox(pachymetria, 240, 156, 56);
			this.ObwG5 = AddField(pachymetria, "godz.", 8, 180, 40, 28);
			this.Obw5 = AddTextBox(pachymetria, 80, 180, 56);
			this.ObwG6 = AddField(pachymetria, "godz.", 168, 180, 40, 28);
			this.Obw6 = AddTextBox(pachymetria, 240, 180, 56);
			this.ObwG7 = AddField(pachymetria, "godz.", 8, 204, 40, 28);
			this.Obw7 = AddTextBox(pachymetria, 80, 204, 56);
			this.ObwG8 = AddField(pachymetria, "godz.", 168, 204, 40, 28);
			this.Obw8 = AddTextBox(pachymetria, 240, 204, 56);
			// 
			// SzklisteGroup: radio buttons and check boxes in the order of their values
			// 
			this.SzklisteGroup = AddGroup("Ciało szkliste", 344, 0, 212);
			AddButton(SzklisteGroup, new RadioButton(), "jednorodna", 8, 16, 104);
			AddButton(SzklisteGroup, new RadioButton(), "niejednorodna", 112, 16, 120);
			AddButton(SzklisteGroup, new CheckBox(), "wylewy krwawe", 8, 40, 216);
			this.Wylewy = AddTextBox(SzklisteGroup, 228, 40, 100);
			AddButton(SzklisteGroup, new CheckBox(), "cechy stanu zapalnego", 8, 64, 216);
			this.Zapalny = AddTextBox(SzklisteGroup, 228, 64, 100);
			AddButton(SzklisteGroup, new CheckBox(), "rozpływ skrzący", 8, 88, 216);
			this.Rozplyw = AddTextBox(SzklisteGroup, 228, 88, 100);
			AddButton(SzklisteGroup, new CheckBox(), "odłączenie tylne ciała szklistego", 8, 112, 216);
			this.Odlaczenie = AddTextBox(SzklisteGroup, 228, 112, 100);
			AddButton(SzklisteGroup, new CheckBox(), "męty w ciele szklistym", 8, 136, 216);
			this.Mety = AddTextBox(SzklisteGroup, 228, 136, 100);
			AddButton(SzklisteGroup, new CheckBox(), "inne", 8, 160, 216);
			this.Inne = AddTextBox(SzklisteGroup, 228, 160, 100);
			this.SzklisteKoment = AddField(SzklisteGroup, "komentarz", 8, 184, 80, 240);
			// 
			// SiatkowkaGroup
			// 
			this.SiatkowkaGroup = AddGroup("Siatkówka - położenie", 344, 216, 116);
			AddButton(SiatkowkaGroup, new RadioButton(), "prawidłowe", 8, 16, 104);
			AddButton(SiatkowkaGroup, new RadioButton(), "nieprawidłowe", 112, 16, 120);
			AddButton(SiatkowkaGroup, new CheckBox(), "odwarstwienie otworopochodne", 8, 40, 320);
			AddButton(SiatkowkaGroup, new CheckBox(), "odwarstwienie wtórne", 8, 64, 320);
			this.SiatkowkaKoment = AddField(SiatkowkaGroup, "komentarz", 8, 88, 80, 240);
			// 
			// Blona naczyniowa
			// 
			GroupBox blona = AddGroup("Błona naczyniowa", 344, 336, 72);
			this.BlonaGrubosc = AddField(blona, "grubość (mm)", 8, 16, 80, 56);
			this.BlonaKoment = AddField(blona, "komentarz", 8, 40, 80, 240);
			// 
			// Zmiany ogniskowe
			// 
			GroupBox zmiany = AddGroup("Zmiany ogniskowe", 0, 364, 240);
			this.ZmianyCheck = new System.Windows.Forms.CheckBox();
			AddButton(zmiany, this.ZmianyCheck, "zmiany ogniskowe", 8, 16, 200);
			this.ZmianaOkaSelector = new Lormebex.DataListSelector();
			this.ZmianaOkaSelector.Location = new System.Drawing.Point(8, 44);
			zmiany.Controls.Add(this.ZmianaOkaSelector);
			this.ZmianaOka = new ZmianaOka();
			this.ZmianaOka.Location = new System.Drawing.Point(112, 44);
			zmiany.Controls.Add(this.ZmianaOka);
			// 
			// Oko
			// 
			this.Name = "Oko";
			this.Size = new System.Drawing.Size(680, 608);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Adds the group directly to this control and returns it, so callers can fill it.
		/// </summary>
		private GroupBox AddGroup(string text, int x, int y, int height) {
			GroupBox group = new GroupBox();
			group.Location = new Point(x, y);
			group.Size = new Size(336, height);
			group.Text = text;
			this.Controls.Add(group);
			return group;
		}

		private void AddLabel(Control parent, string text, int x, int y, int width) {
			Label label = new Label();
			label.Location = new Point(x, y);
			label.Size = new Size(width, 20);
			label.Text = text;
			parent.Controls.Add(label);
		}

		private TextBox AddTextBox(Control parent, int x, int y, int width) {
			TextBox box = new TextBox();
			box.Location = new Point(x, y);
			box.Size = new Size(width, 20);
			parent.Controls.Add(box);
			return box;
		}

		/// <summary>
		/// The label is placed 3 pixels lower so its text lines up with the text box. The box
		/// starts right where the label's width ends.
		/// </summary>
		private TextBox AddField(Control parent, string text, int x, int y, int labelWidth, int width) {
			AddLabel(parent, text, x, y + 3, labelWidth);
			return AddTextBox(parent, x + labelWidth, y, width);
		}

		/// <summary>
		/// The caller creates the button, so it decides between a radio button and a check box, and
		/// can keep the reference, as with ZmianyCheck.
		/// </summary>
		private void AddButton(Control parent, ButtonBase button, string text, int x, int y, int width) {
			button.Location = new Point(x, y);
			button.Size = new Size(width, 24);
			button.Text = text;
			parent.Controls.Add(button);
		}
	}
}
