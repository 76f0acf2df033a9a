// Stand-in for Windows Workflow Foundation 3 (System.Workflow.Runtime with its Hosting and
// Tracking parts): only the members that the project calls. Persistence and tracking data are
// kept in memory for the life of the process instead of in SQL Server.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Threading;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime.Hosting;
using System.Workflow.Runtime.Tracking;

namespace System.Workflow.Runtime
{
    public class WorkflowRuntime
    {
        readonly Dictionary<Guid, WorkflowInstance> loaded = new Dictionary<Guid, WorkflowInstance>();
        internal SqlWorkflowPersistenceService Persistence;
        internal SqlTrackingService Tracking;

        public event EventHandler<WorkflowEventArgs> WorkflowStarted;
        public event EventHandler<WorkflowEventArgs> WorkflowIdled;
        public event EventHandler<WorkflowEventArgs> WorkflowLoaded;
        public event EventHandler<WorkflowCompletedEventArgs> WorkflowCompleted;
        public event EventHandler<WorkflowTerminatedEventArgs> WorkflowTerminated;

        public void AddService(object service)
        {
            if (service is ExternalDataExchangeService) ((ExternalDataExchangeService)service).Runtime = this;
            if (service is SqlWorkflowPersistenceService) Persistence = (SqlWorkflowPersistenceService)service;
            if (service is SqlTrackingService) Tracking = (SqlTrackingService)service;
        }

        // Instances run on worker threads as soon as they are started; there is nothing to start here.
        public void StartRuntime() { }

        public WorkflowInstance CreateWorkflow(Type workflowType)
        {
            Activity root = (Activity)Activator.CreateInstance(workflowType);
            WorkflowInstance instance = new WorkflowInstance(this, root);
            lock (loaded) loaded.Add(instance.InstanceId, instance);
            Track(instance, new WorkflowTrackingRecord(TrackingWorkflowEvent.Created));
            return instance;
        }

        // Returns the loaded instance, or loads a persisted one.
        public WorkflowInstance GetWorkflow(Guid instanceId)
        {
            WorkflowInstance instance;
            lock (loaded)
            {
                if (loaded.TryGetValue(instanceId, out instance)) return instance;
                instance = Persistence == null ? null : Persistence.Find(instanceId);
                if (instance == null) throw new InvalidOperationException("Workflow " + instanceId + " is not in the persistence store.");
                loaded.Add(instanceId, instance);
            }
            Raise(TrackingWorkflowEvent.Loaded, instance, null);
            return instance;
        }

        public ReadOnlyCollection<WorkflowInstance> GetLoadedWorkflows()
        {
            lock (loaded) return new List<WorkflowInstance>(loaded.Values).AsReadOnly();
        }

        internal bool Unload(WorkflowInstance instance)
        {
            lock (loaded)
            {
                if (!loaded.Remove(instance.InstanceId)) return false;
                Persistence.Save(instance);
                return true;
            }
        }

        internal void Remove(WorkflowInstance instance)
        {
            lock (loaded)
            {
                loaded.Remove(instance.InstanceId);
                if (Persistence != null) Persistence.Remove(instance.InstanceId);
            }
        }

        internal void Track(WorkflowInstance instance, TrackingRecord record)
        {
            if (Tracking != null) Tracking.Record(instance.InstanceId, record);
        }

        // Tracks the workflow event and raises the runtime event that belongs to it, holding no lock.
        internal void Raise(TrackingWorkflowEvent what, WorkflowInstance instance, Exception fault)
        {
            Track(instance, new WorkflowTrackingRecord(what));
            WorkflowEventArgs e = new WorkflowEventArgs(instance);
            switch (what)
            {
                case TrackingWorkflowEvent.Started: Fire(WorkflowStarted, e); break;
                case TrackingWorkflowEvent.Idle: Fire(WorkflowIdled, e); break;
                case TrackingWorkflowEvent.Loaded: Fire(WorkflowLoaded, e); break;
                case TrackingWorkflowEvent.Completed: Fire(WorkflowCompleted, new WorkflowCompletedEventArgs(instance)); break;
                case TrackingWorkflowEvent.Terminated: Fire(WorkflowTerminated, new WorkflowTerminatedEventArgs(instance, fault)); break;
            }
        }

        void Fire<T>(EventHandler<T> handler, T e) where T : EventArgs
        {
            if (handler != null) handler(this, e);
        }
    }

    public sealed class WorkflowInstance
    {
        readonly WorkflowRuntime runtime;
        readonly object sync = new object();
        readonly IEnumerator<Activity> run;
        Activity waiting;
        bool closed;
        Timer delay;

        internal WorkflowInstance(WorkflowRuntime runtime, Activity root)
        {
            this.runtime = runtime;
            InstanceId = Guid.NewGuid();
            root.Link(root);
            if (root is SequentialWorkflowActivity) ((SequentialWorkflowActivity)root).WorkflowInstanceId = InstanceId;
            run = root.Run(this).GetEnumerator();
        }

