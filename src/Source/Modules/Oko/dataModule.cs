using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

using Lormebex.Printing;

namespace Lormebex.Oko {
	/// <summary>
	/// Data module for the eye page: keys, defaults, control bindings and report text.
	/// </summary>
	public class OkoDataModule : AbstractDataModule {
		public static readonly string ZMIANA_OKA_KEY = "ZmianaOka:zmiana";

		public static readonly string OS_KEY = "os";
		public static readonly string GLEBOKOSC_KEY = "gleboko";
		public static readonly string GRUBOSC_KEY = "grub";
		public static readonly string DLUGOSC_KEY = "dlug";

		public static readonly string CENTRALNA_KEY = "central";
		
		public static readonly string PARAG1_KEY = "parag1";
		public static readonly string PARA1_KEY = "para1";
		public static readonly string PARAG2_KEY = "parag2";
		public static readonly string PARA2_KEY = "para2";
		public static readonly string PARAG3_KEY = "parag3";
		public static readonly string PARA3_KEY = "para3";
		public static readonly string PARAG4_KEY = "parag4";
		public static readonly string PARA4_KEY = "para4";

		public static readonly string OBWG1_KEY = "obwg1";
	 	public static readonly string OBW1_KEY = "obw1";
		public static readonly string OBWG2_KEY = "obwg2";
	 	public static readonly string OBW2_KEY = "obw2";
		public static readonly string OBWG3_KEY = "obwg3";
	 	public static readonly string OBW3_KEY = "obw3";
		public static readonly string OBWG4_KEY = "obwg4";
	 	public static readonly string OBW4_KEY = "obw4";
		public static readonly string OBWG5_KEY = "obwg5";
	 	public static readonly string OBW5_KEY = "obw5";
		public static readonly string OBWG6_KEY = "obwg6";
	 	public static readonly string OBW6_KEY = "obw6";
		public static readonly string OBWG7_KEY = "obwg7";
	 	public static readonly string OBW7_KEY = "obw7";
		public static readonly string OBWG8_KEY = "obwg8";
	 	public static readonly string OBW8_KEY = "obw8";

	 	public static readonly string SZKLISTE_KEY = "szkliste";
		public static readonly string SZKLISTE_NIEP_KEY = "szkliste_n";
	 	public static readonly string WYLEWY_KEY = "wylewy";
		public static readonly string ZAPALNY_KEY = "zapalny";
		public static readonly string ROZPLYW_KEY = "rozpl";
	 	public static readonly string ODLACZENIE_KEY = "odlaczen";
		public static readonly string METY_KEY = "mety";
		public static readonly string INNE_KEY = "inne";
	 	public static readonly string SZKLISTE_KOMENT_KEY = "szklist_kom";

	 	public static readonly string SIATKOWKA_KEY = "siatk";
		public static readonly string SIATKOWKA_ODWARSTW_KEY = "siatk_odw";
		public static readonly string SIATKOWKA_KOMENT_KEY = "siakt_kom";

		public static readonly string BLONA_GRUBOSC_KEY = "blona_grub";
		public static readonly string BLONA_KOMENT_KEY = "blona_kom";

		public static readonly string ZMIANY_OB_KEY = "zmiany_ob";

		public OkoDataModule() {
			name = "Oko";
		}

