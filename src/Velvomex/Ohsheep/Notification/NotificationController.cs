/*
 * Opens the dragon den and permit shop notices. Each open creates a fresh model, records it in
 * notifications, and pushes the notice view onto the shared view stack with that model as its
 * payload. Both notice views are created once and reused on every open.
 */
using System.Collections.Generic;
using UnityEngine.UI;
using Velvomex.Ohsheep.Game;
using Velvomex.Ohsheep.Views;

namespace Velvomex.Ohsheep.Notification
{
	public class NotificationController
	{
		public List<GeneralNotificationModel> notifications = new List<GeneralNotificationModel>();
		public DragonDenNotificatioView dragonDenNotificationView = new DragonDenNotificatioView { bodyText = new Text(), btnText = new Text(), titleText = new Text() };
		public PermitShopNotificatioView permitShopNotificationView = new PermitShopNotificatioView { bodyText = new Text(), btnText = new Text(), titleText = new Text() };

		public void HandleDragonDenNotification()
		{
			OpenNotification(dragonDenNotificationView);
		}

		public void HandlePermiShopNotification()
		{
			OpenNotification(permitShopNotificationView);
		}

		public void RemoveNotification(GeneralNotificationModel nModel)
		{
			// Removes by reference; a model not in the list leaves the list unchanged.
			notifications.Remove(nModel);
		}

		void OpenNotification(BaseView view)
		{
			GeneralNotificationModel nModel = new GeneralNotificationModel();
			notifications.Add(nModel);
			GameController.SharedInstance.viewController.OpenView(view, nModel);
		}
	}
}
