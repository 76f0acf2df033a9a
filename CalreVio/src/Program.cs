/*
 * Hosts a Windows Workflow runtime with data exchange, SQL persistence and SQL tracking services,
 * then hands control to a Windows Forms window. The runtime and each service sit in public static
 * fields so other code can reach them, and every service is added before the runtime starts.
 */
using System.Collections.Specialized;

using System.Workflow.Runtime;
using System.Workflow.Runtime.Hosting;
using System.Workflow.Runtime.Tracking;
using System.Workflow.Activities;


using System.Windows.Forms;

namespace CalreVio
{
   class Program
   {   
       /// <summary>
       /// Created when the class is initialized, so it exists before Main adds services.
       /// </summary>
       public static WorkflowRuntime WorkflowRuntime = new WorkflowRuntime();
       const string ConnectionString = "Initial Catalog=ZalmeZo_Workflow;Data Source=.\\sqlexpress;Integrated Security=SSPI;";
       public static ExternalDataExchangeService WFDatenDienst;
       public static SqlWorkflowPersistenceService WFPersistenzDienst;
       public static SqlTrackingService WFTrackingDienst;
       static void Main(string[] args)
       {
            // Daten-Austausch-Dienst aktivieren
            WFDatenDienst = new ExternalDataExchangeService();
            WorkflowRuntime.AddService(WFDatenDienst);

            // Persistenz-Dienst aktivieren
            NameValueCollection Einstellungen = new NameValueCollection();
            // With UnloadOnIdle set, idle workflow instances are saved to the database and removed
            // from memory.
            Einstellungen.Add("UnloadOnIdle", "true");
            Einstellungen.Add("ConnectionString", ConnectionString);
            WFPersistenzDienst = new SqlWorkflowPersistenceService(Einstellungen);
            WorkflowRuntime.AddService(WFPersistenzDienst);

            // Tracking-Dienst aktivieren
            WFTrackingDienst = new SqlTrackingService(ConnectionString);
            WorkflowRuntime.AddService(WFTrackingDienst);

            // Persistence and tracking are core services and must be added before this call.
            WorkflowRuntime.StartRuntime();
            // Blocks until the form closes, keeping the process alive while the form runs.
            Application.Run(new F_FlugBuchung());
       }

    }
}
