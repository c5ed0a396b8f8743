/*
 * Carries a job's Guid and its new title, both set once in the constructor.
 */
using System;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
	public class JobTitleChangedMessage
	{
		public Guid Id { get; private set; }

		public string Title { get; private set; }

		public JobTitleChangedMessage(Guid id, string title)
		{
			Id = id;
			Title = title;
		}
	}
}
