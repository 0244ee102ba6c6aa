/*
 * Right ovary's other-changes page: a check box that flags the text and a multiline box holding
 * it, both handled by JajnikDataModule's Page7 branch.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Ginekologia {
	public class Page7 : System.Windows.Forms.UserControl {

		public CheckBox JajnikPrawyInneCheck;
		public TextBox JajnikPrawyInne;

		public Page7() {
			JajnikPrawyInneCheck = new CheckBox();
			JajnikPrawyInneCheck.Bounds = new Rectangle(8, 8, 150, 20);
			JajnikPrawyInneCheck.Text = "Inne zmiany";
			JajnikPrawyInne = new TextBox();
			JajnikPrawyInne.Multiline = true;
			JajnikPrawyInne.Bounds = new Rectangle(8, 36, 500, 100);
			Controls.AddRange(new Control[] { JajnikPrawyInneCheck, JajnikPrawyInne });
		}
	}
}