        public Guid InstanceId { get; private set; }

        public void Start()
        {
            ThreadPool.QueueUserWorkItem(delegate
            {
                runtime.Raise(TrackingWorkflowEvent.Started, this, null);
                Continue();
            });
        }

        // Puts the idle instance into the persistence store; does nothing if it isn't loaded and idle.
        public void Unload()
        {
            lock (sync)
                if (closed || waiting == null || !runtime.Unload(this)) return;
            // This stub only tracks persisting and unloading; the WF 3 runtime also raises its
            // WorkflowPersisted and WorkflowUnloaded events.
            runtime.Track(this, new WorkflowTrackingRecord(TrackingWorkflowEvent.Persisted));
            runtime.Track(this, new WorkflowTrackingRecord(TrackingWorkflowEvent.Unloaded));
        }

        public void Terminate(string error)
        {
            // Here the termination reason becomes a plain Exception, whereas WF 3 hands a
            // WorkflowTerminatedException to WorkflowTerminated.
            Close(new Exception(error));
        }

        internal void Track(Activity activity, ActivityExecutionStatus status)
        {
            runtime.Track(this, new ActivityTrackingRecord(activity, status));
        }

        // Hands the event to the activity that the instance waits at, and lets it run on.
        internal void Deliver(Type contract, string eventName, ExternalDataEventArgs e)
        {
            lock (sync)
            {
                HandleExternalEventActivity at = waiting as HandleExternalEventActivity;
                // In this stub an event the instance is not waiting for throws
                // InvalidOperationException at once; WF 3 reports such a failure as
                // EventDeliveryFailedException.
                if (closed || at == null || at.InterfaceType != contract || at.EventName != eventName)
                    throw new InvalidOperationException("Workflow " + InstanceId + " is not waiting for " + eventName + ".");
                at.Received = e;
                waiting = null;
            }
            ThreadPool.QueueUserWorkItem(delegate { Continue(); });
        }

        // Runs the activities on this thread up to the next wait, or to the end.
        void Continue()
        {
            Activity at;
            try
            {
                if (!run.MoveNext())
                {
                    Close(null);
                    return;
                }
                at = run.Current;
            }
            catch (Exception fault)
            {
                Close(fault);
                return;
            }
            lock (sync)
            {
                if (closed) return;
                waiting = at;
            }
            runtime.Raise(TrackingWorkflowEvent.Idle, this, null);
            DelayActivity d = at as DelayActivity;
            if (d != null) delay = new Timer(Wake, d, d.TimeoutDuration, TimeSpan.FromMilliseconds(-1));
            if (runtime.Persistence != null && runtime.Persistence.UnloadOnIdle) Unload();
        }

        void Wake(object delayActivity)
        {
            lock (sync)
            {
                if (waiting != delayActivity) return;
                waiting = null;
            }
            runtime.GetWorkflow(InstanceId);
            Continue();
        }

        // Completes (fault null) or terminates the instance and drops it from memory and store.
        void Close(Exception fault)
        {
            lock (sync)
            {
                if (closed) return;
                closed = true;
            }
            runtime.Remove(this);
            runtime.Raise(fault == null ? TrackingWorkflowEvent.Completed : TrackingWorkflowEvent.Terminated, this, fault);
        }
    }

    public class WorkflowEventArgs : EventArgs
    {
        internal WorkflowEventArgs(WorkflowInstance instance) { WorkflowInstance = instance; }

        public WorkflowInstance WorkflowInstance { get; private set; }
    }

    public class WorkflowCompletedEventArgs : WorkflowEventArgs
    {
        internal WorkflowCompletedEventArgs(WorkflowInstance instance) : base(instance) { }
    }

    public class WorkflowTerminatedEventArgs : WorkflowEventArgs
    {
        internal WorkflowTerminatedEventArgs(WorkflowInstance instance, Exception exception) : base(instance) { Exception = exception; }

        public Exception Exception { get; private set; }
    }
}

namespace System.Workflow.Runtime.Hosting
{
    public class SqlWorkflowPersistenceService
    {
        readonly Dictionary<Guid, WorkflowInstance> store = new Dictionary<Guid, WorkflowInstance>();
        internal readonly bool UnloadOnIdle;

        public SqlWorkflowPersistenceService(NameValueCollection parameters)
        {
            // Only UnloadOnIdle is read from the parameters; the WF 3 service also reads
            // ConnectionString and further settings from them.
            UnloadOnIdle = Convert.ToBoolean(parameters["UnloadOnIdle"]);
        }

