/*
 * Holds one instance of each game controller and exposes the newest GameController through the
 * static SharedInstance, which views and controllers use to reach one another. Building a second
 * GameController replaces SharedInstance, so calls made through it then reach the new game.
 */
using UnityEngine;
using Velvomex.Ohsheep.MapObject;
using Velvomex.Ohsheep.Notification;
using Velvomex.Ohsheep.Views;

namespace Velvomex.Ohsheep.Game
{
	public class GameController : MonoBehaviour
	{
		public static GameController SharedInstance;

		public NotificationController notificationController = new NotificationController();
		public PermitShopController permitShopController = new PermitShopController();
		public ViewController viewController = new ViewController();
		public DogHouseController dogHouseController = new DogHouseController();
		public MapNotificationsController mapNotificationsController = new MapNotificationsController();

		public GameController()
		{
			SharedInstance = this;
		}
	}
}
