/*
 * xUnit tests that set the control's public fields as a user would, then check what comes back
 * after GetData, a reload or a rendered report. Each test gets a fresh module from Start(null),
 * which connects the control to the module's data before SetData fills the pages. Report calls
 * GetData first so the latest edits are included, and it turns no-break spaces into plain ones so
 * that expected strings can use ordinary spaces.
 */
using System;
using System.Windows.Forms;
using Lormebex;
using Lormebex.Common;
using Lormebex.Ginekologia;
using Lormebex.Printing;
using Xunit;

public class GinekologiaTests {
	GinekologiaModule module;
	GinekologiaControl con;

	public GinekologiaTests() {
		Start(null);
	}

	/// <summary>
	/// A non-null data object replaces the new module's own data before connecting, which is how
	/// saved values are reloaded.
	/// </summary>
	GinekologiaModule Start(object data) {
		module = new GinekologiaModule();
		if (data != null)
			module.Data = data;
		con = (GinekologiaControl) module.Control;
		((IDataControl) module.Control).ConnectData((AbstractDataModule) module.Data);
		module.SetData();
		return module;
	}

	string Report() {
		module.GetData();
		return ((AbstractDataModule) module.Data).FillRender(new Render()).ToString().Replace('\u00A0', ' ');
	}

	[Fact]
	public void PagesAreTitledInOrder() {
		// Names are looked up by each page's index in GetPages, so the two arrays must line up,
		// with the summary title last.
		Control[] pages = con.GetPages();
		string[] names = con.GetNames();
		Assert.Equal(pages.Length, names.Length);
		Assert.Equal("Endometrium", names[Array.IndexOf(pages, con.Page9)]);
		Assert.Equal("Przydatki prawe - ciąg dalszy", names[Array.IndexOf(pages, con.Page7)]);
		Assert.Equal(con.PageSuma.tytul, names[names.Length - 1]);
		Assert.Equal("Narząd rodny", module.ToString());
	}

	[Fact]
	public void DataComesBackInSecondModule() {
		// Values typed on several pages, including a nested cervix change and a cleared visibility
		// box, must reappear after GetData and a reload.
		con.Page2.Miesniak.CialkoX.Text = "12.5";
		con.Page2.Miesniak.CialkoY.Text = "8";
		con.Page3.Szyjka.WymY.Text = "28";
		con.Page3.Szyjka.Objetosc.Text = "12";
		con.Page3.Szyjka.ZmianaSzyjki.CialkoY.Text = "3";
		con.Page7.JajnikPrawyInne.Text = "torbiel";
		con.Page5.checkBoxWidacLW.Checked = false;
		module.GetData();
		Start(module.Data);
		Assert.Equal("12.5 8 28 12 3 torbiel False", String.Join(" ", con.Page2.Miesniak.CialkoX.Text, con.Page2.Miesniak.CialkoY.Text, con.Page3.Szyjka.WymY.Text, con.Page3.Szyjka.Objetosc.Text, con.Page3.Szyjka.ZmianaSzyjki.CialkoY.Text, con.Page7.JajnikPrawyInne.Text, con.Page5.checkBoxWidacLW.Checked));
	}

	[Fact]
	public void CervixReport() {
		Szyjka szyjka = con.Page3.Szyjka;
		Assert.Contains("Szyjka_macicy:\n - prawidłowa\n", Report());
		szyjka.WymiaryCheck.Checked = true;
		szyjka.WymX.Text = "32.5";
		szyjka.WymY.Text = "28";
		szyjka.WymZ.Text = "30";
		szyjka.Objetosc.Text = "12";
		szyjka.ZmianaCheck.Checked = true;
		szyjka.ZmianaSzyjki.CialkoX.Text = "5";
		szyjka.ZmianaSzyjki.CialkoY.Text = "3";
		Assert.Contains(":\nWymiary: 32.5 mm x 28 mm x 30 mm, objętość: 12 cm³\n\n\n    Ze_zmianą:\n    1.o wymiarach: 5 mm x3 mm\nJajnik", Report());
		szyjka.ZmianaCheck.Checked = false;
		szyjka.PolipCheck.Checked = true;
		szyjka.PolipWymX.Text = "7";
		szyjka.PolipWymY.Text = "4";
		szyjka.ObecnySluzCheck.Checked = true;
		string report = Report();
		Assert.Contains("\n\n\nZmiana_hiperechogeniczna_w_kanale_-_polip_szyjkowy: wymiary: 7 mm x 4 mm, obecny śluz szyjkowy w kanale\n", report);
		szyjka.PolipCheck.Checked = false;
		con.Page9.ZmianaWJamieCheck.Checked = true;
		Assert.DoesNotContain("prawidłowa", report + Report());
	}

