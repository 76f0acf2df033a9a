// Stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel): only the members
// that the project calls. Activities run as iterators that yield the activity they wait at.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Workflow.Runtime;

namespace System.Workflow.ComponentModel
{
    public sealed class DependencyProperty
    {
        /// <summary>
        /// This stub ignores the name and types, and each call just gives a fresh key; WF 3
        /// registers them as the property's metadata.
        /// </summary>
        public static DependencyProperty Register(string name, Type propertyType, Type ownerType)
        {
            return new DependencyProperty();
        }
    }

    public class DependencyObject
    {
        readonly Dictionary<DependencyProperty, object> values = new Dictionary<DependencyProperty, object>();
        readonly Dictionary<DependencyProperty, ActivityBind> binds = new Dictionary<DependencyProperty, ActivityBind>();
        // The activity that a bind's Name is resolved from.
        internal Activity Context;

        public object GetValue(DependencyProperty property)
        {
            object value;
            if (binds.ContainsKey(property)) return binds[property].Member(Context, null, false);
            values.TryGetValue(property, out value);
            return value;
        }

        public void SetValue(DependencyProperty property, object value)
        {
            if (binds.ContainsKey(property)) binds[property].Member(Context, value, true);
            else values[property] = value;
        }

        public void SetBinding(DependencyProperty property, ActivityBind bind)
        {
            binds[property] = bind;
        }

        public void AddHandler(DependencyProperty property, object handler)
        {
            SetValue(property, Delegate.Combine((Delegate)GetValue(property), (Delegate)handler));
        }

        public void RemoveHandler(DependencyProperty property, object handler)
        {
            SetValue(property, Delegate.Remove((Delegate)GetValue(property), (Delegate)handler));
        }
    }

    public sealed class ActivityBind
    {
        public string Name { get; set; }
        public string Path { get; set; }

        // Reads (or writes) the property or field Path of the root or descendant activity Name.
        internal object Member(Activity context, object value, bool write)
        {
            Activity target = context.Root.Name == Name ? context.Root : context.Root.Find(Name);
            const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
            PropertyInfo p = target.GetType().GetProperty(Path, all);
            FieldInfo f = p == null ? target.GetType().GetField(Path, all) : null;
            if (!write) return p != null ? p.GetValue(target, null) : f.GetValue(target);
            if (p != null) p.SetValue(target, value, null); else f.SetValue(target, value);
            return value;
        }
    }

    public sealed class WorkflowParameterBinding : DependencyObject
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(object), typeof(WorkflowParameterBinding));

        public string ParameterName { get; set; }

        public object Value
        {
            get { return GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }
    }

    /// <summary>
    /// This stub has only three states; WF 3 also has Initialized, Canceling and Compensating.
    /// </summary>
    public enum ActivityExecutionStatus { Executing, Closed, Faulting }

    public class Activity : DependencyObject
    {
        public Activity() { Context = this; }

        public string Name { get; set; }
        public string Description { get; set; }
        internal Activity Root;

        internal virtual Activity Find(string name) { return Name == name ? this : null; }

        internal virtual void Link(Activity root) { Root = root; }

        // Runs the activity, tracking its status; yields each activity it waits at.
        internal IEnumerable<Activity> Run(WorkflowInstance instance)
        {
            instance.Track(this, ActivityExecutionStatus.Executing);
            IEnumerator<Activity> body = Body(instance).GetEnumerator();
            while (true)
            {
                try { if (!body.MoveNext()) break; }
                catch { instance.Track(this, ActivityExecutionStatus.Faulting); throw; }
                yield return body.Current;
            }
            instance.Track(this, ActivityExecutionStatus.Closed);
        }

        internal virtual IEnumerable<Activity> Body(WorkflowInstance instance) { yield break; }
    }

    public class CompositeActivity : Activity
    {
        readonly List<Activity> activities = new List<Activity>();

        public IList<Activity> Activities { get { return activities; } }
        public bool CanModifyActivities { get; set; }

        internal override Activity Find(string name)
        {
            if (Name == name) return this;
            foreach (Activity a in activities)
            {
                Activity found = a.Find(name);
                if (found != null) return found;
            }
            return null;
        }

        internal override void Link(Activity root)
        {
            Root = root;
            foreach (Activity a in activities) a.Link(root);
        }

        // Runs the children in order. An exception that escapes one goes to the first handler
        // of this activity's FaultHandlersActivity that fits; if none fits it goes on upwards.
        internal override IEnumerable<Activity> Body(WorkflowInstance instance)
        {
            FaultHandlerActivity handler = null;
            foreach (Activity a in activities)
            {
                if (a is FaultHandlersActivity) continue;
                IEnumerator<Activity> run = a.Run(instance).GetEnumerator();
                while (true)
                {
                    try { if (!run.MoveNext()) break; }
                    catch (Exception x) when ((handler = Handler(x)) != null) { break; }
                    yield return run.Current;
                }
                if (handler != null) break;
            }
            if (handler != null)
                foreach (Activity waiting in handler.Run(instance)) yield return waiting;
        }

        FaultHandlerActivity Handler(Exception fault)
        {
            foreach (Activity a in activities)
                if (a is FaultHandlersActivity)
                    foreach (FaultHandlerActivity h in ((FaultHandlersActivity)a).Activities)
                        if (h.FaultType.IsInstanceOfType(fault)) return h;
            return null;
        }
    }

    public sealed class FaultHandlersActivity : CompositeActivity { }

    public sealed class FaultHandlerActivity : CompositeActivity
    {
        public Type FaultType { get; set; }
    }

    public sealed class ThrowActivity : Activity
    {
        public static readonly DependencyProperty FaultProperty = DependencyProperty.Register("Fault", typeof(Exception), typeof(ThrowActivity));

        public Type FaultType { get; set; }

        internal override IEnumerable<Activity> Body(WorkflowInstance instance)
        {
            Exception fault = (Exception)GetValue(FaultProperty) ?? (Exception)Activator.CreateInstance(FaultType);
            if (fault != null) throw fault;
            yield break;
        }
    }
}

namespace System.Workflow.ComponentModel.Compiler { internal class NamespacePlaceholder { } }
namespace System.Workflow.ComponentModel.Serialization { internal class NamespacePlaceholder { } }
namespace System.Workflow.ComponentModel.Design { internal class NamespacePlaceholder { } }
