/*
 * Holds the HUD's one tab controller, created with the panel.
 */
namespace Velvomex.Ohsheep.Views
{
	public class HudPanelViewController
	{
		public TabViewController tabViewController = new TabViewController();
	}
}
