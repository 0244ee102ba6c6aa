/*
 * An empty page control that adds no members.
 */
namespace Lormebex.Ginekologia {
	public class Page6 : System.Windows.Forms.UserControl {
	}
}
