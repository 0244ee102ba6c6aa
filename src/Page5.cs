/*
 * Left-ovary page: a visibility check box plus a Jajnik control inside a group box, both handled
 * by the Page5 branch of JajnikDataModule.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Ginekologia {
	public class Page5 : System.Windows.Forms.UserControl {

		public CheckBox checkBoxWidacLW;
		public GroupBox JajnikLewyGroup;
		public Jajnik JajnikLewy;

		public Page5() {
			checkBoxWidacLW = new CheckBox();
			checkBoxWidacLW.Bounds = new Rectangle(8, 8, 250, 20);
			checkBoxWidacLW.Text = "Jajnik lewy widoczny";
			// Starts checked, matching the ovary module's default of visible.
			checkBoxWidacLW.Checked = true;
			JajnikLewy = new Jajnik();
			JajnikLewy.Location = new Point(8, 20);
			JajnikLewyGroup = new GroupBox();
			JajnikLewyGroup.Bounds = new Rectangle(8, 36, 520, 56);
			JajnikLewyGroup.Text = "Jajnik lewy";
			JajnikLewyGroup.Controls.Add(JajnikLewy);
			Controls.AddRange(new Control[] { checkBoxWidacLW, JajnikLewyGroup });
		}
	}
}
