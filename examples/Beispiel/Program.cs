using System;
using System.Threading;
using System.Workflow.Activities;
using System.Workflow.Runtime;
using de.ZalmeZo.Workflow;

namespace Beispiel
{
    /// <summary>
    /// Runs the library's workflow named by the first argument. Each time it waits, the next of
    /// person data (name and e-mail: arguments 2 and 3, if given), flight data (number: argument 4) and
    /// payment data is sent through the Buchungsdienst. Ends when the workflow ends.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            // Data that is not given is sent empty.
            if (args.Length < 4) Array.Resize(ref args, 4);
            WorkflowRuntime runtime = new WorkflowRuntime();
            ExternalDataExchangeService datenDienst = new ExternalDataExchangeService();
            runtime.AddService(datenDienst);
            Buchungsdienst bd = new Buchungsdienst();
            datenDienst.AddService(bd);
            runtime.StartRuntime();

            ManualResetEvent ende = new ManualResetEvent(false);
            int schritt = 0;
            runtime.WorkflowIdled += delegate(object sender, WorkflowEventArgs e) {
                Guid id = e.WorkflowInstance.InstanceId;
                switch (schritt++) {
                    case 0: bd.SendePersonenDaten(id, args[1], args[2]); break;
                    case 1: bd.SendeFlugDaten(id, Convert.ToInt64(args[3])); break;
                    case 2: bd.SendeZahlngsDaten(id, "", 0, DateTime.Today); break;
                }
            };
            runtime.WorkflowCompleted += delegate { ende.Set(); };
            runtime.WorkflowTerminated += delegate(object sender, WorkflowTerminatedEventArgs e) {
                Console.WriteLine(e.Exception.Message);
                ende.Set();
            };

            Type workflow = Array.Find(typeof(Buchungsdienst).Assembly.GetTypes(), t => t.Name == args[0]);
            runtime.CreateWorkflow(workflow).Start();
            ende.WaitOne();
        }
    }
}
