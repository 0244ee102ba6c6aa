/*
 * Hosts the gynecology form. The constructor creates nine numbered pages and a summary page, then
 * subscribes to checkbox and radio events so that edits on one page enable or limit controls on
 * other pages. GetPages returns the pages in display order, which differs from their numbering,
 * and GetNames returns titles that match that order by index. ConnectData binds selectors on
 * several pages to lists and submodules of one data module, so it relies on the pages the
 * constructor builds.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Lormebex.Common;
using Lormebex.Printing;

namespace Lormebex.Ginekologia {
	public class GinekologiaControl : System.Windows.Forms.UserControl, IAbstractControl, IDataControl {		

		private System.ComponentModel.Container components = null;

		public Page1 Page1;
		public Page2 Page2;
		public Page3 Page3;
		public Page4  Page4;
		public Page5  Page5;
		public Page6  Page6;
		public Page7  Page7;
		public Page8  Page8;
		public Page9  Page9;
		public Lormebex.Common.PageSuma PageSuma;

		public GinekologiaControl() {
			InitializeComponent();
			
			Page1 = new Page1();
			Page2 = new Page2();
			Page3 = new Page3();
			Page4 = new Page4();
			Page5 = new Page5();
			Page6 = new Page6();
			Page7 = new Page7();
			Page8 = new Page8();
			Page9 = new Page9();
			PageSuma = new Lormebex.Common.PageSuma();
		
			// The subscriptions come after all pages exist, since each handler reaches into
			// controls on other pages.
			Page4.checkBoxWidacPR.CheckedChanged += new EventHandler(checkBoxWidacPR_CheckedChanged);
			Page5.checkBoxWidacLW.CheckedChanged += new EventHandler(checkBoxWidacLW_CheckedChanged);
			Page2.PodwojnaRadio.CheckedChanged += new EventHandler(PodwojnaRadio_CheckedChanged);
		}

		/// <summary>
		/// Checking PodwojnaRadio raises the selector's UpBorder to 2. Unchecking it, when the
		/// selector holds two items, first calls its right-button handler if item 1 is current,
		/// then its minus handler, and then lowers UpBorder back to 1.
		/// </summary>
		private void PodwojnaRadio_CheckedChanged(object sender, EventArgs e) {
			if (Page2.PodwojnaRadio.Checked) {
				Page3.SzyjkaSelector.UpBorder = 2;
			} else {
				if (Page3.SzyjkaSelector.MaxItems == 2) {
					if (Page3.SzyjkaSelector.CurrentItem == 1)
						Page3.SzyjkaSelector.RightButton_Click(null, null);
					Page3.SzyjkaSelector.MinusButton_Click(null, null);
				}
				Page3.SzyjkaSelector.UpBorder = 1;
			}
		}
		
		public System.Windows.Forms.Control[] GetPages() {
			// Page9 appears fourth and Page6 ninth. Each position must match the title at the same
			// index in GetNames.
			return new Control[] { Page1, Page2, Page3, Page9, Page4 , Page7, Page5, Page8, Page6, PageSuma };
		}

		public string[] GetNames() {
			return new string[] { "Dane badania", "Trzon macicy", "Szyjka macicy i przepływy", "Endometrium", "Przydatki prawe", "Przydatki prawe - ciąg dalszy","Przydatki lewe", "Przydatki lewe - ciąg dalszy", "Zatoka Douglasa", PageSuma.tytul};
		}

		public void ConnectData(AbstractDataModule data) {
			Page3.SzyjkaSelector.Connect(Page3.Szyjka, typeof(SzyjkaDataModule), data, (DataList) data[GinekologiaDataModule.SZYJKI_MACICY]);
			// Only the first Szyjka entry has its change list bound to ZmianaSelector here. These
			// lists count from 1.
			AbstractDataModule first = ((DataList)data[GinekologiaDataModule.SZYJKI_MACICY])[1];
			Page3.Szyjka.ZmianaSelector.Connect(Page3.Szyjka.ZmianaSzyjki, typeof(ZmianaSzyjkiDataModule), first, (DataList) first[SzyjkaDataModule.ZMIANA_SZYJKI_KEY]);
			Page3.Szyjka.data = data;
			Page9.ZmianaWJamieSelector.Connect(Page9.ZmianaWJamie, typeof(ZmianaWJamieDataModule), data, (DataList) data[GinekologiaDataModule.ZMIANY_W_JAMIE_KEY]);
			Page2.MiesniakSelector.Connect(Page2.Miesniak, typeof(MiesniakDataModule), data, (DataList) data[GinekologiaDataModule.MIESNIAK_KEY]);
			Page4.JajnikPrawy.ConnectData((AbstractDataModule) data[GinekologiaDataModule.JAJNIK_PRAWY_KEY]);
			Page5.JajnikLewy.ConnectData((AbstractDataModule) data[GinekologiaDataModule.JAJNIK_LEWY_KEY]);
		}

		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private void InitializeComponent() {
			// 
			// GinekologiaControl
			// 
			this.Name = "GinekologiaControl";
			this.Size = new System.Drawing.Size(696, 696);

		}
		#endregion

		private void checkBoxWidacPR_CheckedChanged(object sender, EventArgs e) {
			// The checkbox state enables or disables JajnikPrawyGroup on Page4 and both related
			// controls on Page7 together. The handler below does the same for Page5 and Page8.
			bool check = Page4.checkBoxWidacPR.Checked;
			Page4.JajnikPrawyGroup.Enabled = check;
			Page7.JajnikPrawyInneCheck.Enabled = check;
			Page7.JajnikPrawyInne.Enabled = check;
		}

		private void checkBoxWidacLW_CheckedChanged(object sender, EventArgs e) {
			bool check = Page5.checkBoxWidacLW.Checked;
			Page5.JajnikLewyGroup.Enabled = check;
			Page8.JajnikLewyInneCheck.Enabled = check;
			Page8.JajnikLewyInne.Enabled = check;
		}


	}
}
