/*
 * Stores the gynaecology findings as keyed values, copies them between the form pages and itself,
 * and writes them into the report. Initialize fills every key the other methods read: one-item
 * DataLists for the repeatable findings and a separate JajnikDataModule for each ovary. GetData
 * and SetData choose their work by page type, handling uterus pages here and handing ovary pages
 * to the ovary module for that side. FillRender writes the uterus part, then both ovaries.
 */
using System;
using System.Windows.Forms;
using Core;
using Lormebex.Printing;

namespace Lormebex.Ginekologia {
	public class GinekologiaDataModule : AbstractDataModule {

		/// <summary>
		/// Keys ending in _OB_KEY hold a bool that puts the matching list into the report or leaves
		/// it out.
		/// </summary>
		public static readonly String SZYJKI_MACICY = "szyjki_macicy";
		public static readonly String ZMIANY_W_JAMIE_OB_KEY = "zmiany_w_jamie_ob";
		public static readonly String ZMIANY_W_JAMIE_KEY = "ZmianaWJamie:zmiany_w_jamie";
		public static readonly String MIESNIAK_OB_KEY = "miesniak_ob";
		public static readonly String MIESNIAK_KEY = "Miesniak:miesniak";
		public static readonly String JAJNIK_PRAWY_KEY = "jajnik_prawy";
		public static readonly String JAJNIK_LEWY_KEY = "jajnik_lewy";
		public static readonly String PODWOJNA_KEY = "podwojna";
		public static readonly String STAN_PO_USUNIECIU_KEY = "stan_po_usunieciu";

		public GinekologiaDataModule() {
			name = "Ginekologia";
		}

		/// <summary>
		/// Each list starts with one item, so item 1 exists when the pages are first filled.
		/// </summary>
		public override void Initialize() {
			base.Initialize();
			this[SZYJKI_MACICY] = new DataList(typeof(SzyjkaDataModule), 1, this);
			this[ZMIANY_W_JAMIE_OB_KEY] = false;
			this[ZMIANY_W_JAMIE_KEY] = new DataList(typeof(ZmianaWJamieDataModule), 1, this);
			this[MIESNIAK_OB_KEY] = false;
			this[MIESNIAK_KEY] = new DataList(typeof(MiesniakDataModule), 1, this);
			// These modules are not made through a DataList, so each gets its own Initialize call
			// below.
			this[JAJNIK_PRAWY_KEY] = new JajnikDataModule();
			this[JAJNIK_LEWY_KEY] = new JajnikDataModule();
			((AbstractDataModule) this[JAJNIK_PRAWY_KEY]).Initialize();
			((AbstractDataModule) this[JAJNIK_LEWY_KEY]).Initialize();
			this[PODWOJNA_KEY] = false;
			this[STAN_PO_USUNIECIU_KEY] = false;
		}

		/// <summary>
		/// Sets the removed-uterus flag only when the manager's "macica" value equals boolean
		/// false; null or true both give false. Returns the new flag.
		/// </summary>
		public bool LoadMacicaData(DataManager manager) {
			this[STAN_PO_USUNIECIU_KEY] = false.Equals(manager["macica"]);
			return GetBool(STAN_PO_USUNIECIU_KEY);
		}

		public override void GetData(Control control) {
			if (control is Page2) {
				Page2 page = (Page2) control;
				// Only PodwojnaRadio is read, so the radio pair is stored as this one bool.
				this[PODWOJNA_KEY] = page.PodwojnaRadio.Checked;
				this[STAN_PO_USUNIECIU_KEY] = page.StanPoUsunieciuMacicyCheckBox.Checked;
				this[MIESNIAK_OB_KEY] = page.MiesniakCheck.Checked;
				GetChildData(MIESNIAK_KEY, page.Miesniak, page.MiesniakSelector);
			}
			if (control is Page3)
				GetChildData(SZYJKI_MACICY, ((Page3) control).Szyjka, ((Page3) control).SzyjkaSelector);
			if (control is Page9) {
				Page9 page = (Page9) control;
				this[ZMIANY_W_JAMIE_OB_KEY] = page.ZmianaWJamieCheck.Checked;
				GetChildData(ZMIANY_W_JAMIE_KEY, page.ZmianaWJamie, page.ZmianaWJamieSelector);
			}
			if (control is Page4 || control is Page7)
				((AbstractDataModule) this[JAJNIK_PRAWY_KEY]).GetData(control);
			if (control is Page5 || control is Page8)
				((AbstractDataModule) this[JAJNIK_LEWY_KEY]).GetData(control);
		}

