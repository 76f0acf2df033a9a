using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Workflow.Activities;
using System.Workflow.Runtime.Tracking;
using CalreVio;
using de.ZalmeZo.Workflow;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Runs Program.Main once on its own thread and drives its window as a user would.
    /// </summary>
    public sealed class Fenster
    {
        static Fenster programm;

        // Not built in a static initializer: the window's thread calls static members of this class.
        public static Fenster Programm
        {
            get { lock (typeof(Fenster)) return programm ?? (programm = new Fenster()); }
        }

        public readonly Thread Thread;
        public Form Form;

        Fenster()
        {
            Thread = new Thread(() => typeof(F_FlugBuchung).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] }));
            Thread.SetApartmentState(ApartmentState.STA);
            Thread.Start();
            // The window's Load adds the Buchungsdienst; WinForms is touched from here only after that.
            Warte(() => Dienst("WFDatenDienst") != null && ((ExternalDataExchangeService)Dienst("WFDatenDienst")).GetService(typeof(Buchungsdienst)) != null);
            Form = Application.OpenForms[0];
            Warte(() => Text("C_Status") == "Workflow Runtime ist bereit!");
        }

        public static object Dienst(string name)
        {
            return typeof(F_FlugBuchung).Assembly.GetType("CalreVio.Program").GetField(name).GetValue(null);
        }

        public static void Warte(Func<bool> bedingung)
        {
            for (int i = 0; i < 300 && !bedingung(); i++) Thread.Sleep(50);
            Assert.True(bedingung());
        }

        public T Ui<T>(Func<T> f) { return (T)Form.Invoke(f); }

        // A control, or a tool strip item, of the window by its name.
        public object Element(string name)
        {
            return Ui<object>(() => {
                Control[] c = Form.Controls.Find(name, true);
                if (c.Length > 0) return c[0];
                return Form.Controls.OfType<ToolStrip>().SelectMany(t => Eintraege(t.Items)).First(i => i.Name == name);
            });
        }

        static IEnumerable<ToolStripItem> Eintraege(ToolStripItemCollection items)
        {
            foreach (ToolStripItem i in items)
            {
                yield return i;
                if (i is ToolStripMenuItem)
                    foreach (ToolStripItem j in Eintraege(((ToolStripMenuItem)i).DropDownItems)) yield return j;
            }
        }

        public string Text(string name)
        {
            object e = Element(name);
            return Ui(() => e is Control ? ((Control)e).Text : ((ToolStripItem)e).Text);
        }

        public void Setze(string name, string text) { Control c = (Control)Element(name); Ui(() => c.Text = text); }

        public string Tab { get { return Ui(() => ((TabControl)Element("tabControl1")).SelectedTab.Name); } }

        static void Druecke(object e) { if (e is Button) ((Button)e).PerformClick(); else ((ToolStripItem)e).PerformClick(); }

        // Clicks without waiting, since a click may open a message box.
        public void Klick(string name)
        {
            object e = Element(name);
            Form.BeginInvoke(new Action(() => Druecke(e)));
        }

        // Shows the page of a button, as a user would, clicks and waits for the click handler;
        // returns what it threw, or null.
        public Exception KlickFehler(string name)
        {
            object e = Element(name);
            TabPage seite = e is Control ? ((Control)e).Parent as TabPage : null;
            if (seite != null) Ui(() => ((TabControl)seite.Parent).SelectedTab = seite);
            return Record.Exception(() => Ui(() => { Druecke(e); return 0; }));
        }

        // Waits for a message box, closes it and returns its title and text. A closed box can stay
        // in OpenForms for a moment, hidden, so only a visible one counts.
        public string Meldung()
        {
            Form box = null;
            Warte(() => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible)) != null);
            string text = box.Text + "|" + box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            box.Invoke(new Action(box.Close));
            Warte(() => !box.Visible);
            return text;
        }

        public Guid Aktuell { get { return new Guid(Text("C_Aktuell").Replace("Aktueller Workflow: ", "")); } }

        // Starts a booking from the Start tab and waits until it waits for person data.
        public Guid NeueBuchung()
        {
            Ui(() => ((TabControl)Element("tabControl1")).SelectedIndex = 0);
            Klick("C_STart");
            Warte(() => Text("C_Aktuell").StartsWith("Aktueller") && Text("C_Status") == "Workflow wartet! " + Aktuell);
            return Aktuell;
        }

        public static string WartetBei(Guid id)
        {
            SqlTrackingWorkflowInstance i;
            new SqlTrackingQuery(((SqlTrackingService)Dienst("WFTrackingDienst")).ConnectionString).TryGetWorkflow(id, out i);
            ActivityTrackingRecord r = i.ActivityEvents.Last();
            // Waiting: its last activity started and the instance went idle after that.
            bool idle = r.ExecutionStatus == System.Workflow.ComponentModel.ActivityExecutionStatus.Executing && i.WorkflowEvents.Any(w => w.EventOrder > r.EventOrder);
            return idle ? r.QualifiedName : null;
        }

        public void Personendaten(string name)
        {
            Guid id = Aktuell;
            Setze("C_Name", name);
            Setze("C_EMail", name + "@example.org");
            Klick("C_Weiter1");
            Warte(() => WartetBei(id) == "WartenAufFlugDaten");
        }
    }

    /// <summary>
    /// Runs the window's tests in the order of their names, so that closing the window comes last.
    /// </summary>
    public class NachNamen : ITestCaseOrderer
    {
        public IEnumerable<T> OrderTestCases<T>(IEnumerable<T> testCases) where T : ITestCase
        {
            return testCases.OrderBy(t => t.TestMethod.Method.Name);
        }
    }
}
