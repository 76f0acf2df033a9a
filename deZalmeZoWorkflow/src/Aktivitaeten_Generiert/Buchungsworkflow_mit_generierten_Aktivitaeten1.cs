/*
 * Sequential workflow that runs eight child activities in a fixed order: status output "Start",
 * the PersonenDaten_Bereit activity, status output "Personen", the FlugDaten_Bereit activity, a
 * code step, an empty status output, the ZahlungsDaten_Bereit activity and status output "Zahlung
 * und Ende". The "Personen" output takes its second text from personenDaten_Bereit1.NameParameter
 * through an ActivityBind.
 */
namespace de.ZalmeZo.Workflow.Aktivitaeten_Generiert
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
    
    public sealed partial class Buchungsworkflow_mit_generierten_Aktivitaeten1 : SequentialWorkflowActivity
    {
        public Buchungsworkflow_mit_generierten_Aktivitaeten1()
        {
            InitializeComponent();
        }

        private void codeActivity1_ExecuteCode(object sender, EventArgs e)
        {

        }

        private void codeActivity1_ExecuteCode_1(object sender, EventArgs e)
        {
            // Prints whatever FlugNr flugDaten_Bereit2 holds when this step runs; the designer
            // starts it at 0.
            Console.WriteLine(flugDaten_Bereit2.FlugNr);
        }

    }
}
