using System.Drawing;
using System.Windows.Forms;
using Lormebex.Common;

namespace Lormebex.Ginekologia {
	public class Page3 : System.Windows.Forms.UserControl {

		/// <summary>
		/// UpBorder starts at 1: a second cervix is allowed only while PodwojnaRadio is checked.
		/// </summary>
		public Selector SzyjkaSelector;
		public Szyjka Szyjka;

		public Page3() {
			SzyjkaSelector = new Selector();
			SzyjkaSelector.Location = new Point(8, 8);
			SzyjkaSelector.UpBorder = 1;
			Szyjka = new Szyjka();
			Szyjka.Location = new Point(8, 40);
			Controls.AddRange(new Control[] { SzyjkaSelector, Szyjka });
		}
	}
}
