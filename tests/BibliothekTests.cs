/*
 * These tests run the example program in this process with given arguments and compare its console
 * output. They also drive the booking workflow directly through the runtime and its external data
 * service, and check the passenger and flight managers. The example's output is caught by swapping
 * Console.Out for the whole process, so anything another thread prints meanwhile lands in the same
 * capture.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Workflow.Activities;
using System.Workflow.Runtime;
using de.ZalmeZo.PassagierSystem;
using de.ZalmeZo.Workflow;
using Xunit;

namespace Tests
{
    public class BibliothekTests
    {
        // Runs the example program with these arguments and returns what it printed.
        static string Beispiel(params string[] args)
        {
            TextWriter vorher = Console.Out;
            StringWriter ausgabe = new StringWriter();
            // The writer is synchronized because the workflow prints from thread-pool threads, and
            // the finally puts the old writer back even when the entry point throws.
            Console.SetOut(TextWriter.Synchronized(ausgabe));
            // The args array is wrapped in an object array so that it reaches Main as its one
            // string[] parameter rather than being spread out as several arguments.
            try { System.Reflection.Assembly.Load("Beispiel").EntryPoint.Invoke(null, new object[] { args }); }
            finally { Console.SetOut(vorher); }
            return ausgabe.ToString();
        }

        [Fact]
        public void J11_GenerierteAktivitaetenGebenDatenAus()
        {
            string aus = Beispiel("Buchungsworkflow_mit_generierten_Aktivitaeten1", "Erika Beispiel", "erika@example.org", "102");
            // Carriage returns are stripped so that the expected text holds for either line
            // ending.
            Assert.Equal("Start: \nPersonen: Erika Beispiel\n102\n: \nZahlung und Ende: \n", aus.Replace("\r", ""));
        }

        [Fact]
        public void J12_TestWorkflowWartet30Sekunden()
        {
            Stopwatch uhr = Stopwatch.StartNew();
            Assert.Equal("Workflow beginnt...\nWorkflow endet...\n", Beispiel("TestWorkflow").Replace("\r", ""));
            // This checks for 29 seconds, one below the 30 in the test's name.
            Assert.True(uhr.Elapsed >= TimeSpan.FromSeconds(29));
        }

        [Fact]
        public void J13_EinfacherXAMLWorkflow()
        {
            Assert.Equal("Start\nEnde\n", Beispiel("EinfacherXAMLWorkflow").Replace("\r", ""));
        }

        [Fact]
        public void J14_BuchungsdienstMeldetZustellung()
        {
            WorkflowRuntime runtime = new WorkflowRuntime();
            ExternalDataExchangeService datenDienst = new ExternalDataExchangeService();
            runtime.AddService(datenDienst);
            Buchungsdienst bd = new Buchungsdienst();
            datenDienst.AddService(bd);
            AutoResetEvent wartet = new AutoResetEvent(false);
            // An AutoResetEvent clears itself on each successful WaitOne, so the second wait below
            // needs a new idle.
            runtime.WorkflowIdled += delegate { wartet.Set(); };
            WorkflowInstance w = runtime.CreateWorkflow(typeof(Buchungsworkflow));
            w.Start();
            Assert.True(wartet.WaitOne(10000));

            // For an unknown instance SendePersonenDaten must report false, while SendeFlugDaten
            // must throw, both for an unknown instance and out of order, as must
            // SendeZahlngsDaten.
            Assert.False(bd.SendePersonenDaten(Guid.NewGuid(), "Erika Beispiel", ""));
            Assert.ThrowsAny<Exception>(() => bd.SendeFlugDaten(Guid.NewGuid(), 101));
            Assert.ThrowsAny<Exception>(() => bd.SendeFlugDaten(w.InstanceId, 101));
            Assert.ThrowsAny<Exception>(() => bd.SendeZahlngsDaten(w.InstanceId, "", 0, DateTime.Today));
            Assert.True(bd.SendePersonenDaten(w.InstanceId, "Erika Beispiel", ""));
            Assert.True(wartet.WaitOne(10000));
            // Once the workflow has moved past that step, a second send of person data must give
            // false.
            Assert.False(bd.SendePersonenDaten(w.InstanceId, "Erika Beispiel", ""));
        }

        [Fact]
        public void Passagiere_UnbekannteWerdenAngelegtBekannteGefunden()
        {
            // A fresh GUID in the name keeps it unknown, so the first lookup must give 0.
            string name = "Passagier " + Guid.NewGuid();
            Assert.Equal(0, Passagier_BLManager.HolePassagierNummer(name));
            long nr = Passagier_BLManager.NeuerPassagier(name, "p@example.org");
            Assert.NotEqual(0, nr);
            Assert.Equal(nr, Passagier_BLManager.HolePassagierNummer(name));
            Assert.NotEqual(nr, Passagier_BLManager.NeuerPassagier(name + "2", "q@example.org"));
        }

        [Fact]
        public void Flug_UnbekannteNummerWirftApplicationException()
        {
            Assert.Contains("999", Assert.Throws<ApplicationException>(() => FlugBLManager.HoleFlug(999)).Message);
            Assert.Throws<ApplicationException>(() => new Passagier(1).Buchen(999));
        }

        [Fact]
        public void Buchungsworkflow_UnbekannterFlugGehtAnDieFehlerbehandlung()
        {
            string aus = Beispiel("Buchungsworkflow", "Erika Beispiel", "erika@example.org", "999");
            Assert.Contains("Nicht weiter behandelter Fehler!", aus);
            Assert.DoesNotContain("Buche Plätze", aus);
        }

        [Fact]
        public void Buchungsworkflow_UeberbuchterFlugIstAusgebucht()
        {
            // Booking flight 103 once beforehand must leave its free seats below zero, so the
            // workflow then finds no seat.
            new Passagier(1).Buchen(103);
            Assert.True(FlugBLManager.HoleFlug(103).FreiePlaetze < 0);
            string aus = Beispiel("Buchungsworkflow", "Erika Beispiel", "erika@example.org", "103");
            Assert.Contains("Kein Platz auf diesem Flug!", aus);
            Assert.EndsWith("Flug ist ausgebucht!\n", aus.Replace("\r", ""));
            Assert.DoesNotContain("Buche Plätze", aus);
        }
    }
}
