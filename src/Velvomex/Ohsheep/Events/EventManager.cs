/*
 * Passes each mission completion to the subscribed handlers; with none subscribed,
 * MissionCompleted does nothing.
 */
using System;
using Velvomex.Ohsheep.Mission;

namespace Velvomex.Ohsheep.Events
{
	public static class EventManager
	{
		public static event Action<MissionModel> MissionCompletionNotification;

		public static void MissionCompleted(MissionModel mModel)
		{
			MissionCompletionNotification?.Invoke(mModel);
		}
	}
}
