/*
 * HUD sub-views; None is the value of an unset openSubTab.
 */
namespace Velvomex.Ohsheep.Utils
{
	public enum HudView { None, PermitShopView }
}
