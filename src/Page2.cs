/*
 * Lays out the uterus page: a single/double radio pair, the removed-uterus check box, and the
 * myoma check box with its Selector and Cialko detail control. GinekologiaDataModule reads and
 * writes these public fields directly.
 */
using System.Drawing;
using System.Windows.Forms;
using Lormebex.Common;

namespace Lormebex.Ginekologia {
	public class Page2 : System.Windows.Forms.UserControl {

		public RadioButton PojedynczaRadio;
		public RadioButton PodwojnaRadio;
		public CheckBox StanPoUsunieciuMacicyCheckBox;
		public CheckBox MiesniakCheck;
		public Selector MiesniakSelector;
		public Cialko Miesniak;

		public Page2() {
			PojedynczaRadio = new RadioButton();
			PojedynczaRadio.Bounds = new Rectangle(8, 8, 120, 20);
			PojedynczaRadio.Text = "Pojedyncza";
			// Pojedyncza starts checked, so one of the pair is selected before any data is loaded.
			// Both radios sit in this control, so checking one clears the other.
			PojedynczaRadio.Checked = true;
			PodwojnaRadio = new RadioButton();
			PodwojnaRadio.Bounds = new Rectangle(136, 8, 120, 20);
			PodwojnaRadio.Text = "Podwójna";
			StanPoUsunieciuMacicyCheckBox = new CheckBox();
			StanPoUsunieciuMacicyCheckBox.Bounds = new Rectangle(8, 40, 250, 20);
			StanPoUsunieciuMacicyCheckBox.Text = "Stan po usunięciu macicy";
			MiesniakCheck = new CheckBox();
			MiesniakCheck.Bounds = new Rectangle(8, 74, 110, 20);
			MiesniakCheck.Text = "Mięśniaki";
			MiesniakSelector = new Selector();
			MiesniakSelector.Location = new Point(120, 72);
			Miesniak = new Cialko();
			Miesniak.Location = new Point(310, 74);
			Controls.AddRange(new Control[] { PojedynczaRadio, PodwojnaRadio, StanPoUsunieciuMacicyCheckBox, MiesniakCheck, MiesniakSelector, Miesniak });
		}
	}
}
