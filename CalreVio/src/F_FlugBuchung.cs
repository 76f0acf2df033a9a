/*
 * Runs a booking wizard in which each booking is a workflow instance on the shared runtime in
 * Program. A new booking creates and starts an instance. Each Weiter button passes its page's data
 * to that instance through the Buchungsdienst and moves the tab control on one page. Runtime
 * events report progress through Print, which switches to the UI thread and rebuilds the list of
 * loaded and persisted instances. Picking an entry reloads that instance and opens the page that
 * matches the last activity recorded by the SQL tracking service. The field w is the instance that
 * all buttons act on; null means no booking is active.
 */
namespace CalreVio {
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Workflow.Runtime;
    using de.ZalmeZo.Workflow;
    using System.Workflow.Runtime.Tracking;
    using System.Workflow.Runtime.Hosting;

    /// <summary>
    /// Hauptfenster der Anwendung
    /// </summary>
    public partial class F_FlugBuchung : Form {
        /// <summary>
        /// Instance the pages and menu items act on; set by NeueBuchung and by list selection, and
        /// cleared when any instance is terminated.
        /// </summary>
        WorkflowInstance w;

        /// <summary>
        /// Assigned in F_FlugBuchung_Load when it registers the service.
        /// </summary>
        Buchungsdienst bd;

        public F_FlugBuchung() {
            InitializeComponent();
            
        }


        private void C_STart_Click(object s, EventArgs ee) {

            NeueBuchung();

        }

        private void NeueBuchung() {
            w = Program.WorkflowRuntime.CreateWorkflow(typeof(Buchungsworkflow));
            w.Start();
            // DeselectTab selects the page after the given one, so deselecting page 0 opens the
            // person data page at index 1.
            tabControl1.DeselectTab(0);

            Print("Neuer Workflow gestartet... " + w.InstanceId);
        }

        private void F_FlugBuchung_Load(object ss, EventArgs ee) {


            // Adds a Buchungsdienst only when none is registered yet, so the same service type is
            // not added twice.
            if (Program.WFDatenDienst.GetService(typeof(Buchungsdienst)) == null) {
                bd = new Buchungsdienst();
                Program.WFDatenDienst.AddService(bd);
            }

            // Diagnostische Eregnisse

            Program.WorkflowRuntime.WorkflowCompleted += delegate(object sender, WorkflowCompletedEventArgs e) {
                Print("Workflow beendet! " + e.WorkflowInstance.InstanceId);
            };

            Program.WorkflowRuntime.WorkflowStarted += delegate(object sender, WorkflowEventArgs e) {
                Print("Workflow gestartet! " + e.WorkflowInstance.InstanceId);
            };

            Program.WorkflowRuntime.WorkflowLoaded += delegate(object sender, WorkflowEventArgs e) {
            };

            
            Program.WorkflowRuntime.WorkflowIdled += delegate(object sender, WorkflowEventArgs e) {
                Print("Workflow wartet! " + e.WorkflowInstance.InstanceId);
                // Unloading persists the instance that idled and removes it from memory.
                // GetWorkflow loads it again when the booking is selected from the list.
                e.WorkflowInstance.Unload();
            };

            // Runs for any terminated instance, including ones ended by the cancel menu items;
            // clearing w makes Print2 show that no workflow is active and return to the start
            // page.
            Program.WorkflowRuntime.WorkflowTerminated += delegate(object sender, WorkflowTerminatedEventArgs e) {
                PrintError(e.Exception.Message);
                MessageBox.Show(e.Exception.Message, "Fehler in Buchung " + e.WorkflowInstance.InstanceId);
                w = null;
                Print("Kein Activer Workflow");
            };

            Print("Workflow Runtime ist bereit!");


        }

        void bd_WorkflowMeldetNeuenStatus(object sender, string e) {
            Console.WriteLine("NEUER STATUS DES WORKFLOWS: " + e);
        }

        #region Events der UI
        private void C_Weiter1_Click(object sender, EventArgs e) {
            // Does nothing when no booking is active.
            if (w == null) return;

            bd.SendePersonenDaten(w.InstanceId, C_Name.Text, C_EMail.Text);
            // Moves on to the flight page (index 2); the other Weiter handlers do the same to
            // reach pages 3 and 4.
            tabControl1.DeselectTab(1);

        }

