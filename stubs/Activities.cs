// Stand-in for Windows Workflow Foundation 3 (System.Workflow.Activities): only the members that
// the project calls.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;

namespace System.Workflow.Activities
{
    public class SequenceActivity : CompositeActivity { }

    public class SequentialWorkflowActivity : SequenceActivity
    {
        public Guid WorkflowInstanceId { get; internal set; }
    }

    public sealed class CodeActivity : Activity
    {
        public event EventHandler ExecuteCode;

        internal override IEnumerable<Activity> Body(WorkflowInstance instance)
        {
            if (ExecuteCode != null) ExecuteCode(this, EventArgs.Empty);
            yield break;
        }
    }

    public sealed class DelayActivity : Activity
    {
        public TimeSpan TimeoutDuration { get; set; }

        internal override IEnumerable<Activity> Body(WorkflowInstance instance)
        {
            yield return this;
        }
    }

    public class HandleExternalEventActivity : Activity
    {
        readonly List<WorkflowParameterBinding> parameterBindings = new List<WorkflowParameterBinding>();
        internal ExternalDataEventArgs Received;

        public string EventName { get; set; }
        public Type InterfaceType { get; set; }
        public IList<WorkflowParameterBinding> ParameterBindings { get { return parameterBindings; } }

        protected virtual void OnInvoked(EventArgs e) { }

        // Waits for the event, then hands its args to the parameter binding "e".
        internal override IEnumerable<Activity> Body(WorkflowInstance instance)
        {
            yield return this;
            // In this stub only a binding named "e" gets a value; WF 3 also fills a binding for
            // the event's "sender".
            foreach (WorkflowParameterBinding binding in parameterBindings)
                if (binding.ParameterName == "e")
                {
                    binding.Context = this;
                    binding.Value = Received;
                }
            OnInvoked(Received);
        }
    }

    public sealed class IfElseActivity : CompositeActivity
    {
        // Runs the first branch whose condition holds, or the first branch without a condition.
        internal override IEnumerable<Activity> Body(WorkflowInstance instance)
        {
            foreach (IfElseBranchActivity branch in Activities)
                if (branch.Condition == null || branch.Condition.Evaluate(branch))
                {
                    foreach (Activity waiting in branch.Run(instance)) yield return waiting;
                    yield break;
                }
        }
    }

    public sealed class IfElseBranchActivity : CompositeActivity
    {
        public CodeCondition Condition { get; set; }
    }

    public sealed class CodeCondition
    {
        public event EventHandler<ConditionalEventArgs> Condition;

        internal bool Evaluate(Activity activity)
        {
            ConditionalEventArgs e = new ConditionalEventArgs();
            if (Condition != null) Condition(activity, e);
            return e.Result;
        }
    }

    public sealed class ConditionalEventArgs : EventArgs
    {
        public bool Result { get; set; }
    }

    [Serializable]
    public class ExternalDataEventArgs : EventArgs
    {
        public ExternalDataEventArgs(Guid instanceId) { InstanceId = instanceId; }

        public Guid InstanceId { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Interface)]
    public sealed class ExternalDataExchangeAttribute : Attribute { }

    public class ExternalDataExchangeService
    {
        readonly List<object> services = new List<object>();
        internal WorkflowRuntime Runtime;

        // Subscribes to every event of each [ExternalDataExchange] interface of the service.
        public void AddService(object service)
        {
            services.Add(service);
            foreach (Type contract in service.GetType().GetInterfaces())
                if (contract.IsDefined(typeof(ExternalDataExchangeAttribute), false))
                    foreach (EventInfo e in contract.GetEvents())
                    {
                        Sink sink = new Sink { Service = this, Contract = contract, EventName = e.Name };
                        e.AddEventHandler(service, Delegate.CreateDelegate(e.EventHandlerType, sink, typeof(Sink).GetMethod("Deliver")));
                    }
        }

        public object GetService(Type serviceType)
        {
            return services.Find(serviceType.IsInstanceOfType);
        }

        class Sink
        {
            public ExternalDataExchangeService Service;
            public Type Contract;
            public string EventName;

            public void Deliver(object sender, ExternalDataEventArgs e)
            {
                Service.Runtime.GetWorkflow(e.InstanceId).Deliver(Contract, EventName, e);
            }
        }
    }
}

namespace System.Workflow.Activities.Rules { internal class NamespacePlaceholder { } }
