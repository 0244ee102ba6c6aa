/*
 * Holds one Szyjka record of the report as keyed values. Initialize sets the defaults and a nested
 * list of change entries, GetData copies values from a Szyjka control, and SetData writes them
 * back to it. FillRender turns the stored values into report text, rendering each nested change
 * entry in turn and reading one flag from the parent module. Dimensions are stored as doubles and
 * the volume as raw text.
 */
using System;
using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex.Ginekologia {
	/// <summary>
	/// Module storing data specific to single SzyjkaMacicy.
	/// </summary>
	public class SzyjkaDataModule : AbstractDataModule {

		public static readonly String ZMIANA_SZYJKI_OB_KEY = "zmiana_szyjki_ob";
		/// <summary>
		/// Unlike the other keys, this one names the nested DataList of ZmianaSzyjkiDataModule
		/// entries, which GinekologiaControl.ConnectData reads to bind ZmianaSelector.
		/// </summary>
		public static readonly String ZMIANA_SZYJKI_KEY = "ZmianaSzyjki:zmiana_szyjki";

		public static readonly String WYMIARY_OB_KEY = "wymiary_ob";
		public static readonly String WYM_X_KEY = "wymx";
		public static readonly String WYM_Y_KEY = "wymy";
		public static readonly String WYM_Z_KEY = "wymz";
		public static readonly String SLUZ_OB_KEY = "sluz_ob";
		public static readonly String POLIP_OB_KEY = "polip_ob";
		public static readonly String POLIP_X_KEY = "polip_x";
		public static readonly String POLIP_Y_KEY = "polip_y";
		public static readonly String OBJETOSC_SZYJKI_KEY = "obj_szyj";
		public static readonly String LICZNE_KEY = "zmianyliczne";

		public SzyjkaDataModule() {
			name = "Szyjka";
		}

		public override void Initialize() {
			base.Initialize();
			this[SzyjkaDataModule.ZMIANA_SZYJKI_OB_KEY] = false;
			this[ZMIANA_SZYJKI_KEY] = new DataList(typeof(ZmianaSzyjkiDataModule), 1, this);
			this[SzyjkaDataModule.OBJETOSC_SZYJKI_KEY] = "";
			this[WYMIARY_OB_KEY] = false;
			this[WYM_X_KEY] = 0.0;
			this[WYM_Y_KEY] = 0.0;
			this[WYM_Z_KEY] = 0.0;
			this[SLUZ_OB_KEY] = false;
			this[POLIP_OB_KEY] = false;
			this[POLIP_X_KEY] = 0.0;
			this[POLIP_Y_KEY] = 0.0;
			this[LICZNE_KEY] = false;
		}

		public override void GetData(Control control) {
			// Any control that is not a Szyjka is ignored without error, and the stored values
			// stay unchanged.
			if (control is Szyjka) {
				Szyjka szyj = (Szyjka) control;
				this[SzyjkaDataModule.ZMIANA_SZYJKI_OB_KEY] = szyj.ZmianaCheck.Checked;
				GetChildData(ZMIANA_SZYJKI_KEY, szyj.ZmianaSzyjki, szyj.ZmianaSelector);
				this[WYMIARY_OB_KEY] = szyj.WymiaryCheck.Checked;
				this[WYM_X_KEY] = szyj.WymX.DoubleValue;
				this[WYM_Y_KEY] = szyj.WymY.DoubleValue;
				this[WYM_Z_KEY] = szyj.WymZ.DoubleValue;
				this[OBJETOSC_SZYJKI_KEY] = szyj.Objetosc.Text;
				this[SLUZ_OB_KEY] = szyj.ObecnySluzCheck.Checked;
				this[POLIP_OB_KEY] = szyj.PolipCheck.Checked;
				this[POLIP_X_KEY] = szyj.PolipWymX.DoubleValue;
				this[POLIP_Y_KEY] = szyj.PolipWymY.DoubleValue;
				this[LICZNE_KEY] = szyj.LiczneCheck.Checked;
			}
		}

		public override void SetData(Control control) {
			if (control is Szyjka) {
				Szyjka szyj = (Szyjka) control;
				szyj.ZmianaCheck.Checked = GetBool(ZMIANA_SZYJKI_OB_KEY);
				SetChildData(ZMIANA_SZYJKI_KEY, szyj.ZmianaSzyjki, szyj.ZmianaSelector);
				szyj.WymiaryCheck.Checked = GetBool(WYMIARY_OB_KEY);
				SetNumeric(WYM_X_KEY, szyj.WymX);
				SetNumeric(WYM_Y_KEY, szyj.WymY);
				SetNumeric(WYM_Z_KEY, szyj.WymZ);
				szyj.Objetosc.Text = GetString(OBJETOSC_SZYJKI_KEY);
				szyj.ObecnySluzCheck.Checked = GetBool(SLUZ_OB_KEY);
				szyj.PolipCheck.Checked = GetBool(POLIP_OB_KEY);
				SetNumeric(POLIP_X_KEY, szyj.PolipWymX);
				SetNumeric(POLIP_Y_KEY, szyj.PolipWymY);
				szyj.LiczneCheck.Checked = GetBool(LICZNE_KEY);
			}
		}

		public override Render FillRender(Render render) {
			if (GetBool(WYMIARY_OB_KEY)) {
				render.Write("Wymiary: ");
				// With WYM_X at 30 and WYM_Y at 25, this writes "Wymiary: 30 mm x 25 mm" with
				// non-breaking spaces that keep each value joined to its unit. The Z dimension and
				// the volume are appended only when EmptyVal reports them as set.
				render.Write(GetDouble(WYM_X_KEY).ToString(INV) + "\u00A0mm" + "\u00A0x\u00A0");
				render.Write(GetDouble(WYM_Y_KEY).ToString(INV) + "\u00A0mm");
				if (!EmptyVal(WYM_Z_KEY))
					render.Write("\u00A0x\u00A0" + GetDouble(WYM_Z_KEY).ToString(INV) + "\u00A0mm");
				if (!EmptyVal(OBJETOSC_SZYJKI_KEY))
					render.Write(", objętość: " + GetString(OBJETOSC_SZYJKI_KEY) + "\u00A0cm³");
				render.NewLine();
			}
			bool zmcz = GetBool(ZMIANA_SZYJKI_OB_KEY);
			bool polip = GetBool(POLIP_OB_KEY);
			// Parent must be set. The Szyjka is reported as normal only when its own change flag,
			// its polip flag and the parent's ZMIANY_W_JAMIE_OB_KEY flag are all false.
			bool zmwj = Parent.GetBool(GinekologiaDataModule.ZMIANY_W_JAMIE_OB_KEY);
			if (!zmcz && !polip && !zmwj) render.Write(" - prawidłowa");
			render.NewLine();
			if (GetBool(LICZNE_KEY))
				render.Write("    Liczne zmiany hipoechogeniczne (prawdopodobnie gruczoły zamknięte)");
			render.NewLine();

			if (zmcz) {
				render.Write("    ");
				// The margin set after the indent stays in force for the heading and the numbered
				// items, and the final ResetMargin after the loop undoes it.
				render.SetMargin();
				render.Font(Render.DefaultUnderlineFont);
				render.Write("Ze_zmianą:");
				render.Font(Render.DefaultFont);
				render.NewLine();
				DataList ZmianaSzyjki = GetDataList(ZMIANA_SZYJKI_KEY);
				// Entries are numbered from 1 to Count, matching the list's 1-based indexing. Each
				// child writes its own text into the same render, and render is reassigned from
				// the child's return value.
				for (int i = 1; i <= ZmianaSzyjki.Count; i++) {
					render.Write(i.ToString() + ".");
					render.SetMargin();
					render = ZmianaSzyjki[i].FillRender(render);
					// Pairs with the SetMargin written after the item number.
					render.ResetMargin();
				}
				render.ResetMargin();
			}
			if (GetBool(POLIP_OB_KEY)) {
				render.Font(Render.DefaultUnderlineFont);
				render.Write("Zmiana_hiperechogeniczna_w_kanale_-_polip_szyjkowy: ");
				render.Font(Render.DefaultFont);
				render.Write("wymiary: " + GetDouble(POLIP_X_KEY).ToString(INV) + "\u00A0mm" + "\u00A0x\u00A0");
				render.Write(GetDouble(POLIP_Y_KEY).ToString(INV) + "\u00A0mm");
				// Mucus is mentioned only inside the polip line, so SLUZ_OB_KEY has no effect on
				// the report when POLIP_OB_KEY is false.
				if (GetBool(SLUZ_OB_KEY))
					render.Write(", obecny śluz szyjkowy w kanale");
				render.NewLine();
			}
			return render;
		}
	}
}
