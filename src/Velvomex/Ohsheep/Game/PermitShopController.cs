/*
 * Moves the main camera onto the shop's position when its view opens, but only while forcePan is
 * set.
 */
using UnityEngine;

namespace Velvomex.Ohsheep.Game
{
	public class PermitShopController : MonoBehaviour
	{
		public bool forcePan;

		public bool BoughtAnyPermit { get; set; }

		public void OnPermitShopViewOpened()
		{
			if (forcePan)
				Camera.main.transform.position = transform.position;
		}
	}
}
