/*
 * Keeps a graph of which updatable objects depend on which other objects. When an object changes,
 * is attached or is detached, it finds every object downstream of it and queues one update message
 * per object on a background NotificationWorker. For each message the worker calls
 * HandleChangeNotification, which runs Update and then Validate, publishes ObjectUpdated and
 * clears the target from pendingUpdates; Enqueue publishes ObjectUpdateRequested and adds to that
 * set as messages are queued. While Suspend is in effect, changes, attaches and detaches are only
 * recorded in three pending lists, and the Resume that brings the count back to zero rebuilds the
 * graph from them and enqueues their dependents in dependency order. Graph edges are refreshed
 * from each object's GetDependencies before its dependents are looked up.
 */
using GALDALOR.Belvara.Commons.ApplicationCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace GALDALOR.Commons.ModelCore
{
    /// <summary>
    /// Event published through the event aggregator for each target as its update message is handed
    /// to the worker.
    /// </summary>
    public class ObjectUpdateRequested
    {
        public ObjectUpdateRequested(IUpdatable target)
        {
            Target = target;
        }
        public IUpdatable Target { get; }
    }

    /// <summary>
    /// Published from the worker thread once a target's Update has returned or thrown, after
    /// Validate for ValidatableObject targets.
    /// </summary>
    public class ObjectUpdated
    {
        public ObjectUpdated(IUpdatable target)
        {
            Target = target;
        }
        public IUpdatable Target { get; }
    }

    public class ChangeNotificationService : IChangeNotificationServiceControl, IChangeNotificationService, IDisposable
    {
        readonly DependencyGraph dependencyGraph = new DependencyGraph();
        readonly IEventAggregator eventAggregator;
        /// <summary>
        /// Objects recorded while suspended, replayed and cleared by ProcessPendingObjects; each of
        /// the three lists also serves as its own lock.
        /// </summary>
        readonly IList<object> pendingObjectsAttached = new List<object>();
        readonly IList<object> pendingObjectsChanged = new List<object>();
        readonly IList<object> pendingObjectsDetached = new List<object>();
        readonly NotificationWorker<ChangeNotificationMessage> changeNotificationWorker;
        /// <summary>
        /// Targets queued but not yet handled: added in Enqueue, removed in
        /// HandleChangeNotification and read by IsUpdateRequested. The instance also serves as the
        /// monitor for Enqueue.
        /// </summary>
        readonly ThreadSafeHashSet<IUpdatable> pendingUpdates = new ThreadSafeHashSet<IUpdatable>();

        /// <summary>
        /// Nesting depth of Suspend calls, changed only under the lock on changeNotificationWorker;
        /// above zero means suspended.
        /// </summary>
        int suspensionCount;

        public ChangeNotificationService(IEventAggregator eventAggregator)
        {
            this.eventAggregator = eventAggregator;
            // With a 200 ms delay, requests arriving in that window after the worker goes idle are
            // merged. A request for a target already queued calls Invalidate on it instead of
            // adding a second message. No exception callback is given, so an exception from Update
            // is caught by the worker and dropped after HandleChangeNotification's finally block
            // has run.
            this.changeNotificationWorker = new NotificationWorker<ChangeNotificationMessage>(HandleChangeNotification, null, m => m.Target.Invalidate(), 200);

            // The worker's constructor already started it, so this call finds it Active and does
            // nothing.
            Start();
        }

        public bool IsSuspended => suspensionCount > 0;

        public NotificationWorkerState State => changeNotificationWorker.State;

        void IDisposable.Dispose()
        {
            Stop();
        }

        /// <summary>
        /// Rebuilds the edges in which the object is the dependent: all of them are removed, then
        /// one edge is registered per distinct non-null item from GetDependencies. With isDetached,
        /// the object's list of dependents is dropped as well, and no new edges are added. A
        /// non-IUpdatable object has no edges as a dependent, so only the detach step can affect
        /// it.
        /// </summary>
        void UpdateDependencies(object changedObject, bool isDetached = false)
        {
            if (changedObject == null)
            {
                throw new ArgumentNullException(nameof(changedObject));
            }

            var updatable = changedObject as IUpdatable;
            dependencyGraph.RemoveDependencyTarget(updatable);
            if (isDetached)
            {
                dependencyGraph.RemoveDependencySource(changedObject);
            }
            else if (updatable != null)
            {
                // Duplicates are filtered here because RegisterDependency appends without
                // checking.
                var dependencies = updatable.GetDependencies().Where(e => e != null).Distinct().ToList();
                foreach (var dependency in dependencies)
                {
                    dependencyGraph.RegisterDependency(updatable, dependency);
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread for each dequeued message. The finally block makes validation,
        /// the ObjectUpdated event and removal from pendingUpdates happen even when Update throws
        /// or honours cancellation.
        /// </summary>
        void HandleChangeNotification(ChangeNotificationMessage m, CancellationToken ct)
        {
            try
            {
                m.Target.Update(ct);
            }
            finally
            {
                (m.Target as ValidatableObject)?.Validate();
                eventAggregator.Publish(new ObjectUpdated(m.Target));
                pendingUpdates.Remove(m.Target);
            }
        }

        /// <summary>
        /// While suspended, the object is only recorded, and its edges and dependents are handled
        /// on the final Resume. Otherwise edges are refreshed first so the lookup sees current
        /// dependencies, then the object (if IUpdatable) and everything reachable downstream are
        /// queued as one batch. Outside suspension a null object throws ArgumentNullException from
        /// UpdateDependencies.
        /// </summary>
        public void RequestUpdate(object changedObject)
        {
            if (IsSuspended)
            {
                lock (this.pendingObjectsChanged)
                {
                    this.pendingObjectsChanged.Add(changedObject);
                }
            }
            else
            {
                UpdateDependencies(changedObject);
                EnqueueDependents(changedObject);
            }
        }

        /// <summary>
        /// Like the other overload, except that propertyName reaches each dependent's Ignore check.
        /// While suspended the name is not kept, so the replay looks up dependents with no property
        /// name.
        /// </summary>
        public void RequestUpdate(object changedObject, string propertyName)
        {
            if (IsSuspended)
            {
                lock (this.pendingObjectsChanged)
                {
                    this.pendingObjectsChanged.Add(changedObject);
                }
            }
            else
            {
                UpdateDependencies(changedObject);
                EnqueueDependents(changedObject, propertyName);
            }
        }

        /// <summary>
        /// Single-object path: dependents go out as one batch in breadth-first order from the
        /// object, with no dependency-order sorting.
        /// </summary>
        void EnqueueDependents(object changedObject, string propertyName = null)
        {
            if (changedObject == null)
            {
                return;
            }
            var dependents = this.GetUniqueDependentsRecursive(changedObject, propertyName);
            Enqueue(dependents.ToArray());
        }

        /// <summary>
        /// Sends the union of all dependents so that, where possible, an object is queued only
        /// after every object it depends on. It works on a copy of the graph keyed by dependent,
        /// whose values are the sources still blocking it. Example: with B depending on A and C on
        /// B, the copy holds B:[A] and C:[B]. From the list [A,B,C], A has no key and goes first;
        /// removing A empties B's list, so B goes next, then C. Sources that never appear in the
        /// list are never removed, so their dependents wait for the fallback below.
        /// </summary>
        void EnqueueDependents(IEnumerable<object> changedObjects)
        {
            var reverseDependencies = this.dependencyGraph.CreateReverse();
            var dependentsToEnqueue = changedObjects.SelectMany(o => this.GetUniqueDependentsRecursive(o)).Distinct().ToList();
            while (dependentsToEnqueue.Count > 0)
            {
                // Find dependents that don't have any dependee-to-be-enqueued
                var nextDependent = dependentsToEnqueue.FirstOrDefault(e => !reverseDependencies.ContainsKey(e));
                if (nextDependent == null)
                {
                    // All nodes have one or more dependees-to-be-enqueued
                    // we cannot filter out the depts so enqueue them all
                    foreach (var d in dependentsToEnqueue)
                    {
                        Enqueue(d);
                    }

                    break;
                }
                else
                {
                    dependentsToEnqueue.Remove(nextDependent);
                }

                // The chosen dependent was already taken out of the list above, so it is enqueued
                // once.
                Enqueue(nextDependent);

                // Remove the dependent from all lists of dependents and remove any empty lists.
                foreach (var kvp in reverseDependencies.ToArray())
                {
                    kvp.Value.RemoveAll(dependent => dependent == nextDependent);
                    if (kvp.Value.Count == 0)
                    {
                        reverseDependencies.Remove(kvp.Key);
                    }
                }
            }
        }

        /// <summary>
        /// Holding the pendingUpdates monitor for the whole batch makes IsUpdateRequested wait
        /// until every target in it is recorded. All messages reach the worker in one
        /// RequestNotifications call, so any already queued are moved to the tail and invalidated
        /// rather than added twice.
        /// </summary>
        void Enqueue(params IUpdatable[] dependents)
        {
            lock (this.pendingUpdates)
            {
                var notifications = dependents.Select(r => new ChangeNotificationMessage(r)).ToArray();
                this.changeNotificationWorker.RequestNotifications(notifications);

                foreach (var notification in notifications)
                {
                    eventAggregator.Publish(new ObjectUpdateRequested(notification.Target));

                    this.pendingUpdates.Add(notification.Target);
                }
            }
        }

        public void Start()
        {
            changeNotificationWorker.Start();
        }

        /// <summary>
        /// Blocks until the worker loop has exited and does nothing unless the worker is Active.
        /// </summary>
        public void Stop()
        {
            changeNotificationWorker.Stop();
        }

        public Task StopAsync()
        {
            return changeNotificationWorker.StopAsync();
        }

        /// <summary>
        /// Only the outermost call suspends the worker, which first waits for its queue to drain;
        /// nested calls just raise the count.
        /// </summary>
        public void Suspend()
        {
            lock (this.changeNotificationWorker)
            {
                if (this.suspensionCount == 0)
                {
                    this.changeNotificationWorker.Suspend();
                }
                ++this.suspensionCount;
            }
        }

        /// <summary>
        /// An unbalanced call is clamped at zero and still resumes and replays. The replay runs
        /// inside the worker lock, so a concurrent Suspend waits until pending objects are queued.
        /// </summary>
        public void Resume()
        {
            lock (this.changeNotificationWorker)
            {
                --this.suspensionCount;
                if (this.suspensionCount < 0)
                {
                    this.suspensionCount = 0;
                }
                if (this.suspensionCount == 0)
                {
                    this.changeNotificationWorker.Resume();
                    this.ProcessPendingObjects();
                }
            }
        }

        /// <summary>
        /// Locks the three lists in the same order that WorkspaceObjectDetached uses for attached
        /// and detached. When anything was attached, the whole tree under the first attached
        /// object's root is rebuilt in place of per-object updates; otherwise each pending object
        /// is refreshed, and detached ones are also dropped as sources. It can also run on the
        /// caller's thread from WaitOnUpdate.
        /// </summary>
        void ProcessPendingObjects()
        {
            lock (this.pendingObjectsAttached)
            {
                lock (this.pendingObjectsDetached)
                {
                    lock (this.pendingObjectsChanged)
                    {
                        // Enqueue dependents of detached objects before detaching objects. The changes that caused the detachment
                        // have in most cases made the detached objects unreachable from objects in the attached objects tree.
                        EnqueueDependents(this.pendingObjectsDetached);

                        var pendingObjects = this.pendingObjectsAttached.Concat(this.pendingObjectsDetached).Concat(this.pendingObjectsChanged).Distinct().ToArray();

                        // If the first attached object is not an IRelationalObject, root is null
                        // and UpdateAllDependencies does nothing, so this branch refreshes no
                        // edges.
                        if (this.pendingObjectsAttached.Any())
                        {
                            var root = (this.pendingObjectsAttached.FirstOrDefault() as IRelationalObject)?.GetRoot();
                            UpdateAllDependencies(root);
                        }
                        else
                        {
                            foreach (var pendingObject in pendingObjects)
                            {
                                var isDetached = pendingObjectsDetached.Contains(pendingObject);
                                UpdateDependencies(pendingObject, isDetached);
                            }
                        }

                        // Enqueue dependents of the remaining objects after detaching objects, otherwise the detached objects may receive updates
                        // at what might be a later point in time.
                        EnqueueDependents(pendingObjects);

                        this.pendingObjectsAttached.Clear();
                        this.pendingObjectsDetached.Clear();
                        this.pendingObjectsChanged.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// While the worker is Active, waits for its queue to empty, returning false on timeout or
        /// when called from the worker's own task. In any other state it replays pending objects,
        /// runs every queued message on the calling thread and returns true regardless of the
        /// timeout.
        /// </summary>
        public bool WaitOnUpdate(int timeoutMilliseconds = -1)
        {

            if (State == NotificationWorkerState.Active)
            {
                return changeNotificationWorker.WaitOnUpdate(timeoutMilliseconds);
            }

            ProcessPendingObjects();
            changeNotificationWorker.ProcessUpdates();

            return true;
        }

        /// <summary>
        /// Locks the same monitor as Enqueue, so a batch being queued is seen whole.
        /// </summary>
        public bool IsUpdateRequested(IUpdatable obj)
        {
            lock (this.pendingUpdates)
            {
                return this.pendingUpdates.Contains(obj);
            }
        }

        /// <summary>
        /// Outside suspension, every IUpdatable descendant of the object's root gets its edges
        /// rebuilt so the following lookup sees edges for the whole tree, then the object itself is
        /// handled as a change. A null object is ignored.
        /// </summary>
        public void WorkspaceObjectAttached(object workspaceObject)
        {
            if (workspaceObject == null)
            {
                return;
            }
            var root = (workspaceObject as IRelationalObject)?.GetRoot();
            if (IsSuspended)
            {
                lock (this.pendingObjectsAttached)
                {
                    this.pendingObjectsAttached.Add(workspaceObject);
                }
            }
            else
            {
                UpdateAllDependencies(root);
                RequestUpdate(workspaceObject);
            }
        }

        /// <summary>
        /// GetDescendants(false) supplies the objects and non-IUpdatable descendants are skipped; a
        /// null root does nothing.
        /// </summary>
        void UpdateAllDependencies(IRelationalObject root)
        {
            if (root == null)
            {
                return;
            }
            var updatableDescendants = root.GetDescendants(false).OfType<IUpdatable>();
            foreach (var updatable in updatableDescendants)
            {
                UpdateDependencies(updatable);
            }
        }

        /// <summary>
        /// Outside suspension, dependents are queued while the object's edges still exist, and only
        /// then are the edges removed; in the other order the lookup would find none. While
        /// suspended, a pending attach of the same object is cancelled, so the replay treats it
        /// only as detached.
        /// </summary>
        public void WorkspaceObjectDetached(object workspaceObject)
        {
            if (workspaceObject == null)
            {
                return;
            }
            if (IsSuspended)
            {
                // Attached before detached, the order the replay takes them in.
                lock (this.pendingObjectsAttached)
                {
                    lock (this.pendingObjectsDetached)
                    {
                        this.pendingObjectsDetached.Add(workspaceObject);
                        if (pendingObjectsAttached.Contains(workspaceObject))
                        {
                            pendingObjectsAttached.Remove(workspaceObject);
                        }
                    }
                }
            }
            else
            {
                EnqueueDependents(workspaceObject);
                UpdateDependencies(workspaceObject, true);
            }
        }

        /// <summary>
        /// Empties the graph only; the pending lists, the worker queue and pendingUpdates are
        /// untouched.
        /// </summary>
        public void Clear()
        {
            this.dependencyGraph.Clear();
        }

        /// <summary>
        /// Keeps each object at its last position in the sequence: A,B,A becomes B,A.
        /// </summary>
        IEnumerable<IUpdatable> GetUniqueDependentsRecursive(object source, string propertyName = null)
        {
            return GetDependentsRecursive(source, propertyName).Reverse().Distinct().Reverse();
        }

        /// <summary>
        /// Breadth-first walk from source over the graph, where visited makes each object expand
        /// once and the source itself comes first when it is IUpdatable. Ignore is always asked
        /// with the original source and property name, not the object being expanded, and an
        /// ignored dependent is not walked through. The walk is lazy: the graph is read as the
        /// caller enumerates.
        /// </summary>
        IEnumerable<IUpdatable> GetDependentsRecursive(object source, string propertyName)
        {
            var queue = new Queue<object>();
            queue.Enqueue(source);
            var visited = new HashSet<object>();
            while (queue.Count > 0)
            {
                var current = queue.Dequeue();
                if (!visited.Contains(current))
                {
                    if (current != null)
                    {
                        var dependents = this.dependencyGraph.GetDependents(current);
                        foreach (var item in dependents)
                        {
                            if (!item.Ignore(source, propertyName))
                            {
                                queue.Enqueue(item);
                            }
                        }
                    }
                    visited.Add(current);
                    if (current is IUpdatable currentUpdatable)
                    {
                        yield return currentUpdatable;
                    }
                }
            }
        }

        /// <summary>
        /// Equality and hash come from Target alone, so UniqueElementQueue treats two messages for
        /// one target as a single entry. Merge copies nothing because messages carry only the
        /// target.
        /// </summary>
        internal class ChangeNotificationMessage : IEquatable<ChangeNotificationMessage>, IMergeable<ChangeNotificationMessage>
        {
            public ChangeNotificationMessage(IUpdatable target)
            {
                Target = target;
            }

            public IUpdatable Target { get; }

            public override bool Equals(object obj)
            {
                if (obj == null)
                {
                    return false;
                }
                return obj is ChangeNotificationMessage other && Target.Equals(other.Target);
            }

            public override int GetHashCode() => Target.GetHashCode();

            public bool Equals(ChangeNotificationMessage other)
            {
                return EqualityComparer<IUpdatable>.Default.Equals(Target, other?.Target);
            }

            public override string ToString()
            {
                return $"Target : {Target}";
            }

            public void Merge(ChangeNotificationMessage other)
            {
            }
        }

        /// <summary>
        /// dependencies maps each source object to the IUpdatable objects that depend on it, and
        /// reverseDependencies maps each dependent back to its sources. Each map is locked on its
        /// own instance; RemoveDependencyTarget takes dependencies then reverseDependencies, while
        /// the other methods take one lock at a time.
        /// </summary>
        public class DependencyGraph
        {
            // Maps which dependents the downstreamObject depends on.
            // The value (upstreamObject) is enqueued when the key (downstreamObject) is updated.
            private readonly Dictionary<object, List<IUpdatable>> dependencies = new Dictionary<object, List<IUpdatable>>();

            // Reverses the mapping of dependencies: Maps the upstreamObject to the list of dependencies.
            private readonly Dictionary<IUpdatable, List<object>> reverseDependencies = new Dictionary<IUpdatable, List<object>>();

            /// <summary>
            /// Deletes every edge in which the object is the dependent, finding its sources through
            /// reverseDependencies. Emptied source lists stay in dependencies, and null does
            /// nothing.
            /// </summary>
            public void RemoveDependencyTarget(IUpdatable downstreamObject)
            {
                lock (this.dependencies)
                {
                    lock (this.reverseDependencies)
                    {
                        if (downstreamObject == null)
                        {
                            return;
                        }
                        this.reverseDependencies.TryGetValue(downstreamObject, out var dependencySources);
                        if (dependencySources == null)
                        {
                            return;
                        }
                        foreach (var source in dependencySources)
                        {
                            this.dependencies.TryGetValue(source, out var dependencies);
                            dependencies?.Remove(downstreamObject);
                        }

                        this.reverseDependencies.Remove(downstreamObject);
                    }
                }
            }

            /// <summary>
            /// Drops the source's list of dependents; reverseDependencies entries naming this
            /// source are left in place.
            /// </summary>
            public void RemoveDependencySource(object upstreamObject)
            {
                lock (this.dependencies)
                {
                    if (this.dependencies.ContainsKey(upstreamObject))
                    {
                        this.dependencies.Remove(upstreamObject);
                    }
                }
            }

            /// <summary>
            /// Appends the edge to both maps without checking for an existing one, so callers
            /// remove duplicates.
            /// </summary>
            public void RegisterDependency(IUpdatable downstreamObject, object upstreamObject)
            {
                lock (this.dependencies)
                {
                    if (!this.dependencies.TryGetValue(upstreamObject, out var dependents))
                    {
                        dependents = new List<IUpdatable>();
                        this.dependencies[upstreamObject] = dependents;
                    }
                    dependents.Add(downstreamObject);
                }

                lock (this.reverseDependencies)
                {
                    if (!this.reverseDependencies.TryGetValue(downstreamObject, out var dependencies))
                    {
                        dependencies = new List<object>();
                        this.reverseDependencies[downstreamObject] = dependencies;
                    }
                    dependencies.Add(upstreamObject);
                }
            }

            /// <summary>
            /// As an iterator, it takes the lock when enumeration starts and holds it until
            /// enumeration finishes or is disposed.
            /// </summary>
            public IEnumerable<IUpdatable> GetDependents(object upstreamObject)
            {
                lock (this.dependencies)
                {
                    if (this.dependencies.TryGetValue(upstreamObject, out List<IUpdatable> dependentsList))
                    {
                        foreach (var item in dependentsList)
                        {
                            yield return item;
                        }
                    }
                }
            }

            /// <summary>
            /// Scans every source list, so its cost grows with the whole graph.
            /// </summary>
            public IEnumerable<object> GetDependencies(IUpdatable downstreamObject)
            {
                lock (this.dependencies)
                {
                    foreach (var kvp in this.dependencies.Where(kvp => kvp.Value.Contains(downstreamObject)))
                    {
                        yield return kvp.Key;
                    }
                }
            }

            /// <summary>
            /// Builds a new dictionary from dependencies rather than from reverseDependencies,
            /// keyed by dependent with one source entry per edge; the caller may change it freely.
            /// </summary>
            public Dictionary<object, List<object>> CreateReverse()
            {
                var reverse = new Dictionary<object, List<object>>();
                lock (this.dependencies)
                {
                    foreach (var kvp in this.dependencies)
                    {
                        foreach (var target in kvp.Value)
                        {
                            if (!reverse.TryGetValue(target, out List<object> sources))
                            {
                                sources = new List<object>();
                                reverse[target] = sources;
                            }
                            sources.Add(kvp.Key);
                        }
                    }
                }
                return reverse;
            }

            public void Clear()
            {
                lock (this.dependencies)
                {
                    this.dependencies.Clear();
                }
                lock (this.reverseDependencies)
                {
                    this.reverseDependencies.Clear();
                }
            }
        }
    }
}
