/*
 * Stores a module's values in a key-to-object table and leaves subclasses to move them to and from
 * a form control and onto a printed page. The typed getters cast the stored object directly, so a
 * missing key fails for the value-type getters.
 */
using System.Collections;
using System.Windows.Forms;

using Lormebex.Printing;

namespace Lormebex {
	public abstract class AbstractDataModule {
		protected string name;
		private Hashtable values = new Hashtable();

		public object this[string key] {
			get { return values[key]; }
			set { values[key] = value; }
		}

		public virtual void Initialize() {
			values.Clear();
		}

		public abstract DataMap GetDataMap(Control control);
		public abstract void GetData(Control control);
		public abstract void SetData(Control control);
		public abstract Render FillRender(Render render);

		public double GetDouble(string key) {
			return (double) this[key];
		}

		public int GetInt(string key) {
			return (int) this[key];
		}

		public string GetString(string key) {
			return (string) this[key];
		}

		public bool GetBool(string key) {
			return (bool) this[key];
		}

		public DataList GetDataList(string key) {
			return (DataList) this[key];
		}

		public bool EmptyVal(string key) {
			object val = this[key];
			// Equals on a boxed value also compares its type, so a double 0 and an int 0 each need
			// their own check.
			return val == null || val.Equals("") || val.Equals((double) 0) || val.Equals(0) || val.Equals(false);
		}

		/// <summary>
		/// Returns true when no keys are passed.
		/// </summary>
		public bool EmptyAll(params string[] keys) {
			foreach (string key in keys) {
				if (!EmptyVal(key))
					return false;
			}
			return true;
		}
	}
}
