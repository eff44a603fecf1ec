/*
 * A list box with add and remove buttons that pages through the items of a DataList, showing one
 * item at a time in a shared editor control. Bind sets the list and editor and selects the first
 * item. Each selection change first saves the shown item from the editor through Store, then loads
 * the new one. Callers should call Store before reading the list so the last edits are kept.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex {
	public class DataListSelector : System.Windows.Forms.UserControl {
		public System.Windows.Forms.ListBox Lista;
		public System.Windows.Forms.Button Dodaj;
		public System.Windows.Forms.Button Usun;

		private DataList list;
		private Control editor;
		private AbstractDataModule shown;

		private System.ComponentModel.Container components = null;

		public DataListSelector() {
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
			this.Lista = new System.Windows.Forms.ListBox();
			this.Dodaj = new System.Windows.Forms.Button();
			this.Usun = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// Lista
			// 
			this.Lista.Location = new System.Drawing.Point(0, 0);
			this.Lista.Name = "Lista";
			this.Lista.Size = new System.Drawing.Size(96, 132);
			this.Lista.TabIndex = 0;
			this.Lista.SelectedIndexChanged += new System.EventHandler(this.Lista_SelectedIndexChanged);
			// 
			// Dodaj
			// 
			this.Dodaj.Location = new System.Drawing.Point(0, 136);
			this.Dodaj.Name = "Dodaj";
			this.Dodaj.Size = new System.Drawing.Size(96, 24);
			this.Dodaj.TabIndex = 1;
			this.Dodaj.Text = "Dodaj";
			this.Dodaj.Click += new System.EventHandler(this.Dodaj_Click);
			// 
			// Usun
			// 
			this.Usun.Enabled = false;
			this.Usun.Location = new System.Drawing.Point(0, 164);
			this.Usun.Name = "Usun";
			this.Usun.Size = new System.Drawing.Size(96, 24);
			this.Usun.TabIndex = 2;
			this.Usun.Text = "Usuń";
			this.Usun.Click += new System.EventHandler(this.Usun_Click);
			// 
			// DataListSelector
			// 
			this.Controls.Add(this.Lista);
			this.Controls.Add(this.Dodaj);
			this.Controls.Add(this.Usun);
			this.Name = "DataListSelector";
			this.Size = new System.Drawing.Size(96, 188);
			this.ResumeLayout(false);
		}
		#endregion

		public void Bind(DataList list, Control editor) {
			this.list = list;
			this.editor = editor;
			shown = null;
			Fill(0);
		}

		public DataList Store() {
			if (shown != null)
				shown.GetData(editor);
			return list;
		}

		private void Fill(int index) {
			Lista.Items.Clear();
			for (int i = 1; i <= list.Count; ++i)
				Lista.Items.Add(i);
			// Clamps a too-large index to the last item. With an empty list this gives -1, which
			// clears the selection.
			if (index >= list.Count)
				index = list.Count - 1;
			// selecting an item shows it through SelectedIndexChanged; with none there is no change to report
			Lista.SelectedIndex = index;
			if (index < 0)
				ShowItem(index);
		}

		private void ShowItem(int index) {
			Store();
			shown = index < 0 ? null : list[index];
			if (shown != null)
				shown.SetData(editor);
			editor.Enabled = shown != null;
			Usun.Enabled = shown != null;
		}

		private void Lista_SelectedIndexChanged(object sender, System.EventArgs e) {
			ShowItem(Lista.SelectedIndex);
		}

		private void Dodaj_Click(object sender, System.EventArgs e) {
			list.Add();
			Fill(list.Count - 1);
		}

		private void Usun_Click(object sender, System.EventArgs e) {
			int index = Lista.SelectedIndex;
			// Clears shown first, so the ShowItem reached through the refilled list does not save
			// the editor into the removed item.
			shown = null;
			list.RemoveAt(index);
			Fill(index);
		}
	}
}
