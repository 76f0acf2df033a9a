/*
 * UI tests that drive the booking window and check the results in the business layer, the saved
 * XML data and the workflow persistence store. Each test starts bookings, fills in and clicks
 * controls on the UI thread, and waits for status texts or workflow wait points before asserting.
 * All tests share one window through Fenster.Programm, so bookings from earlier tests remain in
 * the list and the store. J10 closes the program, which is why the order set by the orderer in the
 * attribute matters.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Workflow.Runtime;
using System.Workflow.Runtime.Hosting;
using de.ZalmeZo.PassagierSystem;
using Xunit;

namespace Tests
{
    [TestCaseOrderer("Tests.NachNamen", "Tests")]
    public class FensterTests
    {
        /// <summary>
        /// Every test in the class uses this same shared instance, so no test starts from an empty
        /// window.
        /// </summary>
        readonly Fenster f = Fenster.Programm;

        /// <summary>
        /// The GUID makes the name unique, so HolePassagierNummer finds this test's passenger and
        /// not one left by an earlier test.
        /// </summary>
        static string NeuerName() { return "Passagier " + Guid.NewGuid(); }

        [Fact]
        public void J01_FensterStartet()
        {
            Assert.Equal("Workflow Runtime ist bereit!", f.Text("C_Status"));
            // The image is read through Ui because controls may only be touched on the window's
            // own thread.
            Assert.NotNull(f.Ui(() => ((PictureBox)f.Element("pictureBox1")).Image));
        }

        [Fact]
        public void J02_NeueBuchungMitKnopfUndMenue()
        {
            Guid id = f.NeueBuchung();
            Assert.Equal("P_Personen", f.Tab);
            // The new booking's id must show up in the list box as a string item.
            Assert.Contains(id.ToString(), f.Ui(() => ((ListBox)f.Element("C_Liste")).Items.Cast<string>().ToList()));

            // Going back to the first tab and clicking C_NeueBuchung checks that the button starts
            // a booking too, not just the way NeueBuchung takes.
            f.Ui(() => ((TabControl)f.Element("tabControl1")).SelectedIndex = 0);
            f.Klick("C_NeueBuchung");
            // Waiting on both conditions ensures the status refers to the newly started booking,
            // not to the one from the first step.
            Fenster.Warte(() => f.Aktuell != id && f.Text("C_Status") == "Workflow wartet! " + f.Aktuell);
            Assert.Equal("WartenAufPersonenDaten", Fenster.WartetBei(f.Aktuell));
            Assert.Equal("P_Personen", f.Tab);
        }

        [Fact]
        public void J03_PersonendatenLegenPassagierAn()
        {
            string name = NeuerName();
            f.NeueBuchung();
            f.Personendaten(name);
            // A nonzero number means the personal data step created a passenger row.
            Assert.NotEqual(0, Passagier_BLManager.HolePassagierNummer(name));
            Assert.Equal("P_Flug", f.Tab);
        }

        [Fact]
        public void J04_FlugdatenBuchenEinenPlatz()
        {
            string name = NeuerName();
            Guid id = f.NeueBuchung();
            f.Personendaten(name);
            // Free seats are read before booking so the check can use the difference, e.g. 20
            // before gives 19 after.
            int frei = FlugBLManager.HoleFlug(101).FreiePlaetze;
            f.Setze("C_Flug", "101");
            f.Klick("C_Weiter2");
            Fenster.Warte(() => Fenster.WartetBei(id) == "WartenAufZahlung");
            Assert.Equal(frei - 1, FlugBLManager.HoleFlug(101).FreiePlaetze);
            Assert.Equal("P_Zahlung", f.Tab);

            // Sending the flight again is refused and shown; no second seat is booked.
            Assert.Null(f.KlickFehler("C_Weiter2"));
            Assert.Equal("P_Flug", f.Tab);
            Assert.Equal(frei - 1, FlugBLManager.HoleFlug(101).FreiePlaetze);

            DataSet daten = new DataSet();
            // The data file next to the test assembly is reread, and the values are compared as
            // strings so the check does not depend on the column types ReadXml infers.
            daten.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PassagierSystem.xml"));
            long nr = Passagier_BLManager.HolePassagierNummer(name);
            Assert.Contains(daten.Tables["Buchung"].Rows.Cast<DataRow>(), r => r["PassagierNr"].ToString() == nr.ToString() && r["FlugNr"].ToString() == "101");
        }

        [Fact]
        public void J04_AusgebuchterFlugEndetMitMeldung()
        {
            Guid id = f.NeueBuchung();
            f.Personendaten(NeuerName());
            f.Setze("C_Flug", "103");
            f.Klick("C_Weiter2");
            // The shown message joins the booking id and the reason with "|", and flight 103 must
            // be full.
            Assert.Equal("Fehler in Buchung " + id + "|Flug ist ausgebucht!", f.Meldung());
            // After the failure the workflow ends, so the window reports no active workflow and
            // returns to the start tab.
            Fenster.Warte(() => f.Text("C_Aktuell") == "Kein aktiver Workflow!");
            Assert.Equal("P_Start", f.Tab);
        }

        [Fact]
        public void J04_NichtNumerischeFlugnummer()
        {
            Guid id = f.NeueBuchung();
            f.Personendaten(NeuerName());
            f.Setze("C_Flug", "zehn");
            // Convert.ToInt64's FormatException is shown, and the booking still waits for a flight.
            Assert.Null(f.KlickFehler("C_Weiter2"));
            // The expected text comes from Convert.ToInt64's own exception, so it matches whatever
            // language the framework uses.
            Assert.Equal(Record.Exception(() => Convert.ToInt64("zehn")).Message, f.Text("C_Status"));
            Assert.Equal("P_Flug", f.Tab);
            Assert.Equal("WartenAufFlugDaten", Fenster.WartetBei(id));
        }

        [Fact]
        public void J05_ZahlungBeendetBuchung()
        {
            Guid id = f.NeueBuchung();
            f.Personendaten(NeuerName());
            f.Setze("C_Flug", "102");
            f.Klick("C_Weiter2");
            Fenster.Warte(() => Fenster.WartetBei(id) == "WartenAufZahlung");
            f.Klick("C_Weiter3");
            Fenster.Warte(() => f.Text("C_Status") == "Workflow beendet! " + id);
            Assert.Equal("P_Ende", f.Tab);
            // Paying again for the completed booking is refused and shown.
            Assert.Null(f.KlickFehler("C_Weiter3"));
            // A completed workflow must no longer be in the persistence store.
            Assert.DoesNotContain(((SqlWorkflowPersistenceService)Fenster.Dienst("WFPersistenzDienst")).GetAllWorkflows(), d => d.WorkflowInstanceId == id);
        }

        [Fact]
        public void J06_AuswahlLaedtBuchung()
        {
            Guid erste = f.NeueBuchung();
            f.Personendaten(NeuerName());
            f.NeueBuchung();
            // Selecting an earlier booking in the list makes it the current one and shows the tab
            // of its wait point.
            f.Ui(() => ((ListBox)f.Element("C_Liste")).SelectedItem = erste.ToString());
            Fenster.Warte(() => f.Text("C_Status") == "Aktueller Worflow: " + erste + " wartet bei: WartenAufFlugDaten");
            Assert.Equal("P_Flug", f.Tab);
            Assert.Equal(erste, f.Aktuell);
        }

        [Fact]
        public void J06_AuswahlBleibtGeladenWennEineAndereBuchungWartet()
        {
            WorkflowRuntime laufzeit = (WorkflowRuntime)Fenster.Dienst("WorkflowRuntime");
            Guid erste = f.NeueBuchung();
            Guid zweite = f.NeueBuchung();
            f.Setze("C_Name", NeuerName());
            Button weiter = (Button)f.Element("C_Weiter1");
            ListBox liste = (ListBox)f.Element("C_Liste");
            // The first booking is selected before the second one waits again for flight data.
            f.Ui(() => { weiter.PerformClick(); liste.SelectedItem = erste.ToString(); return 0; });
            // The second booking must reach its next wait point and be unloaded from the runtime,
            // while the selected first one stays loaded.
            Fenster.Warte(() => Fenster.WartetBei(zweite) == "WartenAufFlugDaten" && !laufzeit.GetLoadedWorkflows().Any(i => i.InstanceId == zweite));
            Assert.Contains(laufzeit.GetLoadedWorkflows(), i => i.InstanceId == erste);
        }

        [Fact]
        public void J07_AktuelleBuchungAbbrechen()
        {
            Guid id = f.NeueBuchung();
            f.Klick("C_BuchungAbbrechen");
            Assert.Equal("Fehler in Buchung " + id + "|Abbruch auf Benutzerwunsch", f.Meldung());
            Fenster.Warte(() => f.Text("C_Aktuell") == "Kein aktiver Workflow!");
            Assert.Equal("P_Start", f.Tab);

            // With no current booking, cancelling again and the Weiter buttons do nothing.
            foreach (string knopf in new[] { "C_BuchungAbbrechen", "C_Weiter1", "C_Weiter2", "C_Weiter3" })
                Assert.Null(f.KlickFehler(knopf));
            Assert.Equal("Kein aktiver Workflow!", f.Text("C_Aktuell"));
        }

        [Fact]
        public void J08_AlleBuchungenAbbrechen()
        {
            Guid[] ids = { f.NeueBuchung(), f.NeueBuchung() };
            SqlWorkflowPersistenceService store = (SqlWorkflowPersistenceService)Fenster.Dienst("WFPersistenzDienst");
            // The status says the booking waits before it is unloaded into the store.
            Fenster.Warte(() => ids.All(id => store.GetAllWorkflows().Any(d => d.WorkflowInstanceId == id)));
            // n is counted only after both new bookings are stored, and it includes any left by
            // earlier tests, since one message is expected for each stored workflow.
            int n = store.GetAllWorkflows().Count;
            f.Klick("alleBuchungenAbbrechenToolStripMenuItem");
            for (int i = 0; i < n; i++) Assert.EndsWith("|Abbruch auf Benutzerwunsch", f.Meldung());
            // The menu's handler has run to its end once its last status message is shown.
            Fenster.Warte(() => f.Text("C_Status").StartsWith("Workflow wurde abgebrochen: "));
            Assert.Empty(store.GetAllWorkflows());
        }

        [Fact]
        public void J09_ProtokollDerBuchung()
        {
            Guid id = f.NeueBuchung();
            f.Klick("C_Protokoll");
            string protokoll = f.Meldung();
            Assert.StartsWith("Protokoll für Workflow " + id + "|", protokoll);
            // The log lists tracking events, such as creation, start, the finished Start activity
            // and the wait for personal data.
            Assert.Contains(": 1: Created", protokoll);
            Assert.Contains("Started", protokoll);
            Assert.Contains("CodeActivity Start = Closed", protokoll);
            Assert.Contains("HandleExternalEventActivity WartenAufPersonenDaten = Executing", protokoll);
        }

        [Fact]
        public void J10_BeendenSchliesstProgramm()
        {
            Assert.Equal("Beenden", f.Text("beendenToolStripMenuItem"));
            f.Klick("beendenToolStripMenuItem");
            // Join returns true only if the UI thread ends within ten seconds of the click on
            // Beenden.
            Assert.True(f.Thread.Join(10000));
        }
    }
}
