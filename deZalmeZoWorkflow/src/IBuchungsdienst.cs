/*
 * Declares the ExternalDataExchange contract through which Windows Workflow links the three
 * booking data events and the Status call to workflows.
 */
using System;
using System.Workflow.Activities;

namespace de.ZalmeZo.Workflow
{
    [ExternalDataExchange]
    public interface IBuchungsdienst
    {
        event EventHandler<PersonenDaten> PersonenDaten_Bereit;
        event EventHandler<FlugDaten> FlugDaten_Bereit;
        event EventHandler<ZahlungsDaten> ZahlungsDaten_Bereit;

        void Status(String Statustext);

    }
}
