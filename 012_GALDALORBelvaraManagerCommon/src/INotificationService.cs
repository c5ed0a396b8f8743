/*
 * Declares a notification identified by a Guid, and a service that lists, adds and removes
 * notifications.
 */
using System;
using System.Collections.Generic;

namespace GALDALOR.Belvara.Manager.Common
{
	public interface INotification
	{
		Guid Id { get; }
	}
	public interface INotificationService
	{
		IEnumerable<INotification> GetNotifications();

		void AddNotification(INotification notification);

		void RemoveNotification(INotification notification);
	}
}
