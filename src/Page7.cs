using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Ginekologia {
	public class Page7 : System.Windows.Forms.UserControl {

		public CheckBox JajniPrawyCheck;
		public TextBox JajnikPrawyInne;

		public Page7() {
			JajniPrawyCheck = new CheckBox();
			JajniPrawyCheck.Bounds = new Rectangle(8, 8, 150, 20);
			JajniPrawyCheck.Text = "Inne zmiany";
			JajnikPrawyInne = new TextBox();
			JajnikPrawyInne.Multiline = true;
			JajnikPrawyInne.Bounds = new Rectangle(8, 36, 500, 100);
			Controls.AddRange(new Control[] { JajniPrawyCheck, JajnikPrawyInne });
		}
	}
}
