/*
 * Indexes into the language file: each value's position is its zero-based line number.
 */
namespace Velvomex.Ohsheep.Localization
{
	public enum LanguageConstants
	{
		DragonNotificationViewTille,
		DragonNotificationViewDesc,
		DragonNotificationViewBtnText,
		PermitNotificationViewTille,
		PermitNotificationViewDesc,
		PermitNotificationViewBtnText
	}
}