		public override void Initialize() {
			base.Initialize();
			// Holds the focal changes. Each Add creates an initialized ZmianaOkaDataModule.
			this[ZMIANA_OKA_KEY] = new DataList(typeof (ZmianaOkaDataModule));
		
			// Numeric values must be boxed doubles, because DataMap.Write unboxes with (double)
			// and a boxed int throws. Zero shows as an empty box.
			this[OS_KEY] = (double) 0;
			this[GLEBOKOSC_KEY] = (double) 0;
			this[GRUBOSC_KEY] = (double) 0;
			this[DLUGOSC_KEY] = (double) 0;
       
			this[CENTRALNA_KEY] = (double) 0;

			// Hour fields are free text. Only the values beside them are numbers.
			this[PARAG1_KEY] = "";
			this[PARA1_KEY] = (double) 0;
			this[PARAG2_KEY] = "";
			this[PARA2_KEY] = (double) 0;
			this[PARAG3_KEY] = "";
			this[PARA3_KEY] = (double) 0;
			this[PARAG4_KEY] = "";
			this[PARA4_KEY] = (double) 0;

			this[OBWG1_KEY] = "";
			this[OBW1_KEY] = (double) 0;
			this[OBWG2_KEY] = "";
			this[OBW2_KEY] = (double) 0;
			this[OBWG3_KEY] = "";
			this[OBW3_KEY] = (double) 0;
			this[OBWG4_KEY] = "";
			this[OBW4_KEY] = (double) 0;
			this[OBWG5_KEY] = "";
			this[OBW5_KEY] = (double) 0;
			this[OBWG6_KEY] = "";
			this[OBW6_KEY] = (double) 0;
			this[OBWG7_KEY] = "";
			this[OBW7_KEY] = (double) 0;
			this[OBWG8_KEY] = "";
			this[OBW8_KEY] = (double) 0;

			// 1 checks the first radio button ("jednorodna"), and mask 0 leaves every check box
			// clear. Both must be ints for DataMap's (int) cast.
			this[SZKLISTE_KEY] = 1;
			this[SZKLISTE_NIEP_KEY] = 0;
			this[WYLEWY_KEY] = "";
			this[ZAPALNY_KEY] = "";
			this[ROZPLYW_KEY] = "";
			this[ODLACZENIE_KEY] = "";
			this[METY_KEY] = "";
			this[INNE_KEY] = "";
			this[SZKLISTE_KOMENT_KEY] = "";

			// Likewise, 1 selects "prawidłowe" and 0 leaves both detachment boxes clear.
			this[SIATKOWKA_KEY] = 1;
			this[SIATKOWKA_ODWARSTW_KEY] = 0;
			this[SIATKOWKA_KOMENT_KEY] = "";

			this[BLONA_GRUBOSC_KEY] = (double) 0;
			this[BLONA_KOMENT_KEY] = "";

			// Must be a bool to match the CheckBox cast in DataMap.
			this[ZMIANY_OB_KEY] = false;
		}

		/// <summary>
		/// Every key registered here needs a value of the matching type from Initialize, since Set
		/// writes each one to its control.
		/// </summary>
		public override DataMap GetDataMap(Control control) {
			DataMap map = new DataMap(this);

			// Any other control gets an empty map, so Get and Set change nothing.
			if (control is Oko) {
				Oko page = control as Oko;

				// With an editor, the entry holds the whole DataList and DataMap passes it to the
				// selector instead of reading a text box.
				map.Register(ZMIANA_OKA_KEY, page.ZmianaOkaSelector, typeof (ZmianaOkaDataModule), page.ZmianaOka);

				map.Register(OS_KEY, page.OsOka, typeof (double));
				map.Register(GLEBOKOSC_KEY, page.Glebokosc, typeof(double));
				map.Register(GRUBOSC_KEY, page.Grubosc, typeof(double));
				map.Register(DLUGOSC_KEY, page.Dlugosc, typeof(double));

				map.Register(CENTRALNA_KEY, page.Centralna, typeof(double));

				map.Register(PARAG1_KEY, page.ParaG1, typeof(string));
				map.Register(PARA1_KEY, page.Para1, typeof(double));
				map.Register(PARAG2_KEY, page.ParaG2, typeof(string));
				map.Register(PARA2_KEY, page.Para2, typeof(double));
				map.Register(PARAG3_KEY, page.ParaG3, typeof(string));
				map.Register(PARA3_KEY, page.Para3, typeof(double));
				map.Register(PARAG4_KEY, page.ParaG4, typeof(string));
				map.Register(PARA4_KEY, page.Para4, typeof(double));

				map.Register(OBWG1_KEY, page.ObwG1, typeof(string));
				map.Register(OBW1_KEY, page.Obw1, typeof(double));
				map.Register(OBWG2_KEY, page.ObwG2, typeof(string));
				map.Register(OBW2_KEY, page.Obw2, typeof(double));
				map.Register(OBWG3_KEY, page.ObwG3, typeof(string));
				map.Register(OBW3_KEY, page.Obw3, typeof(double));
				map.Register(OBWG4_KEY, page.ObwG4, typeof(string));
				map.Register(OBW4_KEY, page.Obw4, typeof(double));
				map.Register(OBWG5_KEY, page.ObwG5, typeof(string));
				map.Register(OBW5_KEY, page.Obw5, typeof(double));
				map.Register(OBWG6_KEY, page.ObwG6, typeof(string));
				map.Register(OBW6_KEY, page.Obw6, typeof(double));
				map.Register(OBWG7_KEY, page.ObwG7, typeof(string));
				map.Register(OBW7_KEY, page.Obw7, typeof(double));
				map.Register(OBWG8_KEY, page.ObwG8, typeof(string));
				map.Register(OBW8_KEY, page.Obw8, typeof(double));

				// The same group is registered twice. As RadioButton it yields the selected
				// position, and as CheckBox the bit mask. A RadioButton is not a CheckBox, so the
				// two counts stay apart.
				map.Register(SZKLISTE_KEY, page.SzklisteGroup, typeof(RadioButton));
				map.Register(SZKLISTE_NIEP_KEY, page.SzklisteGroup, typeof(CheckBox));
				map.Register(WYLEWY_KEY, page.Wylewy, typeof(string));
				map.Register(ZAPALNY_KEY, page.Zapalny, typeof(string));
				map.Register(ROZPLYW_KEY, page.Rozplyw, typeof(string));
				map.Register(ODLACZENIE_KEY, page.Odlaczenie, typeof(string));
				map.Register(METY_KEY, page.Mety, typeof(string));
				map.Register(INNE_KEY, page.Inne, typeof(string));
				map.Register(SZKLISTE_KOMENT_KEY, page.SzklisteKoment, typeof(string));
			
				// Same split here: the position of "prawidłowe"/"nieprawidłowe" and a two-bit mask
				// of the detachment boxes.
				map.Register(SIATKOWKA_KEY, page.SiatkowkaGroup, typeof(RadioButton));
				map.Register(SIATKOWKA_ODWARSTW_KEY, page.SiatkowkaGroup, typeof(CheckBox));
				map.Register(SIATKOWKA_KOMENT_KEY, page.SiatkowkaKoment, typeof(string));

				map.Register(BLONA_GRUBOSC_KEY, page.BlonaGrubosc, typeof(double));
				map.Register(BLONA_KOMENT_KEY, page.BlonaKoment, typeof(string));

				map.Register(ZMIANY_OB_KEY, page.ZmianyCheck, typeof(bool));
			}

			return map;
		}

