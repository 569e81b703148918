/*
 * Watches mission completions and, for mission ids of 4 or higher, asks the shared notification
 * controller to flag the dragon den and permit shop until each is marked shown; those shown flags
 * are saved through DatabaseManager and read back at construction.
 */
using UnityEngine;
using Velvomex.Ohsheep.Events;
using Velvomex.Ohsheep.Mission;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Velvomex.Ohsheep.Game;
using Velvomex.Ohsheep.Database;

public class MapNotificationsController
{

    #region Fields

    bool dragonDenOpened;
    bool permitShopOpened;

    #endregion

    public MapNotificationsController()
    {
        EventManager.MissionCompletionNotification += HandleMissionCompletedNotification;
        // Both flags default to false, so on a fresh save either notification can fire once the
        // mission threshold is reached.
        dragonDenOpened = DatabaseManager.GetBool("DragonDenOpened", false);
        permitShopOpened = DatabaseManager.GetBool("PermitShopOpened", false);
    }

    public void HandleMissionCompletedNotification(MissionModel mModel)
    {
        CheckToShowDragonDenViewNotification(mModel.Data.Id);
        CheckToShowPermitShopViewNotification(mModel.Data.Id);
    }

    private void CheckToShowDragonDenViewNotification(int missionId)
    {
        if (missionId >= 4 && !dragonDenOpened)
        {
            GameController.SharedInstance.notificationController.HandleDragonDenNotification();
        }
    }

    private void CheckToShowPermitShopViewNotification(int missionId)
    {
		// The permit shop notification is also suppressed once any permit has been bought, even if
		// the shop view was never opened.
		if (missionId >= 4 && !permitShopOpened && !GameController.SharedInstance.permitShopController.BoughtAnyPermit)
        {
            GameController.SharedInstance.notificationController.HandlePermiShopNotification();
        }
    }

    /// <summary>
    /// Setting and saving the flag stops later mission completions from raising the dragon den
    /// notification again.
    /// </summary>
    public void DragonDenShown()
    {
        dragonDenOpened = true;
        DatabaseManager.SetBool("DragonDenOpened", dragonDenOpened);
    }
	public void PermitShopShown()
	{
		permitShopOpened = true;
		DatabaseManager.SetBool("PermitShopOpened", permitShopOpened);
	}
}
