/*
 * Three job priority levels, with default underlying values Low 0 to High 2.
 */
namespace Sellerix.Scheduler.Common.Enums
{
	public enum JobPriority
	{
		Low,
		Normal,
		High
	}
}
