/*
 * Builds the cervix detail control: dimension and polyp number boxes, a volume box, check boxes,
 * and a change list with its own Selector and Cialko control. A loop over one array places all
 * five number boxes with their labels. The constructor only creates and positions controls; the
 * public fields are read and written elsewhere.
 */
using System.Drawing;
using System.Windows.Forms;
using Lormebex.Common;

namespace Lormebex.Ginekologia {
	public class Szyjka : System.Windows.Forms.UserControl {

		public AbstractDataModule data;
		public CheckBox WymiaryCheck;
		public NumericTextBox WymX;
		public NumericTextBox WymY;
		public NumericTextBox WymZ;
		public TextBox Objetosc;
		public CheckBox LiczneCheck;
		public CheckBox ZmianaCheck;
		public Selector ZmianaSelector;
		public Cialko ZmianaSzyjki;
		public CheckBox PolipCheck;
		public NumericTextBox PolipWymX;
		public NumericTextBox PolipWymY;
		public CheckBox ObecnySluzCheck;

		public Szyjka() {
			WymiaryCheck = new CheckBox();
			WymiaryCheck.Bounds = new Rectangle(0, 0, 200, 20);
			WymiaryCheck.Text = "Wymiary";
			WymX = new NumericTextBox();
			WymY = new NumericTextBox();
			WymZ = new NumericTextBox();
			PolipWymX = new NumericTextBox();
			PolipWymY = new NumericTextBox();
			// Array order sets the layout: indexes 0 to 2 (WymX, WymY, WymZ) form the top row, and
			// 3 to 4 (PolipWymX, PolipWymY) form the polyp row.
			NumericTextBox[] boxes = new NumericTextBox[] { WymX, WymY, WymZ, PolipWymX, PolipWymY };
			for (int i = 0; i < boxes.Length; i++) {
				Label label = new Label();
				// i % 3 * 120 gives the column and i < 3 picks the row; for example, i = 4
				// (PolipWymY) gives x = 120, y = 151, under WymY.
				label.Bounds = new Rectangle(i % 3 * 120, i < 3 ? 27 : 151, 52, 20);
				// Character i of "XYZXY" names the axis, so the labels read X, Y, Z, then X, Y for
				// the polyp.
				label.Text = "XYZXY"[i] + " [mm]";
				boxes[i].AllowFloat = true;
				boxes[i].Bounds = new Rectangle(i % 3 * 120 + 54, i < 3 ? 24 : 148, 56, 20);
				boxes[i].Text = "0";
				Controls.AddRange(new Control[] { label, boxes[i] });
			}
			Label objetoscLabel = new Label();
			objetoscLabel.Bounds = new Rectangle(360, 27, 110, 20);
			objetoscLabel.Text = "Objętość [cm³]";
			// Unlike the five dimension boxes, Objetosc is a plain TextBox rather than a
			// NumericTextBox.
			Objetosc = new TextBox();
			Objetosc.Bounds = new Rectangle(472, 24, 56, 20);
			LiczneCheck = new CheckBox();
			LiczneCheck.Bounds = new Rectangle(0, 56, 400, 20);
			LiczneCheck.Text = "Liczne zmiany hipoechogeniczne";
			ZmianaCheck = new CheckBox();
			ZmianaCheck.Bounds = new Rectangle(0, 90, 110, 20);
			ZmianaCheck.Text = "Ze zmianą";
			ZmianaSelector = new Selector();
			ZmianaSelector.Location = new Point(112, 88);
			ZmianaSzyjki = new Cialko();
			ZmianaSzyjki.Location = new Point(300, 90);
			PolipCheck = new CheckBox();
			PolipCheck.Bounds = new Rectangle(0, 124, 200, 20);
			PolipCheck.Text = "Polip szyjkowy";
			ObecnySluzCheck = new CheckBox();
			ObecnySluzCheck.Bounds = new Rectangle(0, 180, 250, 20);
			ObecnySluzCheck.Text = "Obecny śluz szyjkowy";
			// The number boxes and their labels were already added in the loop; this adds the
			// remaining controls.
			Controls.AddRange(new Control[] { WymiaryCheck, objetoscLabel, Objetosc, LiczneCheck, ZmianaCheck, ZmianaSelector, ZmianaSzyjki, PolipCheck, ObecnySluzCheck });
			Size = new Size(540, 204);
		}
	}
}
