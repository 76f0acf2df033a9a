/*
 * Flight booking as a sequential workflow. It traces a start message and then waits for the
 * PersonenDaten_Bereit event of IBuchungsdienst, whose argument "e" is bound into PersonenDaten.
 * It finds or creates the passenger number, waits for FlugDaten_Bereit to fill FlugDaten, and lets
 * PruefeVerfuegbarkeit pick an IfElse branch. With no seat it traces and throws AusgebuchtFehler;
 * otherwise it books, waits for ZahlungsDaten_Bereit and traces the debit. PassagierNr carries the
 * passenger number from the create step to the booking step, so that order must hold.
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
    using de.ZalmeZo.PassagierSystem;

    public sealed partial class Buchungsworkflow : SequentialWorkflowActivity
    {
        /// <summary>
        /// Per-instance state; 0 stands for "no passenger found" in A_PassagierAnlegen_ExecuteCode.
        /// </summary>
        private long PassagierNr;

        public Buchungsworkflow()
        {
            InitializeComponent();
        }

        //////////////
        // Aktionen
        //////////////

        // Methode fuer Activity "Start"
        private void A_Start_ExecuteCode(object sender, EventArgs e)
        {
            Trace("Buchungsstart...");
        }

        private void A_PassagierAnlegen_ExecuteCode(object sender, EventArgs e)
        {
            // PersonenDaten must already hold the event data from WartenAufPersonenDaten. Any
            // non-zero result is reused as it is; for example 42 is traced and kept, and only 0
            // leads to creating a passenger.
            PassagierNr = Passagier_BLManager.HolePassagierNummer(PersonenDaten.Name);
            if (PassagierNr != 0)
                Trace(String.Format("Passagier {0} mit schon vorhanden unter ID: {1}",PersonenDaten.Name,PassagierNr));
            else
            {
                Trace(String.Format("Passagier {0} mit E-Mail {1} wird angelegt...",
                       PersonenDaten.Name,PersonenDaten.EMail));
                // The new passenger's number is kept for the booking step.
                PassagierNr = Passagier_BLManager.NeuerPassagier(PersonenDaten.Name, PersonenDaten.EMail);
            }
        }
             
        // Methode fuer "IfElseVerzweigung": Ausgewählt werden muss die linke Branch, 
        // wenn keine freien Plaetze mehr auf dem Flug sind. Ansonsten die rechte Branch.
        private void PruefeVerfuegbarkeit(object sender, ConditionalEventArgs e)
        {
            // Evaluated as the condition of Fall1_KeinPlatz when the IfElse runs, after
            // WartenAufFlugDaten has set FlugDaten.
            Flug f = FlugBLManager.HoleFlug(FlugDaten.FlugNr);
            Trace("Freie Plätze: " + f.FreiePlaetze);

            // True selects Fall1_KeinPlatz (trace, then throw AusgebuchtFehler), also for a negative
            // (overbooked) count; any positive count falls through to Fall2_Platz.
            e.Result = f.FreiePlaetze <= 0;
        }

        /// <summary>
        /// Only traces; the seat decision itself is made by PruefeVerfuegbarkeit in the next
        /// activity.
        /// </summary>
        private void PlaetzVerfuegbarkeitPruefen_ExecuteCode(object sender, EventArgs e)
        {
            Trace(String.Format("Prüfe Platzverfügbarkeit in Workflow {0}...",FlugDaten.FlugNr));
        }

        private void PlaetzeBuchen_ExecuteCode(object sender, EventArgs e)
        {
            Trace(String.Format("Buche Plätze auf Flug {0}...",FlugDaten.FlugNr)); 
            // Uses PassagierNr as set in A_PassagierAnlegen_ExecuteCode, found or newly created.
            Passagier p = new Passagier(PassagierNr);
            long buchungsNr = p.Buchen(FlugDaten.FlugNr);
            Console.WriteLine("Buchung erfolgt! ");
        }

        /// <summary>
        /// The green prefix names the workflow instance and the managed thread, so output from
        /// parallel instances can be told apart; the colour is then set to white, not back to its
        /// earlier value.
        /// </summary>
        private void Trace(string s)
        {
            Console.ForegroundColor = ConsoleColor.Green;
            Console.Write("Workflow {0} in Thread {1}: ",
                WorkflowInstanceId,
                System.Threading.Thread.CurrentThread.ManagedThreadId);

            Console.ForegroundColor = ConsoleColor.White;
            Console.WriteLine(s);
        }

        /// <summary>
        /// Runs in Fall2_Platz after the ZahlungsDaten_Bereit event; that event's data is not bound
        /// to any property here.
        /// </summary>
        private void Abbuchen_ExecuteCode(object sender, EventArgs e)
        {
            Trace("Betrag abbuchen...");
        }

        /// <summary>
        /// Runs in Fall1_KeinPlatz just before the throw activity FlugAusgebucht.
        /// </summary>
        private void KeinPlatz_ExecuteCode(object sender, EventArgs e)
        {
            Trace("Kein Platz auf diesem Flug!");
        }

        /// <summary>
        /// Runs inside faultHandlerActivity1, which is registered for ApplicationException.
        /// </summary>
        private void Fehlerbehandlung_ExecuteCode(object sender, EventArgs e)
        {
            Trace("Nicht weiter behandelter Fehler!");
        }

        private void codeActivity1_ExecuteCode(object sender, EventArgs e)
        {
            DateTime Start = DateTime.Now;
            while (DateTime.Now < Start.AddSeconds(15))
            {
            }
        }

        private void codeActivity1_ExecuteCode_1(object sender, EventArgs e)
        {

        }
    }
 }
