/*
 * Shows a permit-shop notice with localized texts; closing it by the button or through OnClose
 * removes the notification, pops the view and opens the permit shop under the Build tab.
 */
using UnityEngine;
using Velvomex.Ohsheep.Game;
using Velvomex.Ohsheep.Localization;
using Velvomex.Ohsheep.Notification;
using Velvomex.Ohsheep.Utils;
using UnityEngine.UI;

namespace Velvomex.Ohsheep.Views
{
	public class PermitShopNotificatioView : BaseView
	{
		public Text bodyText;
		public Text btnText;
		public Text titleText;
		public Image icon;
		/// <summary>
		/// Set in OnOpen and read by OnPressCloseBtn, so OnOpen must run first.
		/// </summary>
		GeneralNotificationModel nModel;
		
		public override void OnOpen (object viewObject)
		{
			// A non-null object of another type throws InvalidCastException here.
			nModel = (GeneralNotificationModel) viewObject;
			bodyText.text = Language.Instance.GetText(LanguageConstants.PermitNotificationViewDesc);
			btnText.text = Language.Instance.GetText(LanguageConstants.PermitNotificationViewBtnText);
			titleText.text = Language.Instance.GetText(LanguageConstants.PermitNotificationViewTille);
		}

		public override void OnClose ()
		{
			// Any close path runs the same cleanup as the button.
			OnPressCloseBtn();	
		}

		public void OnPressCloseBtn()
		{
			GameController.SharedInstance.notificationController.RemoveNotification(nModel);
			GameController.SharedInstance.viewController.RemoveView();
			
			// forcePan stays true only for the OpenSubTab call below, then is reset.
			GameController.SharedInstance.permitShopController.forcePan = true;
			GameController.SharedInstance.viewController.hudPanelViewController.tabViewController.OpenSubTab(HudView.PermitShopView, HUDTabButtons.Build, 0);
			GameController.SharedInstance.permitShopController.forcePan = false;
			
			GameController.SharedInstance.mapNotificationsController.PermitShopShown();
		}

	}
}