		public override void GetData(Control control) {
			DataMap map = GetDataMap(control);
			map.Get();
		}

		public override void SetData(Control control) {
			DataMap map = GetDataMap(control);
			map.Set();
		}

		public override Render FillRender(Render render) {

			//Biometria
			if (!EmptyAll(OS_KEY, GLEBOKOSC_KEY, GRUBOSC_KEY, DLUGOSC_KEY)) {
				// Reached unless EmptyAll holds for all four measurements. The tests show four
				// zeros hide the section.
				render.Font(Render.DefaultBoldFont);
				render.Write("Biometria oka: ");
				
				render.Font(Render.DefaultFont);
				render.Write("oś oka AP: ");
				render.Write(GetDouble(OS_KEY).ToString(CultureInfo.InvariantCulture));
				render.Write("\u00A0mm, głębokość komory przedniej: ");
				render.Write(GetDouble(GLEBOKOSC_KEY).ToString(CultureInfo.InvariantCulture));
				render.Write("\u00A0mm, grubość soczewki: ");
				render.Write(GetDouble(GRUBOSC_KEY).ToString(CultureInfo.InvariantCulture));
                render.Write("\u00A0mm, długość komory ciała szklistego: ");
				render.Write(GetDouble(DLUGOSC_KEY).ToString(CultureInfo.InvariantCulture));
				render.Write("\u00A0mm.");
				render.NewLine();
			}
			
			//Pachymetria
			render.Font(Render.DefaultBoldFont);
			// Unlike biometry, this heading and the central value are always written, so an
			// unfilled central value prints as 0.
			render.Write("Pachymetria - pomiary rogówki");
			render.Font(Render.DefaultFont);
			render.NewLine();
			
			render.Write("Grubość:");
			// Pairs with ResetMargin after the peripheral lines, which keeps the paracentral and
			// peripheral lines inside this margin.
			render.SetMargin();
			render.Write("część centralna: ");
			render.Write(GetDouble(CENTRALNA_KEY).ToString(CultureInfo.InvariantCulture));
			render.Write("\u00A0mm");
			render.NewLine();
			
			// A line appears only when at least one value is non-empty, and an hour whose value is
			// empty is dropped with it. For example, only hour 3 with 0.55 gives "część
			// paracentralna: godzina 3: 0.55 mm  ".
			if (!EmptyAll(PARA1_KEY, PARA2_KEY, PARA3_KEY, PARA4_KEY)) {
				render.Write("część paracentralna: ");
				if (!EmptyVal(PARA1_KEY)) {
					render.Write("godzina " + GetString(PARAG1_KEY));
					render.Write(": " + GetDouble(PARA1_KEY).ToString(CultureInfo.InvariantCulture) + "\u00A0mm  ");
				}
				if (!EmptyVal(PARA2_KEY)) {
					render.Write("godzina " + GetString(PARAG2_KEY));
					render.Write(": " + GetDouble(PARA2_KEY).ToString(CultureInfo.InvariantCulture) + "\u00A0mm  ");
				}
				if (!EmptyVal(PARA3_KEY)) {
					render.Write("godzina " + GetString(PARAG3_KEY));
					render.Write(": " + GetDouble(PARA3_KEY).ToString(CultureInfo.InvariantCulture) + "\u00A0mm  ");
				}
				if (!EmptyVal(PARA4_KEY)) {
					render.Write("godzina " + GetString(PARAG4_KEY));
					render.Write(": " + GetDouble(PARA4_KEY).ToString(CultureInfo.InvariantCulture) + "\u00A0mm  ");
				}
				render.NewLine();
			}

			if (!EmptyAll(OBW1_KEY, OBW2_KEY, OBW3_KEY, OBW4_KEY, OBW5_KEY, OBW6_KEY, OBW7_KEY, OBW8_KEY)) {
				render.Write("część obwodowa: ");
				if (!EmptyVal(OBW1_KEY)) {
					render.Write("godzina " + GetString(OBWG1_KEY));
					render.Write(": " + GetDouble(OBW1_KEY).ToString(CultureInfo.InvariantCulture) + "\u00A0mm  ");
				}
				if (!EmptyVal(OBW2_KEY)) {
					render.Write("godzina " + GetString(OBWG2_KEY));
					render.Write(": " + GetDouble(OBW2_KEY).ToString(CultureInfo.InvariantCulture) + "\u00A0mm  ");
				}
				if (!EmptyVal(OBW3_KEY)) {
					render.Write("godzina " + GetString(OBWG3_KEY));
					render.Write(": " + GetDouble(OBW3_KEY).ToString(CultureInfo.InvariantCulture) + "\u00A0mm  ");
				}
				if (!EmptyVal(OBW4_KEY)) {
					render.Write("godzina " + GetString(OBWG4_KEY));
					render.Write(": " + GetDouble(OBW4_KEY).ToString(CultureInfo.InvariantCulture) + "\u00A0mm  ");
				}
				if (!EmptyVal(OBW5_KEY)) {
					render.Write("godzina " + GetString(OBWG5_KEY));
					render.Write(": " + GetDouble(OBW5_KEY).ToString(CultureInfo.InvariantCulture) + "\u00A0mm  ");
				}
				if (!EmptyVal(OBW6_KEY)) {
					render.Write("godzina " + GetString(OBWG6_KEY));
					render.Write(": " + GetDouble(OBW6_KEY).ToString(CultureInfo.InvariantCulture) + "\u00A0mm  ");
				}
				if (!EmptyVal(OBW7_KEY)) {
					render.Write("godzina " + GetString(OBWG7_KEY));
					render.Write(": " + GetDouble(OBW7_KEY).ToString(CultureInfo.InvariantCulture) + "\u00A0mm  ");
				}
				if (!EmptyVal(OBW8_KEY)) {
					render.Write("godzina " + GetString(OBWG8_KEY));
					render.Write(": " + GetDouble(OBW8_KEY).ToString(CultureInfo.InvariantCulture) + "\u00A0mm  ");
				}

				render.NewLine();
			}
			
			render.ResetMargin();
			
			// Ciało szkliste
			render.Font(Render.DefaultBoldFont);
			render.Write("Ciało szkliste: ");
			render.Font(Render.DefaultFont);
			render.Write("echostruktura: ");

			// Values follow the radio order: 1 is uniform and 2 is non-uniform. 0 (none selected)
			// writes nothing after the label.
			int szkliste = GetInt(SZKLISTE_KEY);
			if (szkliste == 1)
				render.Write("jednorodna");
			if (szkliste == 2) 
				render.Write("niejednorodna");
			
			szkliste = GetInt(SZKLISTE_NIEP_KEY);
			// Any abnormality underlines the whole list, and the default font is restored after
			// the last entry.
			if (szkliste != 0)
				render.Font(Render.DefaultUnderlineFont);

			// (x | bit) == x tests that the bit is set. Bits follow the check box order from 0x01
			// to 0x20, so 0x21 writes the first entry and the "inne" text.
			if ((szkliste | 0x01) == szkliste)
				render.Write(", wylewy krwawe " + GetString(WYLEWY_KEY));
			if ((szkliste | 0x02) == szkliste)
				render.Write(", cechy stanu zapalnego " + GetString(ZAPALNY_KEY));
			if ((szkliste | 0x04) == szkliste)
				render.Write(", rozpływ skrzący " + GetString(ROZPLYW_KEY));
			if ((szkliste | 0x08) == szkliste)
				render.Write(", odłączenie tylne ciała szklistego " + GetString(ODLACZENIE_KEY));
			if ((szkliste | 0x10) == szkliste)
				render.Write(", męty w ciele szklistym " + GetString(METY_KEY));
			// "inne" writes only its free text, with no label.
			if ((szkliste | 0x20) == szkliste)
				render.Write(", " + GetString(INNE_KEY));

			render.Font(Render.DefaultFont);
			render.NewLine();

			if (!EmptyVal(SZKLISTE_KOMENT_KEY)) {
				render.Write(GetString(SZKLISTE_KOMENT_KEY));
				render.NewLine();
			}

			// Siatkówka
			render.Font(Render.DefaultBoldFont);
			render.Write("Siatkówka: ");
			render.Font(Render.DefaultFont);

			int siatkowka = GetInt(SIATKOWKA_KEY);
			render.Write("położenie: ");
			if (siatkowka == 1)
				render.Write("prawidłowe");
			// Only the word "nieprawidłowe" is underlined.
			if (siatkowka == 2) {
				render.Font(Render.DefaultUnderlineFont);
				render.Write("nieprawidłowe");
				render.Font(Render.DefaultFont);
			}
		
			// 0x01 and 0x02 are the two detachment boxes, in their order in SiatkowkaGroup.
			siatkowka = GetInt(SIATKOWKA_ODWARSTW_KEY);
			if ((siatkowka | 0x01) == siatkowka)
				render.Write(", odwarstwienie otworopochodne");
			if ((siatkowka | 0x02) == siatkowka)
				render.Write(", odwarstwienie wtórne");

			if (!EmptyVal(SIATKOWKA_KOMENT_KEY))
				render.Write(", " + GetString(SIATKOWKA_KOMENT_KEY));

			render.NewLine();

			// Blona naczyniowa oka
			render.Font(Render.DefaultBoldFont);
			render.Write("Błona naczyniowa: ");
			render.Font(Render.DefaultFont);
			render.Write("grubość: ");
			render.Write(GetDouble(BLONA_GRUBOSC_KEY).ToString(CultureInfo.InvariantCulture));
			render.Write("\u00A0mm");

			if (!EmptyVal(BLONA_KOMENT_KEY))
				render.Write(", " + GetString(BLONA_KOMENT_KEY));

			render.NewLine();

			//zmiany
			if (GetBool(ZMIANY_OB_KEY)) {
				// Reached only when the check box is ticked. A filled list is not printed
				// otherwise.
				render.Font(Render.DefaultUnderlineFont);
				render.Write("Zmiany_ogniskowe: ");
				render.Font(Render.DefaultFont);
                render.NewLine();
				DataList list = GetDataList(ZMIANA_OKA_KEY);
				// Numbers start at 1 while the list index starts at 0. Each item is written inside
				// the margin and ends its own line.
				for (int i = 1; i <= list.Count; ++i) {
					render.Write(i + ". ");
					render.SetMargin();
					// The render returned by the item is the one used from here on.
					render = list[i - 1].FillRender(render);
					render.ResetMargin();
				}
			}
			return render;
		}
	}
}
