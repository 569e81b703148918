/*
 * Centres the main camera on the dog house, then pushes its view onto the shared game's view stack
 * with no payload.
 */
using UnityEngine;
using Velvomex.Ohsheep.Game;
using Velvomex.Ohsheep.Views;

namespace Velvomex.Ohsheep.MapObject
{
	public class DogHouseController : MonoBehaviour
	{
		public BaseView view = new BaseView();

		public void GetInFocusAndOpenView()
		{
			Camera.main.transform.position = transform.position;
			GameController.SharedInstance.viewController.OpenView(view, null);
		}
	}
}