        public IList<SqlPersistenceWorkflowInstanceDescription> GetAllWorkflows()
        {
            List<SqlPersistenceWorkflowInstanceDescription> all = new List<SqlPersistenceWorkflowInstanceDescription>();
            lock (store)
                foreach (Guid id in store.Keys) all.Add(new SqlPersistenceWorkflowInstanceDescription(id));
            return all;
        }

        internal void Save(WorkflowInstance instance) { lock (store) store[instance.InstanceId] = instance; }

        internal void Remove(Guid instanceId) { lock (store) store.Remove(instanceId); }

        internal WorkflowInstance Find(Guid instanceId)
        {
            WorkflowInstance instance;
            lock (store) store.TryGetValue(instanceId, out instance);
            return instance;
        }
    }

    public class SqlPersistenceWorkflowInstanceDescription
    {
        /// <summary>
        /// Here the description holds only the id; the WF 3 one also reports status, blocking, the
        /// next timer expiration and suspend or terminate details.
        /// </summary>
        internal SqlPersistenceWorkflowInstanceDescription(Guid id) { WorkflowInstanceId = id; }

        public Guid WorkflowInstanceId { get; private set; }
    }
}

namespace System.Workflow.Runtime.Tracking
{
    /// <summary>
    /// WF 3 has further workflow events that this stub never records, among them Suspended,
    /// Resumed, Aborted, Changed and Exception.
    /// </summary>
    public enum TrackingWorkflowEvent { Created, Started, Idle, Persisted, Unloaded, Loaded, Completed, Terminated }

    public abstract class TrackingRecord
    {
        public DateTime EventDateTime { get; private set; }
        public int EventOrder { get; internal set; }

        protected TrackingRecord() { EventDateTime = DateTime.UtcNow; }
    }

    public class WorkflowTrackingRecord : TrackingRecord
    {
        internal WorkflowTrackingRecord(TrackingWorkflowEvent e) { TrackingWorkflowEvent = e; }

        public TrackingWorkflowEvent TrackingWorkflowEvent { get; private set; }
    }

    public class ActivityTrackingRecord : TrackingRecord
    {
        internal ActivityTrackingRecord(Activity activity, ActivityExecutionStatus status)
        {
            ActivityType = activity.GetType();
            QualifiedName = activity.Name;
            ExecutionStatus = status;
        }

        public Type ActivityType { get; private set; }
        public string QualifiedName { get; private set; }
        public ActivityExecutionStatus ExecutionStatus { get; private set; }
    }

    public class SqlTrackingService
    {
        // Tracking stores by connection string, so that a query finds what the service recorded.
        internal static readonly Dictionary<string, Dictionary<Guid, SqlTrackingWorkflowInstance>> Stores = new Dictionary<string, Dictionary<Guid, SqlTrackingWorkflowInstance>>();

        public SqlTrackingService(string connectionString) { ConnectionString = connectionString; }

        public string ConnectionString { get; private set; }

        internal void Record(Guid instanceId, TrackingRecord record)
        {
            SqlTrackingWorkflowInstance instance;
            lock (Stores)
            {
                if (!Stores.ContainsKey(ConnectionString)) Stores[ConnectionString] = new Dictionary<Guid, SqlTrackingWorkflowInstance>();
                if (!Stores[ConnectionString].TryGetValue(instanceId, out instance))
                    Stores[ConnectionString][instanceId] = instance = new SqlTrackingWorkflowInstance();
            }
            instance.Add(record);
        }
    }

    public class SqlTrackingWorkflowInstance
    {
        readonly List<WorkflowTrackingRecord> workflowEvents = new List<WorkflowTrackingRecord>();
        readonly List<ActivityTrackingRecord> activityEvents = new List<ActivityTrackingRecord>();

        public IList<WorkflowTrackingRecord> WorkflowEvents { get { lock (this) return workflowEvents.ToArray(); } }
        public IList<ActivityTrackingRecord> ActivityEvents { get { lock (this) return activityEvents.ToArray(); } }

        internal void Add(TrackingRecord record)
        {
            lock (this)
            {
                record.EventOrder = workflowEvents.Count + activityEvents.Count + 1;
                if (record is WorkflowTrackingRecord) workflowEvents.Add((WorkflowTrackingRecord)record);
                else activityEvents.Add((ActivityTrackingRecord)record);
            }
        }
    }

    public class SqlTrackingQuery
    {
        readonly string connectionString;

        public SqlTrackingQuery(string connectionString) { this.connectionString = connectionString; }

        public bool TryGetWorkflow(Guid workflowInstanceId, out SqlTrackingWorkflowInstance workflowInstance)
        {
            Dictionary<Guid, SqlTrackingWorkflowInstance> store;
            workflowInstance = null;
            lock (SqlTrackingService.Stores)
                return SqlTrackingService.Stores.TryGetValue(connectionString, out store) && store.TryGetValue(workflowInstanceId, out workflowInstance);
        }
    }
}
