/*
 * Uterine-cavity page: a check box that includes the changes in the report, plus a Selector and
 * Cialko control that GinekologiaDataModule ties to its ZMIANY_W_JAMIE_KEY list.
 */
using System.Drawing;
using System.Windows.Forms;
using Lormebex.Common;

namespace Lormebex.Ginekologia {
	public class Page9 : System.Windows.Forms.UserControl {

		public CheckBox ZmianaWJamieCheck;
		public Selector ZmianaWJamieSelector;
		public Cialko ZmianaWJamie;

		public Page9() {
			ZmianaWJamieCheck = new CheckBox();
			ZmianaWJamieCheck.Bounds = new Rectangle(8, 8, 180, 20);
			ZmianaWJamieCheck.Text = "Zmiana w jamie macicy";
			ZmianaWJamieSelector = new Selector();
			ZmianaWJamieSelector.Location = new Point(190, 6);
			ZmianaWJamie = new Cialko();
			ZmianaWJamie.Location = new Point(380, 8);
			Controls.AddRange(new Control[] { ZmianaWJamieCheck, ZmianaWJamieSelector, ZmianaWJamie });
		}
	}
}
