using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Ginekologia {
	public class Page5 : System.Windows.Forms.UserControl {

		public CheckBox checkBoxLWUW;
		public GroupBox JajnikLewyGroup;
		public Jajnik JajnikLewy;

		public Page5() {
			checkBoxLWUW = new CheckBox();
			checkBoxLWUW.Bounds = new Rectangle(8, 8, 250, 20);
			checkBoxLWUW.Text = "Jajnik lewy widoczny";
			checkBoxLWUW.Checked = true;
			JajnikLewy = new Jajnik();
			JajnikLewy.Location = new Point(8, 20);
			JajnikLewyGroup = new GroupBox();
			JajnikLewyGroup.Bounds = new Rectangle(8, 36, 520, 56);
			JajnikLewyGroup.Text = "Jajnik lewy";
			JajnikLewyGroup.Controls.Add(JajnikLewy);
			Controls.AddRange(new Control[] { checkBoxLWUW, JajnikLewyGroup });
		}
	}
}
