/*
 * Prints a start line, waits in A_Verzoegerung for 30 seconds, and then prints an end line. The
 * delay runs on a workflow timer, so the instance stays idle during the wait and keeps no thread
 * busy.
 */
namespace de.ZalmeZo.Workflow
{
    using System;
    using System.ComponentModel.Design;
    using System.Workflow.ComponentModel.Compiler;
    using System.Workflow.ComponentModel.Serialization;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Design;
    using System.Workflow.Runtime;
    using System.Workflow.Activities;
    using System.Workflow.Activities.Rules;
    
    public sealed partial class TestWorkflow : SequentialWorkflowActivity
    {
        public TestWorkflow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to A_Beginn, the first activity, even though its name says codeActivity1.
        /// </summary>
        private void codeActivity1_ExecuteCode(object sender, EventArgs e)
        {
            Console.WriteLine("Workflow beginnt...");
        }

        private void A_Ende_ExecuteCode(object sender, EventArgs e)
        {
            Console.WriteLine("Workflow endet...");
        }
    }
}
