/*
 * Wraps the mission data that is passed to mission-completion handlers.
 */
namespace Velvomex.Ohsheep.Mission
{
	public class MissionModel
	{
		public MissionData Data;
	}
}
