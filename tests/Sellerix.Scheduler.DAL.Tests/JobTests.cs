/*
 * Checks that Job.Update, given only status and start time, changes just those values and leaves
 * the other constructor values and the null finish time as they were.
 */
using System;
using Sellerix.Scheduler.Common.Enums;
using Sellerix.Scheduler.DAL.Models;
using Xunit;

namespace Sellerix.Scheduler.DAL.Tests
{
	public class JobTests
	{
		[Fact]
		public void UpdateChangesOnlyTheGivenValues()
		{
			var enqueued = new DateTime(2026, 1, 1);
			var job = new Job(1, 2, JobPriority.High, "sync", JobStatus.Enqueued, enqueued, null, null);

			job.Update(status: JobStatus.Started, startedTime: enqueued.AddMinutes(5));

			Assert.Equal(JobStatus.Started, job.Status);
			Assert.Equal(enqueued.AddMinutes(5), job.StartedTime);
			// One tuple comparison covers all five fields that Update was not given.
			Assert.Equal((1, 2, JobPriority.High, "sync", enqueued), (job.Type, job.SubType, job.Priority, job.Description, job.EnqueuedTime));
			Assert.Null(job.FinishedTime);
		}
	}
}
