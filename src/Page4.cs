/*
 * Right-ovary page: a visibility check box plus a Jajnik control inside a group box, both handled
 * by the Page4 branch of JajnikDataModule.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Ginekologia {
	public class Page4 : System.Windows.Forms.UserControl {

		public CheckBox checkBoxWidacPR;
		public GroupBox JajnikPrawyGroup;
		public Jajnik JajnikPrawy;

		public Page4() {
			checkBoxWidacPR = new CheckBox();
			checkBoxWidacPR.Bounds = new Rectangle(8, 8, 250, 20);
			checkBoxWidacPR.Text = "Jajnik prawy widoczny";
			// Starts checked, matching the ovary module's default of visible.
			checkBoxWidacPR.Checked = true;
			JajnikPrawy = new Jajnik();
			// This location is relative to the group box that holds the Jajnik.
			JajnikPrawy.Location = new Point(8, 20);
			JajnikPrawyGroup = new GroupBox();
			JajnikPrawyGroup.Bounds = new Rectangle(8, 36, 520, 56);
			JajnikPrawyGroup.Text = "Jajnik prawy";
			JajnikPrawyGroup.Controls.Add(JajnikPrawy);
			Controls.AddRange(new Control[] { checkBoxWidacPR, JajnikPrawyGroup });
		}
	}
}
