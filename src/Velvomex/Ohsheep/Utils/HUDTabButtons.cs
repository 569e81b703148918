/*
 * HUD tab ids; None is the default of an unset field.
 */
namespace Velvomex.Ohsheep.Utils
{
	public enum HUDTabButtons { None, Build }
}
