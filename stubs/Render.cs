// Stand-in for the program's report renderer (Lormebex.Printing): writes the report as plain text.
using System.Collections;
using System.Text;

namespace Lormebex.Printing {
	public class Render {
		public static readonly System.Drawing.Font DefaultFont = System.Drawing.SystemFonts.DefaultFont;
		public static readonly System.Drawing.Font DefaultUnderlineFont = new System.Drawing.Font(DefaultFont, System.Drawing.FontStyle.Underline);

		private StringBuilder text = new StringBuilder();
		private Stack margins = new Stack();
		private int margin;
		private int column;
		private bool lineStart = true;

		public void Font(System.Drawing.Font font) {
		}

		public void Write(string s) {
			if (lineStart) {
				text.Append(' ', margin);
				column = margin;
				lineStart = false;
			}
			text.Append(s);
			column += s.Length;
		}

		public void NewLine() {
			text.Append('\n');
			lineStart = true;
		}

		public void SetMargin() {
			margins.Push(margin);
			margin = column;
		}

		public void ResetMargin() {
			margin = (int) margins.Pop();
		}

		public override string ToString() {
			return text.ToString();
		}
	}
}
