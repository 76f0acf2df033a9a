/*
 * Three activities that each wait for one event of the IBuchungsdienst contract and copy that
 * event's data into their own properties, where later steps of a workflow can read them. Each
 * constructor sets the interface and event name that an arriving event is matched against. Once
 * the event is delivered, OnInvoked gets its args and casts them to the data class of that event.
 */
namespace de.ZalmeZo.Workflow
{
    using System;
    using System.Workflow.Activities;

    /// <summary>
    /// Waits for IBuchungsdienst.PersonenDaten_Bereit and takes its data.
    /// </summary>
    public class PersonenDaten_Bereit : HandleExternalEventActivity
    {
        public PersonenDaten_Bereit()
        {
            InterfaceType = typeof(IBuchungsdienst);
            EventName = "PersonenDaten_Bereit";
        }

        public string NameParameter { get; set; }

        public string EMail { get; set; }

        protected override void OnInvoked(EventArgs e)
        {
            // This is a direct cast, so args of any other type throw InvalidCastException here
            // instead of leaving the properties unset.
            PersonenDaten daten = (PersonenDaten)e;
            NameParameter = daten.Name;
            EMail = daten.EMail;
        }
    }

    /// <summary>
    /// Waits for IBuchungsdienst.FlugDaten_Bereit and takes its data.
    /// </summary>
    public class FlugDaten_Bereit : HandleExternalEventActivity
    {
        public FlugDaten_Bereit()
        {
            InterfaceType = typeof(IBuchungsdienst);
            EventName = "FlugDaten_Bereit";
        }

        public long FlugNr { get; set; }

        public byte Plaetze { get; set; }

        protected override void OnInvoked(EventArgs e)
        {
            // FlugNr and Plaetze keep their default 0 until this runs, so reading them before the
            // event arrives gives zeros.
            FlugDaten daten = (FlugDaten)e;
            FlugNr = daten.FlugNr;
            Plaetze = daten.Plaetze;
        }
    }

    /// <summary>
    /// Waits for IBuchungsdienst.ZahlungsDaten_Bereit and takes its data.
    /// </summary>
    public class ZahlungsDaten_Bereit : HandleExternalEventActivity
    {
        public ZahlungsDaten_Bereit()
        {
            InterfaceType = typeof(IBuchungsdienst);
            EventName = "ZahlungsDaten_Bereit";
        }

        public DateTime GueltigBis { get; set; }

        public Kartenarten Kartenart { get; set; }

        public long KreditkartenNummer { get; set; }

        protected override void OnInvoked(EventArgs e)
        {
            ZahlungsDaten daten = (ZahlungsDaten)e;
            GueltigBis = daten.GueltigBis;
            Kartenart = daten.Kartenart;
            KreditkartenNummer = daten.KreditkartenNummer;
        }
    }
}
