/*
 * Serializable ExternalDataEventArgs types that carry data from the host into a waiting workflow
 * through IBuchungsdienst events. Each constructor passes the workflow instance id to the base
 * class, which tells the runtime which instance gets the event. Buchungsworkflow binds
 * PersonenDaten and FlugDaten into its own properties; ZahlungsDaten only ends the wait for
 * ZahlungsDaten_Bereit.
 */
namespace de.ZalmeZo.Workflow
{
    using System;
    using System.Workflow.ComponentModel;
    using System.Workflow.Activities;

    [Serializable]
    public class ZahlungsDaten : ExternalDataEventArgs
    {
        /// <summary>
        /// instanceID must be the id of the target workflow instance, or the event reaches the
        /// wrong workflow or none.
        /// </summary>
        public ZahlungsDaten(Guid instanceID) : base(instanceID) { }

        private long _KreditkartenNummer;

        public long KreditkartenNummer
        {
            get { return _KreditkartenNummer; }
            set { _KreditkartenNummer = value; }
        }

        private Kartenarten _Kartenart;

        public Kartenarten Kartenart
        {
            get { return _Kartenart; }
            set { _Kartenart = value; }
        }

        private DateTime _GueltigBis;

        public DateTime GueltigBis
        {
            get { return _GueltigBis; }
            set { _GueltigBis = value; }
        }
    }

    /// <summary>
    /// Bound to the Buchungsworkflow PersonenDaten property through the "e" parameter of the
    /// PersonenDaten_Bereit event.
    /// </summary>
    [Serializable]
    public class PersonenDaten : ExternalDataEventArgs
    {
        public PersonenDaten(Guid instanceID)
            : base(instanceID)
        {
        }

        private string _Name;

        /// <summary>
        /// Buchungsworkflow uses Name to look up the passenger and, if none is found, to create one
        /// together with EMail.
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private string _EMail;

        public string EMail
        {
            get { return _EMail; }
            set { _EMail = value; }
        }
    }

    [Serializable]
    public class FlugDaten : ExternalDataEventArgs
    {
        public FlugDaten(Guid instanceID)
            : base(instanceID)
        {
        }

        private long _FlugNr;

        /// <summary>
        /// Buchungsworkflow uses it to load the flight for the seat check and to book on that
        /// flight.
        /// </summary>
        public long FlugNr
        {
            get { return _FlugNr; }
            set { _FlugNr = value; }
        }

        private byte _Plaetze;

        /// <summary>
        /// A byte, so 0 to 255 seats.
        /// </summary>
        public byte Plaetze
        {
            get { return _Plaetze; }
            set { _Plaetze = value; }
        }

    }
}
