/*
 * xUnit tests that drive the eye form, its data modules and the text renderer together. Some check
 * how values travel between controls and modules. Others check the report text the modules
 * produce, and one checks the whole report from MainForm. Test parallelization is turned off for
 * the whole assembly, so these tests run one at a time.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

using Lormebex;
using Lormebex.Oko;
using Lormebex.Printing;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests {
	public class OkoTests {
		/// <summary>
		/// The drawing area is 1000 pixels tall with a 10-pixel margin on each side, so a width of
		/// 120 leaves 100 pixels for text and forces line wrapping.
		/// </summary>
		private static Render NewRender(int width) {
			return new Render(Graphics.FromImage(new Bitmap(width, 1000)), new Rectangle(10, 10, width - 20, 980));
		}

		[Fact]
		public void RenderWrapsAtSpacesAndNeverAtNoBreakSpace() {
			// A no-break space joins each number to "mm", so a value and its unit must stay on the
			// same line.
			string[] written = { "oś oka: ", "12", "\u00A0mm, głębokość: ", "34", "\u00A0mm, grubość: ", "56", "\u00A0mm, długość: ", "78", "\u00A0mm." };
			Render render = NewRender(120);
			foreach (string piece in written)
				render.Write(piece);
			string text = render.ToString();

			// The three checks are: at least one wrap happened, removing the breaks gives back the
			// exact text that was written, and every break comes straight after an ordinary space.
			Assert.Contains("\n", text);
			Assert.Equal(string.Concat(written), text.Replace("\n", ""));
			for (int i = text.IndexOf('\n'); i >= 0; i = text.IndexOf('\n', i + 1))
				Assert.Equal(' ', text[i - 1]);
		}

		[Fact]
		public void EyeFormShowsDefaultsAndReadsThemBack() {
			OkoDataModule module = new OkoDataModule();
			Oko oko = new Oko();
			module.Initialize();
			// A freshly initialized module must check the first radio button in both groups and
			// leave the zero-valued axis length blank.
			module.SetData(oko);
			Assert.True(((RadioButton) oko.SzklisteGroup.Controls[0]).Checked);
			Assert.True(((RadioButton) oko.SiatkowkaGroup.Controls[0]).Checked);
			Assert.Equal("", oko.OsOka.Text);

			oko.OsOka.Text = "23.5";
			// "abc" cannot be parsed and must read back as 0, while "3,75" goes through the
			// comma-to-dot replacement.
			oko.Glebokosc.Text = "abc";
			oko.Grubosc.Text = "3,75";
			oko.ParaG2.Text = "3";
			((RadioButton) oko.SzklisteGroup.Controls[1]).Checked = true;
			((CheckBox) oko.SzklisteGroup.Controls[2]).Checked = true;
			((CheckBox) oko.SzklisteGroup.Controls[10]).Checked = true;
			oko.ZmianyCheck.Checked = true;
			module.GetData(oko);

			Assert.Equal(23.5, module.GetDouble(OkoDataModule.OS_KEY));
			Assert.Equal(0, module.GetDouble(OkoDataModule.GLEBOKOSC_KEY));
			Assert.Equal(3.75, module.GetDouble(OkoDataModule.GRUBOSC_KEY));
			Assert.Equal("3", module.GetString(OkoDataModule.PARAG2_KEY));
			// Controls[1] is the second radio button, which gives 2. Controls[2] and Controls[10]
			// are the first and fifth check boxes, because text boxes fill the odd indices between
			// them, which gives the mask 0x01 | 0x10.
			Assert.Equal(2, module.GetInt(OkoDataModule.SZKLISTE_KEY));
			Assert.Equal(0x01 | 0x10, module.GetInt(OkoDataModule.SZKLISTE_NIEP_KEY));
			Assert.True(module.GetBool(OkoDataModule.ZMIANY_OB_KEY));
		}

		[Fact]
		public void EyeReportWritesFilledSectionsAndNumberedChanges() {
			OkoDataModule module = new OkoDataModule();
			module.Initialize();
			module[OkoDataModule.OS_KEY] = 23.5;
			module[OkoDataModule.GLEBOKOSC_KEY] = 3.1;
			// Stored as a double, the same as DataMap.Read stores a number field. The expected
			// text prints it as "4".
			module[OkoDataModule.GRUBOSC_KEY] = (double) 4;
			module[OkoDataModule.DLUGOSC_KEY] = 16.2;
			module[OkoDataModule.PARAG2_KEY] = "3";
			module[OkoDataModule.PARA2_KEY] = 0.55;
			// This sets the first and sixth vitreous check boxes, which the expected line shows as
			// the bleeding entry and the free-text "inne" value.
			module[OkoDataModule.SZKLISTE_NIEP_KEY] = 0x01 | 0x20;
			module[OkoDataModule.WYLEWY_KEY] = "drobne";
			module[OkoDataModule.INNE_KEY] = "zwapnienia";
			module[OkoDataModule.ZMIANY_OB_KEY] = true;
			DataList list = module.GetDataList(OkoDataModule.ZMIANA_OKA_KEY);
			list.Add();
			list.Add();
			list[0][ZmianaOkaDataModule.OPIS_KEY] = "pierwsza";
			list[1][ZmianaOkaDataModule.OPIS_KEY] = "druga";
			string text = module.FillRender(NewRender(2000)).ToString();

			Assert.Contains("Biometria oka: oś oka AP: 23.5\u00A0mm, głębokość komory przedniej: 3.1\u00A0mm, grubość soczewki: 4\u00A0mm, długość komory ciała szklistego: 16.2\u00A0mm.\n", text);
			Assert.Contains("\nczęść paracentralna: godzina 3: 0.55\u00A0mm  \n", text);
			// No peripheral thickness is set, so that whole section must be left out.
			Assert.DoesNotContain("obwodowa", text);
			Assert.Contains("echostruktura: jednorodna, wylewy krwawe drobne, zwapnienia\n", text);
			Assert.EndsWith("\n1. pierwsza\n2. druga\n", text);

			// Once all four biometry values are zero, the biometry section must disappear
			// completely.
			module[OkoDataModule.OS_KEY] = module[OkoDataModule.GLEBOKOSC_KEY] = module[OkoDataModule.GRUBOSC_KEY] = module[OkoDataModule.DLUGOSC_KEY] = (double) 0;
			Assert.DoesNotContain("Biometria", module.FillRender(NewRender(2000)).ToString());
		}

		[Fact]
		public void FocalChangesAreAddedPickedAndRemoved() {
			OkoDataModule module = new OkoDataModule();
			Oko oko = new Oko();
			module.Initialize();
			module.SetData(oko);
			// With an empty list of changes, the editor starts disabled.
			Assert.False(oko.ZmianaOka.Enabled);

			oko.ZmianaOkaSelector.Dodaj.PerformClick();
			oko.ZmianaOka.Opis.Text = "pierwsza";
			// The second click must save "pierwsza" into the first entry and clear the editor for
			// the new one.
			oko.ZmianaOkaSelector.Dodaj.PerformClick();
			Assert.Equal("", oko.ZmianaOka.Opis.Text);
			oko.ZmianaOka.Opis.Text = "druga";
			oko.ZmianaOkaSelector.Lista.SelectedIndex = 0;
			Assert.Equal("pierwsza", oko.ZmianaOka.Opis.Text);
			module.GetData(oko);
			// The same DataList instance is checked again after Usun, so the removal must change
			// this list in place.
			DataList list = module.GetDataList(OkoDataModule.ZMIANA_OKA_KEY);
			Assert.Equal(2, list.Count);
			Assert.Equal("pierwsza", list[0].GetString(ZmianaOkaDataModule.OPIS_KEY));
			Assert.Equal("druga", list[1].GetString(ZmianaOkaDataModule.OPIS_KEY));

			oko.ZmianaOkaSelector.Usun.PerformClick();
			Assert.Equal(1, list.Count);
			Assert.Equal("druga", oko.ZmianaOka.Opis.Text);
		}

		[Fact]
		public void ReportHoldsBothEyesAndConclusions() {
			MainForm form = new MainForm();
			form.Page2.OkoLewe.OsOka.Text = "22";
			form.Page3.OkoPrawe.OsOka.Text = "24";
			form.Page6.Wnioski.Text = "bez zmian";
			// Nothing calls GetData here, so MainForm.FillRender has to take the typed values from
			// its pages by itself.
			string text = form.FillRender(NewRender(2000)).ToString();

			Assert.StartsWith("Oko lewe\nBiometria oka: oś oka AP: 22\u00A0mm", text);
			Assert.Contains("\nOko prawe\nBiometria oka: oś oka AP: 24\u00A0mm", text);
			Assert.EndsWith("\nWnioski diagnostyczne: bez zmian\n", text);
		}
	}
}
