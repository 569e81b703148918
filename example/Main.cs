/*
 * Replays the mission completions named by the command-line arguments and prints each view opened
 * in response, newest first, with its title, body and button texts. After each close it prints the
 * camera position and the open HUD tab.
 */
#:project ../src/MapNotifications.csproj
using System;
using UnityEngine;
using Velvomex.Ohsheep.Events;
using Velvomex.Ohsheep.Game;
using Velvomex.Ohsheep.Mission;
using Velvomex.Ohsheep.Views;

GameController game = new GameController();
game.dogHouseController.transform.position = new Vector3 { x = 10, y = 20 };
game.permitShopController.transform.position = new Vector3 { x = 30, y = 40 };
TabViewController tabs = game.viewController.hudPanelViewController.tabViewController;
foreach (string id in args)
{
	// int.Parse throws FormatException on a non-numeric argument and ends the run.
	EventManager.MissionCompleted(new MissionModel { Data = new MissionData { Id = int.Parse(id) } });
	while (game.viewController.views.Count > 0)
	{
		Console.WriteLine(game.viewController.views[^1] switch
		{
			DragonDenNotificatioView d => $"{d.titleText.text}: {d.bodyText.text} [{d.btnText.text}]",
			PermitShopNotificatioView p => $"{p.titleText.text}: {p.bodyText.text} [{p.btnText.text}]",
			_ => "dog house view"
		});
		game.viewController.CloseView();
		Vector3 camera = Camera.main.transform.position;
		Console.WriteLine($"  camera at ({camera.x}, {camera.y}); tab {tabs.openTab}/{tabs.openSubTab}");
	}
}
