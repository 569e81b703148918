/*
 * Holds the numeric id of a completed mission.
 */
namespace Velvomex.Ohsheep.Mission
{
	public class MissionData
	{
		public int Id;
	}
}
