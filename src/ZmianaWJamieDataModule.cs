/*
 * A CialkoDataModule that changes only its name.
 */
namespace Lormebex.Ginekologia {
	public class ZmianaWJamieDataModule : CialkoDataModule {

		public ZmianaWJamieDataModule() {
			name = "ZmianaWJamie";
		}
	}
}
