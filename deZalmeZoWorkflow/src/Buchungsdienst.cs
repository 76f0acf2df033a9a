/*
 * Implements the booking service that hands form data to a workflow. Each Sende method builds a
 * data object for the given instance Guid, copies its arguments into it, raises the matching event
 * with a null sender and returns a bool. The events are the ones declared by IBuchungsdienst, so a
 * workflow bound through that contract receives them. With no handler attached, nothing is raised
 * and the methods still return true.
 */
using System;
using de.ZalmeZo.Workflow;

namespace de.ZalmeZo.Workflow
{
    public class Buchungsdienst : IBuchungsdienst
    {
        public void Status(string Statustext)
        {
        }

        /// <summary>
        /// Methoden und Umsetzung des Servicedienstes.
        /// </summary>
        public bool SendePersonenDaten(Guid Instanz, String Name, String EMail)
        {
            PersonenDaten Event = new PersonenDaten(Instanz);

            Event.Name = Name;
            Event.EMail = EMail;
            // Only this method catches exceptions thrown by a handler and turns them into false;
            // the flight and payment methods let them reach their caller.
            try
            {
                // The null check avoids a NullReferenceException when no handler is subscribed;
                // the method then returns true without delivering anything.
                if (this.PersonenDaten_Bereit != null)
                {
                    this.PersonenDaten_Bereit(null, Event);
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
        public bool SendeFlugDaten(Guid Instanz,long FlugNr)
        {
            FlugDaten Event = new FlugDaten(Instanz);
            Event.FlugNr = FlugNr;
            if (this.FlugDaten_Bereit != null)
            {
                this.FlugDaten_Bereit(null, Event);
            }
            return true;
        }
        public bool SendeZahlngsDaten(Guid Instanz,String Kartentyp, long KartenNummer, DateTime datum)
        {
            ZahlungsDaten Daten = new ZahlungsDaten(Instanz);
            Daten.Kartenart = Kartenarten.Visa;
            Daten.KreditkartenNummer = KartenNummer;
            Daten.GueltigBis = datum;

            if (this.ZahlungsDaten_Bereit != null)
            {
                this.ZahlungsDaten_Bereit(null, Daten);
            }
            return true;
        }

        /// <summary>
        /// Ereignis um Personendaten vom ASPX-Thread zum Workflow-Thread zu liefern.
        /// </summary>
        public event EventHandler<PersonenDaten> PersonenDaten_Bereit;
        /// <summary>
        /// Ereignis um Flugdaten vom ASPX-Thread zum Workflow-Thread zu liefern.
        /// </summary>
        public event EventHandler<FlugDaten> FlugDaten_Bereit;
        /// <summary>
        /// Ereignis um Zahlungsdaten vom ASPX-Thread zum Workflow-Thread zu liefern.
        /// </summary>
        public event EventHandler<ZahlungsDaten> ZahlungsDaten_Bereit;
    }
}
