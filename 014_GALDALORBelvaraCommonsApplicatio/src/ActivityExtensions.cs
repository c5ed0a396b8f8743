/*
 * Helpers over IActivity. IsStopped treats Completed, Faulted and Aborted as final, and AbortAsync
 * runs Abort on a thread-pool task.
 */
using System.Threading.Tasks;


namespace GALDALOR.Belvara.Commons.ApplicationCore
{
	public static class ActivityExtensions
	{
		public static bool IsStopped(this IActivity activity)
		{
			return activity.Status == ActivityStatus.Completed || activity.Status == ActivityStatus.Faulted ||
			       activity.Status == ActivityStatus.Aborted;
		}

		public static Task AbortAsync(this IActivity activity)
		{
			return Task.Run(() => activity.Abort());
		}
	}
}