        private void C_Weiter2_Click(object sender, EventArgs e) {
            if (w == null) return;

            // Convert.ToInt64 throws a FormatException if the flight number is not numeric, and
            // SendeFlugDaten passes on a failed delivery (the booking doesn't wait for flight data);
            // the message is shown and the flight data page stays open.
            try {
                bd.SendeFlugDaten(w.InstanceId, Convert.ToInt64(C_Flug.Text));
            }
            catch (Exception ex) {
                PrintError(ex.Message);
                return;
            }
            tabControl1.DeselectTab(2);

        }

        private void C_Weiter3_Click(object sender, EventArgs e) {
            if (w == null) return;

            // A failed delivery (the booking doesn't wait for payment) is shown like in C_Weiter2_Click.
            try {
                // Of the form's data, only the booking's instance id is passed here; the payment
                // page's fields are not read.
                bd.SendeZahlngsDaten(w.InstanceId, "", 0, new DateTime(2007, 10, 10));
            }
            catch (Exception ex) {
                PrintError(ex.Message);
                return;
            }
            tabControl1.DeselectTab(3);

        }

        #region unused
        private void label7_Click(object sender, EventArgs e) {

        }

        private void textBox1_TextChanged(object sender, EventArgs e) {

        }




        #endregion

        #endregion

