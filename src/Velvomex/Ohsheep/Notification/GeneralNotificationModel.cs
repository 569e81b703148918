/*
 * Empty marker; an open notification is tracked by reference identity.
 */
namespace Velvomex.Ohsheep.Notification
{
	public class GeneralNotificationModel
	{
	}
}
