namespace de.ZalmeZo.Workflow
{
    using System.Workflow.Activities;

    public sealed partial class TestWorkflow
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
            this.A_Ende = new System.Workflow.Activities.CodeActivity();
            this.A_Verzoegerung = new System.Workflow.Activities.DelayActivity();
            this.A_Beginn = new System.Workflow.Activities.CodeActivity();
            // 
            // A_Ende
            // 
            this.A_Ende.Name = "A_Ende";
            this.A_Ende.ExecuteCode += new System.EventHandler(this.A_Ende_ExecuteCode);
            // 
            // A_Verzoegerung
            // 
            this.A_Verzoegerung.Name = "A_Verzoegerung";
            this.A_Verzoegerung.TimeoutDuration = System.TimeSpan.Parse("00:00:30");
            // 
            // A_Beginn
            // 
            this.A_Beginn.Name = "A_Beginn";
            this.A_Beginn.ExecuteCode += new System.EventHandler(this.codeActivity1_ExecuteCode);
            // 
            // TestWorkflow
            // 
            this.Activities.Add(this.A_Beginn);
            this.Activities.Add(this.A_Verzoegerung);
            this.Activities.Add(this.A_Ende);
            this.Name = "TestWorkflow";
            this.CanModifyActivities = false;

        }

        #endregion

        #endregion

        private CodeActivity A_Ende;
        private DelayActivity A_Verzoegerung;
        private CodeActivity A_Beginn;
    }
}