	[Fact]
	public void MyomaList() {
		// Trace: item 1 gets 10, Plus adds and shows item 2, which gets 20. Left and Right must
		// store and restore each item. The first Minus removes item 2 and shows item 1, and the
		// second does nothing at one item, leaving "1 10".
		Selector selector = con.Page2.MiesniakSelector;
		NumericTextBox x = con.Page2.Miesniak.CialkoX;
		con.Page2.MiesniakCheck.Checked = true;
		x.Text = "10";
		selector.PlusButton_Click(null, null);
		x.Text = "20";
		selector.LeftButton_Click(null, null);
		Assert.Equal("10", x.Text);
		selector.RightButton_Click(null, null);
		Assert.Equal("20", x.Text);
		Assert.Contains("Mięśniaki:\n1.o wymiarach: 10 mm\n2.o wymiarach: 20 mm\nSzyjka", Report());
		selector.MinusButton_Click(null, null);
		selector.MinusButton_Click(null, null);
		Assert.Equal("1 10", selector.MaxItems + " " + x.Text);
	}

	[Fact]
	public void DoubleCervix() {
		// A second cervix is refused while the single radio is checked and allowed after switching
		// to double. Switching back must drop it while item 1 keeps 11.
		Selector selector = con.Page3.SzyjkaSelector;
		selector.PlusButton_Click(null, null);
		Assert.Equal(1, selector.MaxItems);
		con.Page3.Szyjka.WymX.Text = "11";
		con.Page2.PodwojnaRadio.Checked = true;
		selector.PlusButton_Click(null, null);
		Assert.Contains("\nSzyjka_macicy_2:\n", Report());
		selector.LeftButton_Click(null, null);
		con.Page2.PojedynczaRadio.Checked = true;
		Assert.Equal(1, selector.MaxItems);
		Assert.Equal("11", con.Page3.Szyjka.WymX.Text);
	}

	[Fact]
	public void HiddenOvaries() {
		// Unchecking visibility must disable each ovary's group and other-changes controls, and
		// the report must end with both ovaries marked " niewidoczny".
		con.Page4.checkBoxWidacPR.Checked = false;
		con.Page5.checkBoxWidacLW.Checked = false;
		Control[] controls = new Control[] { con.Page4.JajnikPrawyGroup, con.Page7.JajnikPrawyInneCheck, con.Page7.JajnikPrawyInne, con.Page5.JajnikLewyGroup, con.Page8.JajnikLewyInneCheck, con.Page8.JajnikLewyInne };
		Assert.All(controls, c => Assert.False(c.Enabled));
		Assert.EndsWith("Jajnik_prawy: niewidoczny\nJajnik_lewy: niewidoczny\n", Report());
		con.Page4.checkBoxWidacPR.Checked = true;
		con.Page5.checkBoxWidacLW.Checked = true;
		Assert.All(controls, c => Assert.True(c.Enabled));
	}

	[Fact]
	public void UterusSetting() {
		// Setting "macica" through the module must update the removed-uterus box at once, in both
		// directions.
		module.SetProperty("macica", false);
		Assert.True(con.Page2.StanPoUsunieciuMacicyCheckBox.Checked);
		Assert.StartsWith("Stan po usunięciu macicy.\nJajnik", Report());
		module.SetProperty("macica", true);
		Assert.False(con.Page2.StanPoUsunieciuMacicyCheckBox.Checked);
	}

	[Fact]
	public void DisposeClosesFirstChild() {
		// Dispose must dispose the TabControl added as the control's first child and clear the
		// module's Data.
		TabControl tabs = new TabControl();
		con.Controls.Add(tabs);
		module.Dispose(true);
		Assert.True(tabs.IsDisposed);
		Assert.Null(module.Data);
		Start(null).Dispose(true);
	}

	[Fact]
	public void WrongNumberIsLeftOut() {
		// Text that does not parse colours the box with InvalidValueColor and is left out of the
		// report, leaving only the separator before "8 mm".
		NumericTextBox x = con.Page2.Miesniak.CialkoX;
		con.Page2.MiesniakCheck.Checked = true;
		x.Text = "abc";
		con.Page2.Miesniak.CialkoY.Text = "8";
		Assert.Equal(x.InvalidValueColor, x.BackColor);
		Assert.Contains("1.o wymiarach:  x8 mm\n", Report());
	}
}
