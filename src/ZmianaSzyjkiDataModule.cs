using Lormebex.Printing;

namespace Lormebex.Ginekologia {
	public class ZmianaSzyjkiDataModule : CialkoDataModule {

		public ZmianaSzyjkiDataModule() {
			name = "ZmianaSzyjki";
		}

		/// <summary>
		/// Ends the line, since SzyjkaDataModule writes the next number straight after each change.
		/// </summary>
		public override Render FillRender(Render render) {
			render = base.FillRender(render);
			render.NewLine();
			return render;
		}
	}
}
