/*
 * Records which HUD tab and sub-tab are open; opening the permit shop sub-tab also lets the shared
 * shop controller pan the camera.
 */
using Velvomex.Ohsheep.Game;
using Velvomex.Ohsheep.Utils;

namespace Velvomex.Ohsheep.Views
{
	public class TabViewController
	{
		public HUDTabButtons openTab;
		public HudView openSubTab;

		public void OpenSubTab(HudView subTab, HUDTabButtons tab, int index)
		{
			openTab = tab;
			openSubTab = subTab;
			if (subTab == HudView.PermitShopView)
				GameController.SharedInstance.permitShopController.OnPermitShopViewOpened();
		}
	}
}
