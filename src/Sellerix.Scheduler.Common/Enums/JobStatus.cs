/*
 * Job status values; the test moves a job from Enqueued to Started.
 */
namespace Sellerix.Scheduler.Common.Enums
{
	public enum JobStatus
	{
		Enqueued,
		Started,
		Finished
	}
}
