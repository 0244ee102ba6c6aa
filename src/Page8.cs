/*
 * Left ovary's other-changes page: a check box that flags the text and a multiline box holding it,
 * both handled by JajnikDataModule's Page8 branch.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Ginekologia {
	public class Page8 : System.Windows.Forms.UserControl {

		public CheckBox JajnikLewyInneCheck;
		public TextBox JajnikLewyInne;

		public Page8() {
			JajnikLewyInneCheck = new CheckBox();
			JajnikLewyInneCheck.Bounds = new Rectangle(8, 8, 150, 20);
			JajnikLewyInneCheck.Text = "Inne zmiany";
			JajnikLewyInne = new TextBox();
			JajnikLewyInne.Multiline = true;
			JajnikLewyInne.Bounds = new Rectangle(8, 36, 500, 100);
			Controls.AddRange(new Control[] { JajnikLewyInneCheck, JajnikLewyInne });
		}
	}
}
