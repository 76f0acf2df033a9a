/*
 * Composite activity whose single child, the Drucken code step, writes one console line of the
 * form "Ausgabe1: Ausgabe2". Ausgabe2 is a dependency property, so it can be bound to another
 * activity's property, for example a NameParameter. Ausgabe1 is a plain field and can only be set
 * to a fixed value.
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
    
    public partial class StatusAusgabe : SequenceActivity
    {
        public StatusAusgabe()
        {
            InitializeComponent();
        }

        //////////////////////////////////////////
        // Methode fuer Activity "Drucken",
        // Ausgabetext auf Console
        //////////////////////////////////////////
        private void codeActivity1_ExecuteCode(object sender, EventArgs e)
        {
            // Null parts become empty text; with Ausgabe1 "Start" and Ausgabe2 null the line is
            // "Start: ".
            Console.WriteLine(_Ausgabe1 + ": " + Ausgabe2);
        }

        //////////////////////////////////////////
        // Nicht visuelle (selbsterzeugte)
        // Eigenschaft
        //////////////////////////////////////////
        private string _Ausgabe1;

        /// <summary>
        /// Plain CLR property with no dependency property behind it, so an ActivityBind cannot
        /// target it.
        /// </summary>
        public string Ausgabe1
        {
            get { return _Ausgabe1; }
            set { _Ausgabe1 = value; }
        }  
    }
}
