// Stand-in for the host application: a window that shows the module's pages as tabs, its report, and the patient's uterus setting.
using System;
using System.Drawing;
using System.Windows.Forms;
using Lormebex;
using Lormebex.Common;
using Lormebex.Ginekologia;
using Lormebex.Printing;

namespace Core {
	public class Host : Form {
		private GinekologiaModule module = new GinekologiaModule();
		private TabControl tabs = new TabControl();
		private TabPage raportTab = new TabPage("Raport");
		private TextBox raport = new TextBox();
		private CheckBox macica = new CheckBox();

		public Host() {
			Control control = (Control) module.Control;
			((IDataControl) control).ConnectData((AbstractDataModule) module.Data);
			module.SetData();
			Control[] pages = ((IAbstractControl) control).GetPages();
			string[] names = ((IAbstractControl) control).GetNames();
			for (int i = 0; i < pages.Length; i++) {
				TabPage tab = new TabPage(names[i]);
				pages[i].Dock = DockStyle.Fill;
				tab.Controls.Add(pages[i]);
				tabs.TabPages.Add(tab);
			}
			raport.Multiline = true;
			raport.ReadOnly = true;
			raport.ScrollBars = ScrollBars.Both;
			raport.Dock = DockStyle.Fill;
			raportTab.Controls.Add(raport);
			tabs.TabPages.Add(raportTab);
			tabs.Dock = DockStyle.Fill;
			tabs.SelectedIndexChanged += new EventHandler(tabs_SelectedIndexChanged);
			control.Controls.Add(tabs);
			control.Dock = DockStyle.Fill;
			macica.Text = "Macica";
			macica.Checked = true;
			macica.Dock = DockStyle.Top;
			macica.CheckedChanged += new EventHandler(macica_CheckedChanged);
			Controls.Add(control);
			Controls.Add(macica);
			Text = module.ToString();
			Size = new Size(900, 560);
		}

		private void tabs_SelectedIndexChanged(object sender, EventArgs e) {
			if (tabs.SelectedTab == raportTab) {
				module.GetData();
				raport.Lines = ((AbstractDataModule) module.Data).FillRender(new Render()).ToString().Split('\n');
			}
		}

		private void macica_CheckedChanged(object sender, EventArgs e) {
			module.SetProperty("macica", macica.Checked);
		}

		protected override void OnFormClosed(FormClosedEventArgs e) {
			module.Dispose(true);
			base.OnFormClosed(e);
		}

		[STAThread]
		public static void Main() {
			Application.Run(new Host());
		}
	}
}
