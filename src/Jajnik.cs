/*
 * Lays out one ovary's controls: a check box, a Selector and a Cialko detail control. ConnectData
 * ties the Selector to the CIALKO_KEY list of the module it is given.
 */
using System.Drawing;
using System.Windows.Forms;
using Lormebex.Common;

namespace Lormebex.Ginekologia {
	public class Jajnik : System.Windows.Forms.UserControl, IDataControl {

		public CheckBox CialkoCheck;
		public Selector CialkoSelector;
		public Cialko Cialko;

		public Jajnik() {
			CialkoCheck = new CheckBox();
			CialkoCheck.Bounds = new Rectangle(0, 2, 110, 20);
			CialkoCheck.Text = "Ciałko żółte";
			CialkoSelector = new Selector();
			CialkoSelector.Location = new Point(112, 0);
			Cialko = new Cialko();
			Cialko.Location = new Point(300, 2);
			Controls.AddRange(new Control[] { CialkoCheck, CialkoSelector, Cialko });
			Size = new Size(500, 28);
		}

		public void ConnectData(AbstractDataModule data) {
			// data must be an ovary module, because its CIALKO_KEY value is cast to DataList and
			// new items are created as CialkoDataModule.
			CialkoSelector.Connect(Cialko, typeof(CialkoDataModule), data, (DataList) data[JajnikDataModule.CIALKO_KEY]);
		}
	}
}
