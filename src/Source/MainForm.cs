/*
 * Main window that builds a printed report from its tab pages. Two OkoDataModule instances hold
 * the data for the two eye pages. The constructor loads each module's initial values into its page
 * control. Printing reads the controls back into the modules and then lays out the report through
 * Render. The first toolbar button of the print preview is hooked so that it prints the document
 * directly.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using Lormebex.Oko;
using Lormebex.Printing;

namespace Lormebex {
	public class MainForm : System.Windows.Forms.Form {
		public Page2 Page2;
		public Page3 Page3;
		public Page4 Page4;
		public Page5 Page5;
		public Page6 Page6;
		private System.Windows.Forms.TabControl Strony;
		private System.Windows.Forms.Button Drukuj;
		private System.Drawing.Printing.PrintDocument Dokument;

		private OkoDataModule OkoLeweDane = new OkoDataModule();
		private OkoDataModule OkoPraweDane = new OkoDataModule();

		private System.ComponentModel.Container components = null;

		[STAThread]
		static void Main() {
			Application.Run(new MainForm());
		}

		public MainForm() {
			InitializeComponent();
			// Each module is cleared and then shown in its page control, so the pages start from
			// the module's initial state.
			OkoLeweDane.Initialize();
			OkoLeweDane.SetData(Page2.OkoLewe);
			OkoPraweDane.Initialize();
			OkoPraweDane.SetData(Page3.OkoPrawe);
		}

		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent() {
			this.Page2 = new Page2();
			this.Page3 = new Page3();
			this.Page4 = new Page4();
			this.Page5 = new Page5();
			this.Page6 = new Page6();
			this.Strony = new System.Windows.Forms.TabControl();
			this.Drukuj = new System.Windows.Forms.Button();
			this.Dokument = new System.Drawing.Printing.PrintDocument();
			this.SuspendLayout();
			// 
			// Strony
			// 
			this.Strony.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Strony.Name = "Strony";
			this.Strony.TabIndex = 0;
			AddPage(this.Page2, "Oko lewe");
			AddPage(this.Page3, "Oko prawe");
			AddPage(this.Page4, "Oczodół lewy");
			AddPage(this.Page5, "Oczodół prawy");
			AddPage(this.Page6, "Wnioski");
			// 
			// Drukuj
			// 
			this.Drukuj.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Drukuj.Name = "Drukuj";
			this.Drukuj.Size = new System.Drawing.Size(696, 28);
			this.Drukuj.TabIndex = 1;
			this.Drukuj.Text = "Drukuj";
			this.Drukuj.Click += new System.EventHandler(this.Drukuj_Click);
			// 
			// Dokument
			// 
			this.Dokument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.Dokument_PrintPage);
			// 
			// MainForm
			// 
			this.ClientSize = new System.Drawing.Size(696, 700);
			this.Controls.Add(this.Strony);
			this.Controls.Add(this.Drukuj);
			this.Name = "MainForm";
			this.Text = "Lormebex - USG oczu i oczodołów";
			this.ResumeLayout(false);
		}
		#endregion

		private void AddPage(Control page, string text) {
			TabPage tab = new TabPage(text);
			tab.Controls.Add(page);
			this.Strony.TabPages.Add(tab);
		}

		private void Drukuj_Click(object sender, System.EventArgs e) {
			PrintPreviewDialog dialog = new PrintPreviewDialog();
			dialog.Document = Dokument;
			// Mono's preview has a ToolBar whose print button does not print: the form prints on its click
			foreach (Control control in dialog.Controls) {
				if (control is ToolBar)
					((ToolBar) control).ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.Podglad_ButtonClick);
			}
			dialog.ShowDialog(this);
		}

		private void Podglad_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e) {
			if (e.Button == ((ToolBar) sender).Buttons[0]) {
				// StandardPrintController prints without a progress dialog. Print raises PrintPage
				// again, so the report is rebuilt from the current controls.
				Dokument.PrintController = new StandardPrintController();
				Dokument.Print();
			}
		}

		private void Dokument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e) {
			// the report is laid out in points: the margins come in hundredths of an inch
			Rectangle margins = e.MarginBounds;
			e.Graphics.PageUnit = GraphicsUnit.Point;
			// Example: a margin of 100 hundredths (one inch) becomes 72 points. Integer division
			// truncates, so 85 hundredths gives 61 points.
			FillRender(new Render(e.Graphics, new Rectangle(margins.X * 72 / 100, margins.Y * 72 / 100, margins.Width * 72 / 100, margins.Height * 72 / 100)));
		}

		public Render FillRender(Render render) {
			// Reads the current control contents into the modules first, so the printout shows the
			// latest edits.
			OkoLeweDane.GetData(Page2.OkoLewe);
			OkoPraweDane.GetData(Page3.OkoPrawe);

			render.Font(Render.DefaultBoldFont);
			render.Write("Oko lewe");
			render.NewLine();
			render = OkoLeweDane.FillRender(render);

			render.Font(Render.DefaultBoldFont);
			render.Write("Oko prawe");
			render.NewLine();
			render = OkoPraweDane.FillRender(render);

			// The conclusions and recommendations sections are printed only when their text box is
			// not empty.
			if (Page6.Wnioski.Text != "") {
				render.Font(Render.DefaultBoldFont);
				render.Write("Wnioski diagnostyczne: ");
				render.Font(Render.DefaultFont);
				render.Write(Page6.Wnioski.Text);
				render.NewLine();
			}
			if (Page6.InneZalecenia.Text != "") {
				render.Font(Render.DefaultBoldFont);
				render.Write("Zalecenia: ");
				render.Font(Render.DefaultFont);
				render.Write(Page6.InneZalecenia.Text);
				render.NewLine();
			}
			return render;
		}
	}
}
