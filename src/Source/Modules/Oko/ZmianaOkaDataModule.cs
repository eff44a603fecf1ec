/*
 * Data module for one focal change: a single description string, empty after Initialize, bound to
 * a ZmianaOka page's Opis box and written to the report as one line.
 */
using System.Windows.Forms;

using Lormebex.Printing;

namespace Lormebex.Oko {
	public class ZmianaOkaDataModule : AbstractDataModule {
		public static readonly string OPIS_KEY = "opis";

		public ZmianaOkaDataModule() {
			name = "ZmianaOka";
		}

		public override void Initialize() {
			base.Initialize();
			this[OPIS_KEY] = "";
		}

		/// <summary>
		/// A new map is built on every call. Any control other than a ZmianaOka gives an empty map,
		/// so GetData and SetData then do nothing.
		/// </summary>
		public override DataMap GetDataMap(Control control) {
			DataMap map = new DataMap(this);

			if (control is ZmianaOka) {
				ZmianaOka page = control as ZmianaOka;
				map.Register(OPIS_KEY, page.Opis, typeof(string));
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
			render.Write(GetString(OPIS_KEY));
			render.NewLine();
			return render;
		}
	}
}
