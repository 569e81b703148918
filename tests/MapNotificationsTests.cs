/*
 * Tests the map notifications from end to end by raising mission-completion events. Each test
 * points DatabaseManager at a new temp directory and builds a new game. Before that, it
 * unsubscribes the previous game's handler from the static event so the handler can no longer
 * respond.
 */
using System.IO;
using UnityEngine;
using Velvomex.Ohsheep.Database;
using Velvomex.Ohsheep.Events;
using Velvomex.Ohsheep.Game;
using Velvomex.Ohsheep.Mission;
using Velvomex.Ohsheep.Utils;
using Velvomex.Ohsheep.Views;
using Xunit;

public class MapNotificationsTests
{
	GameController game;

	public MapNotificationsTests()
	{
		DatabaseManager.path = Directory.CreateTempSubdirectory().FullName;
		game = Start();
	}

	static GameController Start()
	{
		// SharedInstance is still the previous game here; the first run finds null.
		if (GameController.SharedInstance != null)
			EventManager.MissionCompletionNotification -= GameController.SharedInstance.mapNotificationsController.HandleMissionCompletedNotification;
		return new GameController();
	}

	static void Complete(int id)
	{
		EventManager.MissionCompleted(new MissionModel { Data = new MissionData { Id = id } });
	}

	[Fact]
	public void MissionFourOpensBothNoticesWithTheirTexts()
	{
		DragonDenNotificatioView den = game.notificationController.dragonDenNotificationView;
		PermitShopNotificatioView shop = game.notificationController.permitShopNotificationView;
		// Mission 3 should open nothing; mission 4 should open both notices, den first.
		Complete(3);
		Assert.Empty(game.viewController.views);
		Complete(4);
		Assert.Equal(new BaseView[] { den, shop }, game.viewController.views);
		Assert.Equal(new[] { "Dragon Den", "A dragon moved in.", "Visit" }, new[] { den.titleText.text, den.bodyText.text, den.btnText.text });
		Assert.Equal(new[] { "Permit Shop", "Permits are on sale.", "Shop" }, new[] { shop.titleText.text, shop.bodyText.text, shop.btnText.text });
	}

	[Fact]
	public void PermitShopButtonOpensTheShopPannedToIt()
	{
		game.permitShopController.transform.position = new Vector3 { x = 5 };
		Complete(4);
		// The shop button should open the Build tab's permit shop sub-tab, pan the camera to x =
		// 5, and close only the notice.
		game.notificationController.permitShopNotificationView.OnPressCloseBtn();
		TabViewController tabs = game.viewController.hudPanelViewController.tabViewController;
		Assert.Equal((HUDTabButtons.Build, HudView.PermitShopView), (tabs.openTab, tabs.openSubTab));
		Assert.Equal(5, Camera.main.transform.position.x);
		Assert.False(game.permitShopController.forcePan);
		Assert.Single(game.viewController.views);
		Assert.True(DatabaseManager.GetBool("PermitShopOpened", false));
	}

	[Fact]
	public void DenNoticeClosedByBackRouteFocusesDogHouseAndIsNotShownAgain()
	{
		game.permitShopController.BoughtAnyPermit = true;
		game.dogHouseController.transform.position = new Vector3 { x = 7 };
		Complete(4);
		Assert.Single(game.viewController.views);
		// Closing through the view stack should replace the notice with the dog house view and
		// clear tracked notifications.
		game.viewController.CloseView();
		Assert.Same(game.dogHouseController.view, Assert.Single(game.viewController.views));
		Assert.Equal(7, Camera.main.transform.position.x);
		Assert.Empty(game.notificationController.notifications);
		// The restarted game keeps the same database directory, so the saved flags still apply.
		game = Start();
		Complete(4);
		Assert.Single(game.viewController.views);
	}
}
