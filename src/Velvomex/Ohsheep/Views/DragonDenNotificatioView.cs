/*
 * Shows a notice whose title, body and button labels come from the localization lookup, and keeps
 * the notification model passed in on open. Closing runs one cleanup sequence: remove that
 * notification, remove the current view, then call the dog house and map notification controllers
 * in turn.
 */
using Velvomex.Ohsheep.Game;
using Velvomex.Ohsheep.MapObject;
using Velvomex.Ohsheep.Notification;
using Velvomex.Ohsheep.Localization;
using UnityEngine;
using UnityEngine.UI;

namespace Velvomex.Ohsheep.Views
{
    public class DragonDenNotificatioView : BaseView
    {
        public Text bodyText;
        public Text btnText;
        public Text titleText;


        GeneralNotificationModel nModel;

        public DragonDenNotificatioView()
        {
            
        }

        public override void OnOpen(object viewObject)
        {
            // The cast throws if the object is not a GeneralNotificationModel; a null object is
            // stored as null.
            nModel = (GeneralNotificationModel)viewObject;

            bodyText.text = Language.Instance.GetText(LanguageConstants.DragonNotificationViewDesc);
            btnText.text = Language.Instance.GetText(LanguageConstants.DragonNotificationViewBtnText);
            titleText.text = Language.Instance.GetText(LanguageConstants.DragonNotificationViewTille);
        }

        public override void OnClose()
        {
            // Closing from outside runs the same cleanup as pressing the button.
            OnPressCloseBtn();
        }

        public void OnPressCloseBtn()
        {
            // Relies on OnOpen having stored nModel first.
            GameController.SharedInstance.notificationController.RemoveNotification(nModel);
            GameController.SharedInstance.viewController.RemoveView();
            GameController.SharedInstance.dogHouseController.GetInFocusAndOpenView();
            GameController.SharedInstance.mapNotificationsController.DragonDenShown();
        }
    }
}