        private void TabActivate(string Name) {
            foreach (TabPage t in tabControl1.TabPages) {
            }
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {

        }

        private void WorkflowListe() {

        }

        private void C_Liste_SelectedIndexChanged(object sender, EventArgs e) {
            // Returns when nothing is selected, as happens while the list is cleared and refilled.
            if (C_Liste.SelectedItem == null) return;
            
            // List entries are instance id strings from HoleAlleWorkflows, so they parse back into
            // a Guid; GetWorkflow loads a persisted instance into memory if needed.
            Guid gg = new Guid( C_Liste.SelectedItem.ToString() );
            w = Program.WorkflowRuntime.GetWorkflow(gg);

            string state = GetCurrentActivity(w);

            Print("Aktueller Worflow: " + w.InstanceId + " wartet bei: " + state);
            // Maps the last activity name to the page that collects its data, for example
            // "WartenAufZahlung" opens page 3; any other name leaves the current page selected.
            switch (state) { 
                case "WartenAufFlugDaten":
                    tabControl1.SelectedIndex = 2;
                    break;
                case "WartenAufZahlung":
                    tabControl1.SelectedIndex = 3;
                    break;
                case "WartenAufPersonenDaten":
                    tabControl1.SelectedIndex = 1;
                    break;
            }
            
        }
        public delegate void GetDataAsyncDelegate(string s);
        /// <summary>
        /// Invoke runs Print2 synchronously on the UI thread, which runtime event handlers need
        /// because the runtime raises them on other threads; the console colour is reset
        /// afterwards.
        /// </summary>
        public void Print(string s) {
            Console.ForegroundColor = ConsoleColor.Yellow;
            Console.WriteLine(s);
            this.Invoke(new GetDataAsyncDelegate(Print2), s);
            Console.ForegroundColor = ConsoleColor.White;
        }

        public void PrintError(string s) {
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine(s);
            this.Invoke(new GetDataAsyncDelegate(Print2), s);
            Console.ForegroundColor = ConsoleColor.White;
        }

        /// <summary>
        /// Rebuilds the list from scratch on every message, so it shows the instances that
        /// HoleAlleWorkflows found at the time of the last Print.
        /// </summary>
        public void Print2(string s) {
            C_Liste.Items.Clear();
            if (w != null) {
                C_Aktuell.Text = "Aktueller Workflow: " + w.InstanceId.ToString();
            }
            else {
                tabControl1.SelectedIndex = 0;
                C_Aktuell.Text = "Kein aktiver Workflow!";
            }
            C_Status.Text = s;
            // Inside this loop w is the string id, which hides the field of the same name.
            foreach (string w in HoleAlleWorkflows().Keys) {
                C_Liste.Items.Add(w);
            }
        }

        /// <summary>
        /// Uses the keys as a sorted set of instance ids, with loaded instances added first and
        /// then persisted ones not yet present. The ContainsKey check is needed because an instance
        /// can be both loaded and persisted, and Add throws on a duplicate key.
        /// </summary>
        private SortedDictionary<string, string> HoleAlleWorkflows() {
            SortedDictionary<string, string> k = new SortedDictionary<string, string>();

            foreach(WorkflowInstance w in Program.WorkflowRuntime.GetLoadedWorkflows()){
                k.Add(w.InstanceId.ToString(),"");
            }
            
            foreach (SqlPersistenceWorkflowInstanceDescription s in Program.WFPersistenzDienst.GetAllWorkflows()) {
                if ( !k.ContainsKey(s.WorkflowInstanceId.ToString()))
                    k.Add(s.WorkflowInstanceId.ToString (), "");
            }
            return k;


        }

        private void C_BuchungAbbrechen_Click(object sender, EventArgs e) {
            if (w == null) return;
            // Terminate raises WorkflowTerminated, whose handler shows the reason, clears w and
            // returns to the start page.
            w.Terminate("Abbruch auf Benutzerwunsch");
            Print("Buchung abgebrochen");
        }
 
        private void beendenToolStripMenuItem_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void C_NeueBuchung_Click(object sender, EventArgs e) {
            NeueBuchung();
        }

        private void C_Protokoll_Click(object sender, EventArgs e) {
            if (w == null) return;
             
            SqlTrackingQuery sq = new SqlTrackingQuery(Program.WFTrackingDienst.ConnectionString);
            SqlTrackingWorkflowInstance qw;
            // Shows nothing when the tracking store has no record of this instance.
            bool b = sq.TryGetWorkflow(w.InstanceId, out qw);
            if (b) {
                String s="";
                // Writes workflow events first, then a separator line, then activity events, one
                // "time: order: ..." line each.
                foreach (WorkflowTrackingRecord rec in qw.WorkflowEvents) {
                    s += String.Format("{0}: {1}: {2}  \n", rec.EventDateTime, rec.EventOrder, rec.TrackingWorkflowEvent.ToString());
                }
                s += "-------------\n";
                foreach (ActivityTrackingRecord rec in qw.ActivityEvents) {
                    s += String.Format("{0}: {1}: {2} {3} = {4}  \n", rec.EventDateTime, rec.EventOrder, rec.ActivityType.Name, rec.QualifiedName, rec.ExecutionStatus);
                }
                

                MessageBox.Show(s, "Protokoll für Workflow " +w.InstanceId);
            }

            
        }

        /// <summary>
        /// Returns the qualified name of the last activity record in the tracking data, which is
        /// the last tracked activity. Returns "" for a null instance or when the tracking store has
        /// no record.
        /// </summary>
        private string GetCurrentActivity(WorkflowInstance w) {
            SqlTrackingQuery sq = new SqlTrackingQuery(Program.WFTrackingDienst.ConnectionString);
            string lastEvent = "";
            if (w == null) return "";
            SqlTrackingWorkflowInstance qw;
            bool b = sq.TryGetWorkflow(w.InstanceId, out qw);
            if (b) {
                foreach (ActivityTrackingRecord rec in qw.ActivityEvents) {
                    lastEvent = rec.QualifiedName;
                }
            }
            return lastEvent;
        }

        private void alleBuchungenAbbrechenToolStripMenuItem_Click(object sender, EventArgs e) {

            // Terminates only the instances listed by the persistence service. Each one is loaded
            // with GetWorkflow first, and each Terminate fires the terminated handler and its
            // message box.
            foreach(SqlPersistenceWorkflowInstanceDescription sc in Program.WFPersistenzDienst.GetAllWorkflows())
            {
                WorkflowInstance iw = Program.WorkflowRuntime.GetWorkflow (sc.WorkflowInstanceId);
                Print ("Workflow wird abgebrochen: " + iw.InstanceId);
                iw.Terminate("Abbruch auf Benutzerwunsch");
                Print ("Workflow wurde abgebrochen: " + iw.InstanceId);
            }
        }

    }
}
