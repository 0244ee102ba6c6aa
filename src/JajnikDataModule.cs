/*
 * Stores one ovary's findings: its visibility, the CIALKO_KEY list and free-text other changes.
 * One class serves both sides, because GinekologiaDataModule passes each instance only the pages
 * for its own side. Page4 and Page5 then pass their Jajnik control back into GetData or SetData.
 * FillRender writes what follows the ovary heading.
 */
using System;
using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex.Ginekologia {
	public class JajnikDataModule : AbstractDataModule {

		public static readonly String WIDOCZNY_KEY = "widoczny";
		public static readonly String CIALKO_OB_KEY = "cialko_ob";
		public static readonly String CIALKO_KEY = "Cialko:cialko";
		public static readonly String INNE_OB_KEY = "inne_ob";
		public static readonly String INNE_KEY = "inne";

		public JajnikDataModule() {
			name = "Jajnik";
		}

		/// <summary>
		/// A fresh ovary is visible with nothing flagged, so it renders as just a line break after
		/// its heading.
		/// </summary>
		public override void Initialize() {
			base.Initialize();
			this[WIDOCZNY_KEY] = true;
			this[CIALKO_OB_KEY] = false;
			this[CIALKO_KEY] = new DataList(typeof(CialkoDataModule), 1, this);
			this[INNE_OB_KEY] = false;
			this[INNE_KEY] = "";
		}

		/// <summary>
		/// Takes Page4 and Page7 for the right ovary, Page5 and Page8 for the left.
		/// </summary>
		public override void GetData(Control control) {
			if (control is Page4) {
				this[WIDOCZNY_KEY] = ((Page4) control).checkBoxWidacPR.Checked;
				// Recurses with the page's Jajnik control, which the Jajnik branch below handles.
				GetData(((Page4) control).JajnikPrawy);
			}
			if (control is Page5) {
				this[WIDOCZNY_KEY] = ((Page5) control).checkBoxWidacLW.Checked;
				GetData(((Page5) control).JajnikLewy);
			}
			if (control is Page7) {
				this[INNE_OB_KEY] = ((Page7) control).JajnikPrawyInneCheck.Checked;
				this[INNE_KEY] = ((Page7) control).JajnikPrawyInne.Text;
			}
			if (control is Page8) {
				this[INNE_OB_KEY] = ((Page8) control).JajnikLewyInneCheck.Checked;
				this[INNE_KEY] = ((Page8) control).JajnikLewyInne.Text;
			}
			if (control is Jajnik) {
				Jajnik jajnik = (Jajnik) control;
				this[CIALKO_OB_KEY] = jajnik.CialkoCheck.Checked;
				GetChildData(CIALKO_KEY, jajnik.Cialko, jajnik.CialkoSelector);
			}
		}

		/// <summary>
		/// Mirrors GetData branch by branch, writing the stored values back onto the same fields.
		/// </summary>
		public override void SetData(Control control) {
			if (control is Page4) {
				((Page4) control).checkBoxWidacPR.Checked = GetBool(WIDOCZNY_KEY);
				SetData(((Page4) control).JajnikPrawy);
			}
			if (control is Page5) {
				((Page5) control).checkBoxWidacLW.Checked = GetBool(WIDOCZNY_KEY);
				SetData(((Page5) control).JajnikLewy);
			}
			if (control is Page7) {
				((Page7) control).JajnikPrawyInneCheck.Checked = GetBool(INNE_OB_KEY);
				((Page7) control).JajnikPrawyInne.Text = GetString(INNE_KEY);
			}
			if (control is Page8) {
				((Page8) control).JajnikLewyInneCheck.Checked = GetBool(INNE_OB_KEY);
				((Page8) control).JajnikLewyInne.Text = GetString(INNE_KEY);
			}
			if (control is Jajnik) {
				Jajnik jajnik = (Jajnik) control;
				jajnik.CialkoCheck.Checked = GetBool(CIALKO_OB_KEY);
				SetChildData(CIALKO_KEY, jajnik.Cialko, jajnik.CialkoSelector);
			}
		}

		public override Render FillRender(Render render) {
			// A hidden ovary writes only " niewidoczny" on the heading line and stops, so any
			// flagged list or other-changes text is left out.
			if (!GetBool(WIDOCZNY_KEY)) {
				render.Write(" niewidoczny");
				render.NewLine();
				return render;
			}
			render.NewLine();
			if (GetBool(CIALKO_OB_KEY))
				render = GinekologiaDataModule.FillList(render, "Ciałko_żółte:", GetDataList(CIALKO_KEY));
			if (GetBool(INNE_OB_KEY)) {
				// Written whenever the flag is set, even with empty text, as "Inne: ".
				render.Write("Inne: " + GetString(INNE_KEY));
				render.NewLine();
			}
			return render;
		}
	}
}
