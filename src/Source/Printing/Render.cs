/*
 * Lays out text word by word on a Graphics within a rectangle and wraps at the right edge. Write
 * splits the text into pieces that each end at a space and buffers them with their fonts. Flush
 * measures the buffered word and wraps if it would overflow, then draws each piece and records it
 * in a plain-text copy. SetMargin indents following lines to the current position, and ToString
 * flushes and returns what was drawn.
 */
using System.Collections;
using System.Drawing;
using System.Text;

namespace Lormebex.Printing {
	public class Render {
		public static readonly Font DefaultFont = new Font(FontFamily.GenericSansSerif, 10);
		public static readonly Font DefaultBoldFont = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold);
		public static readonly Font DefaultUnderlineFont = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Underline);

		private Graphics graphics;
		private Rectangle bounds;
		private Font font = DefaultFont;
		private StringFormat format = new StringFormat(StringFormat.GenericTypographic);
		private StringBuilder text = new StringBuilder();
		private float x, y, margin;
		// the word being written, up to its space: its pieces and their fonts
		private ArrayList pieces = new ArrayList();
		private ArrayList fonts = new ArrayList();

		public Render(Graphics graphics, Rectangle bounds) {
			this.graphics = graphics;
			this.bounds = bounds;
			format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
			x = margin = bounds.Left;
			y = bounds.Top;
		}

		public void Font(Font font) {
			this.font = font;
		}

		// Writes from the current position; a full line wraps at an ordinary space, and a line break of the text starts a new line.
		public void Write(string text) {
			string[] lines = text.Replace("\r", "").Split('\n');
			for (int i = 0; i < lines.Length; ++i) {
				if (i > 0)
					NewLine();
				int start = 0;
				while (start < lines[i].Length) {
					// end is the index just past the next space, or 0 when there is none. The last
					// word stays buffered, so a following Write in another font can continue it.
					int end = lines[i].IndexOf(' ', start) + 1;
					pieces.Add(lines[i].Substring(start, (end == 0 ? lines[i].Length : end) - start));
					fonts.Add(font);
					if (end == 0)
						break;
					Flush();
					start = end;
				}
			}
		}

		private void Flush() {
			float width = 0;
			for (int i = 0; i < pieces.Count; ++i)
				width += Measure(i < pieces.Count - 1 ? (string) pieces[i] : ((string) pieces[i]).TrimEnd(' '), (Font) fonts[i]);
			// A word wider than the line is drawn anyway when it already starts at the margin,
			// rather than being wrapped onto an empty line. Trailing spaces are left out of the
			// fit.
			if (x > margin && x + width > bounds.Right)
				Wrap();
			for (int i = 0; i < pieces.Count; ++i) {
				graphics.DrawString((string) pieces[i], (Font) fonts[i], Brushes.Black, x, y, format);
				x += Measure((string) pieces[i], (Font) fonts[i]);
				text.Append(pieces[i]);
			}
			pieces.Clear();
			fonts.Clear();
		}

		private float Measure(string piece, Font font) {
			return graphics.MeasureString(piece, font, PointF.Empty, format).Width;
		}

		private void Wrap() {
			x = margin;
			y += graphics.MeasureString("X", font).Height;
			text.Append("\n");
		}

		public void NewLine() {
			Flush();
			Wrap();
		}

		public void SetMargin() {
			Flush();
			margin = x;
		}

		public void ResetMargin() {
			if (x == margin)
				x = bounds.Left;
			margin = bounds.Left;
		}

		public override string ToString() {
			Flush();
			return text.ToString();
		}
	}
}
