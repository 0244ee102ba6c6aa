/*
 * A CialkoDataModule that changes only its name.
 */
namespace Lormebex.Ginekologia {
	public class MiesniakDataModule : CialkoDataModule {

		public MiesniakDataModule() {
			name = "Miesniak";
		}
	}
}
