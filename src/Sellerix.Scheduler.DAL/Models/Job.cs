/*
 * Holds one scheduled job's record as a persistence model; the full constructor sets its fields,
 * and Update can later change any subset of them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Sellerix.Scheduler.Common.Enums;

namespace Sellerix.Scheduler.DAL.Models
{
	public class Job
	{
		/// <summary>
		/// Neither constructor nor Update ever sets Id.
		/// </summary>
		[Key]
		public long Id { get; set; }

		public byte Type { get; set; }
		public byte SubType { get; set; }
		public JobPriority Priority { get; set; }
		public string Description { get; set; }
		public JobStatus Status { get; set; }
		public DateTime EnqueuedTime { get; set; }
		public DateTime? StartedTime { get; set; }
		public DateTime? FinishedTime { get; set; }

		public Job()
		{
		}

		public Job(byte type, byte subType, JobPriority priority, string description, JobStatus status, DateTime enqueuedTime,
			DateTime? startedTime, DateTime? finishedTime) : this()
		{
			// Because values pass through Update, a null description, startedTime or finishedTime
			// leaves that property at its default.
			Update(type, subType, priority, description, status, enqueuedTime,
			  startedTime, finishedTime);
		}

		/// <summary>
		/// Each argument left null keeps the current value, so Update(status: x) changes only
		/// Status.
		/// </summary>
		public void Update(byte? type = null, byte? subType = null, JobPriority? priority = null, string description = null,
			JobStatus? status = null, DateTime? enqueuedTime = null,
			DateTime? startedTime = null, DateTime? finishedTime = null)
		{
			if (type.HasValue) Type = type.Value;
			if (subType.HasValue) SubType = subType.Value;
			if (priority.HasValue) Priority = priority.Value;
			// For the same reason, Description, StartedTime and FinishedTime can't be reset to
			// null through Update.
			if (description != null) Description = description;
			if (status.HasValue) Status = status.Value;
			if (enqueuedTime.HasValue) EnqueuedTime = enqueuedTime.Value;
			if (startedTime.HasValue) StartedTime = startedTime.Value;
			if (finishedTime.HasValue) FinishedTime = finishedTime.Value;
		}
	}
}
