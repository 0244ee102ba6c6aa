using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Ginekologia {
	public class Page8 : System.Windows.Forms.UserControl {

		public CheckBox JajniLewyCheck;
		public TextBox JajnikLewyInne;

		public Page8() {
			JajniLewyCheck = new CheckBox();
			JajniLewyCheck.Bounds = new Rectangle(8, 8, 150, 20);
			JajniLewyCheck.Text = "Inne zmiany";
			JajnikLewyInne = new TextBox();
			JajnikLewyInne.Multiline = true;
			JajnikLewyInne.Bounds = new Rectangle(8, 36, 500, 100);
			Controls.AddRange(new Control[] { JajniLewyCheck, JajnikLewyInne });
		}
	}
}
