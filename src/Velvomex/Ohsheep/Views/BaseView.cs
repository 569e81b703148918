/*
 * Base view: opening does nothing, and closing pops the top of the shared view stack.
 */
using UnityEngine;
using Velvomex.Ohsheep.Game;

namespace Velvomex.Ohsheep.Views
{
	public class BaseView : MonoBehaviour
	{
		public virtual void OnOpen(object viewObject)
		{
		}

		public virtual void OnClose()
		{
			GameController.SharedInstance.viewController.RemoveView();
		}
	}
}