		public override void SetData(Control control) {
			if (control is Page2) {
				Page2 page = (Page2) control;
				// A false flag checks PojedynczaRadio instead of unchecking PodwojnaRadio, so one
				// of the pair stays selected.
				if (GetBool(PODWOJNA_KEY))
					page.PodwojnaRadio.Checked = true;
				else
					page.PojedynczaRadio.Checked = true;
				page.StanPoUsunieciuMacicyCheckBox.Checked = GetBool(STAN_PO_USUNIECIU_KEY);
				page.MiesniakCheck.Checked = GetBool(MIESNIAK_OB_KEY);
				SetChildData(MIESNIAK_KEY, page.Miesniak, page.MiesniakSelector);
			}
			if (control is Page3)
				SetChildData(SZYJKI_MACICY, ((Page3) control).Szyjka, ((Page3) control).SzyjkaSelector);
			if (control is Page9) {
				Page9 page = (Page9) control;
				page.ZmianaWJamieCheck.Checked = GetBool(ZMIANY_W_JAMIE_OB_KEY);
				SetChildData(ZMIANY_W_JAMIE_KEY, page.ZmianaWJamie, page.ZmianaWJamieSelector);
			}
			if (control is Page4 || control is Page7)
				((AbstractDataModule) this[JAJNIK_PRAWY_KEY]).SetData(control);
			if (control is Page5 || control is Page8)
				((AbstractDataModule) this[JAJNIK_LEWY_KEY]).SetData(control);
		}

		/// <summary>
		/// With the uterus removed, only that sentence is written; the ovary sections follow in
		/// both cases.
		/// </summary>
		public override Render FillRender(Render render) {
			if (GetBool(STAN_PO_USUNIECIU_KEY)) {
				render.Write("Stan po usunięciu macicy.");
				render.NewLine();
			} else {
				if (GetBool(MIESNIAK_OB_KEY))
					render = FillList(render, "Mięśniaki:", GetDataList(MIESNIAK_KEY));
				DataList szyjki = GetDataList(SZYJKI_MACICY);
				for (int i = 1; i <= szyjki.Count; i++) {
					// One cervix gives "Szyjka_macicy:"; two give "Szyjka_macicy_1:" and
					// "Szyjka_macicy_2:".
					WriteHeading(render, szyjki.Count == 1 ? "Szyjka_macicy:" : "Szyjka_macicy_" + i + ":");
					render.NewLine();
					render = szyjki[i].FillRender(render);
				}
				if (GetBool(ZMIANY_W_JAMIE_OB_KEY))
					render = FillList(render, "Zmiana_w_jamie_macicy:", GetDataList(ZMIANY_W_JAMIE_KEY));
			}
			// No NewLine here: the ovary module either ends this line itself or appends "
			// niewidoczny" to it, giving "Jajnik_prawy: niewidoczny".
			WriteHeading(render, "Jajnik_prawy:");
			render = ((AbstractDataModule) this[JAJNIK_PRAWY_KEY]).FillRender(render);
			WriteHeading(render, "Jajnik_lewy:");
			return ((AbstractDataModule) this[JAJNIK_LEWY_KEY]).FillRender(render);
		}

		private static void WriteHeading(Render render, String heading) {
			render.Font(Render.DefaultUnderlineFont);
			render.Write(heading);
			render.Font(Render.DefaultFont);
		}

		/// <summary>
		/// Writes the underlined heading, then each item numbered from 1 on its own line.
		/// </summary>
		public static Render FillList(Render render, String heading, DataList list) {
			WriteHeading(render, heading);
			render.NewLine();
			for (int i = 1; i <= list.Count; i++) {
				render.Write(i.ToString() + ".");
				// The margin is changed only while this item is rendered and is restored before
				// the next number.
				render.SetMargin();
				render = list[i].FillRender(render);
				render.ResetMargin();
				render.NewLine();
			}
			return render;
		}
	}
}
