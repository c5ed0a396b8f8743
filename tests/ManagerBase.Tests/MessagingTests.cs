using GALDALOR.Belvara.Manager.Common;

namespace ManagerBase.Tests;

public class MessagingTests
{
    private class JobStarted { public string Name { get; set; } }

    private class JobFinished { }

    [Test]
    public void Subscriber_ReceivesOnlyItsMessageType_UntilUnsubscribed()
    {
        var messaging = new MessagingService();
        var started = new List<string>();
        var finished = 0;
        // The returned token is what Unsubscribe takes and what GetSubscriptions lists.
        var token = messaging.Subscribe<JobStarted>(m => started.Add(m.Name));
        messaging.Subscribe<JobFinished>(() => finished++);

        messaging.Publish(new JobStarted { Name = "Sestra" });
        // Publishing by type alone, with no message object, still reaches the parameterless
        // JobFinished handler.
        messaging.Publish<JobFinished>();

        Assert.That(started, Is.EqualTo(new[] { "Sestra" }));
        Assert.That(finished, Is.EqualTo(1));
        Assert.That(messaging.GetSubscriptions<JobStarted>(), Is.EqualTo(new[] { token }));

        messaging.Unsubscribe(token);
        messaging.Publish(new JobStarted { Name = "Wadam" });

        // The "Wadam" message published after Unsubscribe is not delivered.
        Assert.That(started, Is.EqualTo(new[] { "Sestra" }));
        Assert.That(messaging.GetSubscriptions<JobStarted>(), Is.Empty);
    }
}
