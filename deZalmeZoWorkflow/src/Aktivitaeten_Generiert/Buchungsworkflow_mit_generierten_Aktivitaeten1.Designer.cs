namespace de.ZalmeZo.Workflow.Aktivitaeten_Generiert
{
    partial class Buchungsworkflow_mit_generierten_Aktivitaeten1
    {
        #region Designer generated code

        #region Visual Studio Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            System.Workflow.ComponentModel.ActivityBind activitybind1 = new System.Workflow.ComponentModel.ActivityBind();
            this.statusAusgabe4 = new de.ZalmeZo.Workflow.StatusAusgabe();
            this.zahlungsDaten_Bereit1 = new de.ZalmeZo.Workflow.ZahlungsDaten_Bereit();
            this.statusAusgabe3 = new de.ZalmeZo.Workflow.StatusAusgabe();
            this.codeActivity1 = new System.Workflow.Activities.CodeActivity();
            this.flugDaten_Bereit2 = new de.ZalmeZo.Workflow.FlugDaten_Bereit();
            this.statusAusgabe2 = new de.ZalmeZo.Workflow.StatusAusgabe();
            this.personenDaten_Bereit1 = new de.ZalmeZo.Workflow.PersonenDaten_Bereit();
            this.statusAusgabe1 = new de.ZalmeZo.Workflow.StatusAusgabe();
            // 
            // statusAusgabe4
            // 
            this.statusAusgabe4.Ausgabe1 = "Zahlung und Ende";
            this.statusAusgabe4.Ausgabe2 = null;
            this.statusAusgabe4.Name = "statusAusgabe4";
            // 
            // zahlungsDaten_Bereit1
            // 
            this.zahlungsDaten_Bereit1.GueltigBis = new System.DateTime(((long)(0)));
            this.zahlungsDaten_Bereit1.Kartenart = de.ZalmeZo.Workflow.Kartenarten.Visa;
            this.zahlungsDaten_Bereit1.KreditkartenNummer = ((long)(0));
            this.zahlungsDaten_Bereit1.Name = "zahlungsDaten_Bereit1";
            // 
            // statusAusgabe3
            // 
            this.statusAusgabe3.Ausgabe1 = null;
            this.statusAusgabe3.Ausgabe2 = null;
            this.statusAusgabe3.Name = "statusAusgabe3";
            // 
            // codeActivity1
            // 
            this.codeActivity1.Name = "codeActivity1";
            this.codeActivity1.ExecuteCode += new System.EventHandler(this.codeActivity1_ExecuteCode_1);
            // 
            // flugDaten_Bereit2
            // 
            this.flugDaten_Bereit2.FlugNr = ((long)(0));
            this.flugDaten_Bereit2.Name = "flugDaten_Bereit2";
            this.flugDaten_Bereit2.Plaetze = ((byte)(0));
            // 
            // statusAusgabe2
            // 
            this.statusAusgabe2.Ausgabe1 = "Personen";
            activitybind1.Name = "personenDaten_Bereit1";
            activitybind1.Path = "NameParameter";
            this.statusAusgabe2.Name = "statusAusgabe2";
            this.statusAusgabe2.SetBinding(de.ZalmeZo.Workflow.StatusAusgabe.Ausgabe2Property, ((System.Workflow.ComponentModel.ActivityBind)(activitybind1)));
            // 
            // personenDaten_Bereit1
            // 
            this.personenDaten_Bereit1.EMail = null;
            this.personenDaten_Bereit1.Name = "personenDaten_Bereit1";
            this.personenDaten_Bereit1.NameParameter = null;
            // 
            // statusAusgabe1
            // 
            this.statusAusgabe1.Ausgabe1 = "Start";
            this.statusAusgabe1.Ausgabe2 = null;
            this.statusAusgabe1.Name = "statusAusgabe1";
            // 
            // Buchungsworkflow_mit_generierten_Aktivitaeten1
            // 
            this.Activities.Add(this.statusAusgabe1);
            this.Activities.Add(this.personenDaten_Bereit1);
            this.Activities.Add(this.statusAusgabe2);
            this.Activities.Add(this.flugDaten_Bereit2);
            this.Activities.Add(this.codeActivity1);
            this.Activities.Add(this.statusAusgabe3);
            this.Activities.Add(this.zahlungsDaten_Bereit1);
            this.Activities.Add(this.statusAusgabe4);
            this.Name = "Buchungsworkflow_mit_generierten_Aktivitaeten1";
            this.CanModifyActivities = false;

        }

        #endregion

        #endregion

        private de.ZalmeZo.Workflow.ZahlungsDaten_Bereit zahlungsDaten_Bereit1;
        private de.ZalmeZo.Workflow.StatusAusgabe statusAusgabe4;
        private de.ZalmeZo.Workflow.StatusAusgabe statusAusgabe2;
        private de.ZalmeZo.Workflow.StatusAusgabe statusAusgabe1;
        private de.ZalmeZo.Workflow.FlugDaten_Bereit flugDaten_Bereit2;
        private de.ZalmeZo.Workflow.StatusAusgabe statusAusgabe3;
        private System.Workflow.Activities.CodeActivity codeActivity1;
        private de.ZalmeZo.Workflow.PersonenDaten_Bereit personenDaten_Bereit1;
    }
}
