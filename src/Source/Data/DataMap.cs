/*
 * Links module keys to form controls so values can be copied both ways: Get reads every registered
 * control into the module, and Set writes module values back into the controls. Each entry's
 * registered type decides the conversion. It can be a number, text, a check box flag, a list
 * editor, or a count of child buttons inside a group box. Entries are handled in the order they
 * were registered.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;

namespace Lormebex {
	public class DataMap {
		private AbstractDataModule module;
		private ArrayList entries = new ArrayList();

		private class Entry {
			public string Key;
			public Control Control;
			public Type Type;
			public Control Editor;
		}

		public DataMap(AbstractDataModule module) {
			this.module = module;
		}

		public void Register(string key, Control control, Type type) {
			Register(key, control, type, null);
		}

		/// <summary>
		/// A non-null editor marks the control as a DataListSelector whose value is a DataList
		/// rather than a single value.
		/// </summary>
		public void Register(string key, Control control, Type type, Control editor) {
			Entry entry = new Entry();
			entry.Key = key;
			entry.Control = control;
			entry.Type = type;
			entry.Editor = editor;
			entries.Add(entry);
		}

		public void Get() {
			foreach (Entry entry in entries)
				module[entry.Key] = Read(entry);
		}

		public void Set() {
			foreach (Entry entry in entries)
				Write(entry, module[entry.Key]);
		}

		private object Read(Entry entry) {
			if (entry.Editor != null)
				return ((DataListSelector) entry.Control).Store();
			if (entry.Type == typeof(double)) {
				double val;
				// A comma is accepted as the decimal mark, so "3,75" reads as 3.75. Text that does
				// not parse, including an empty box, leaves val at 0 because TryParse sets its
				// output to 0 on failure.
				double.TryParse(entry.Control.Text.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out val);
				return val;
			}
			if (entry.Type == typeof(string))
				return entry.Control.Text;
			if (entry.Type == typeof(bool))
				return ((CheckBox) entry.Control).Checked;

			// a group box: the number of its checked radio button, or the mask of its check boxes
			int result = 0;
			int n = 0;
			// Only children of the registered type are counted, in Controls order. If the type is
			// CheckBox and the first and fifth matching boxes are checked, the result is 0x01 |
			// 0x10 = 17. A radio group yields the 1-based position of the checked button, or 0 if
			// none is checked.
			foreach (Control c in entry.Control.Controls) {
				if (!entry.Type.IsInstanceOfType(c))
					continue;
				++n;
				if (c is RadioButton && ((RadioButton) c).Checked)
					result = n;
				if (c is CheckBox && ((CheckBox) c).Checked)
					result |= 1 << (n - 1);
			}
			return result;
		}

		private void Write(Entry entry, object val) {
			if (entry.Editor != null) {
				((DataListSelector) entry.Control).Bind((DataList) val, entry.Editor);
			} else if (entry.Type == typeof(double)) {
				// Zero is shown as an empty box, which Read turns back into 0, so an unfilled
				// number stays blank across a save and reload.
				entry.Control.Text = (double) val == 0 ? "" : ((double) val).ToString(CultureInfo.InvariantCulture);
			} else if (entry.Type == typeof(string)) {
				entry.Control.Text = (string) val;
			} else if (entry.Type == typeof(bool)) {
				((CheckBox) entry.Control).Checked = (bool) val;
			} else {
				int n = 0;
				// Uses the same counting as Read. Because << binds tighter than &, each box tests
				// bit n-1, and a radio value of 0 unchecks every button.
				foreach (Control c in entry.Control.Controls) {
					if (!entry.Type.IsInstanceOfType(c))
						continue;
					++n;
					if (c is RadioButton)
						((RadioButton) c).Checked = (int) val == n;
					if (c is CheckBox)
						((CheckBox) c).Checked = ((int) val & 1 << (n - 1)) != 0;
				}
			}
		}
	}
}
