/*
 * Two code activities that print "Start" and then "Ende". Their order comes from the order of
 * Activities.Add in InitializeComponent, where codeActivity1 is added first, not from the order of
 * the field declarations.
 */
namespace de.ZalmeZo.Workflow.XAML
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
    
    public partial class EinfacherXAMLWorkflow : SequentialWorkflowActivity
    {
        public EinfacherXAMLWorkflow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs first because codeActivity1 is the first child added.
        /// </summary>
        private void codeActivity1_ExecuteCode(object sender, EventArgs e)
        {
            Console.WriteLine("Start");
        }

        private void codeActivity2_ExecuteCode(object sender, EventArgs e)
        {
            Console.WriteLine("Ende");
        }
    }
}
