namespace de.ZalmeZo.Workflow.XAML
{
    partial class EinfacherXAMLWorkflow
    {
        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.CanModifyActivities = true;
            this.codeActivity2 = new System.Workflow.Activities.CodeActivity();
            this.codeActivity1 = new System.Workflow.Activities.CodeActivity();
            // 
            // codeActivity2
            // 
            this.codeActivity2.Name = "codeActivity2";
            this.codeActivity2.ExecuteCode += new System.EventHandler(this.codeActivity2_ExecuteCode);
            // 
            // codeActivity1
            // 
            this.codeActivity1.Name = "codeActivity1";
            this.codeActivity1.ExecuteCode += new System.EventHandler(this.codeActivity1_ExecuteCode);
            // 
            // EinfacherXAMLWorkflow
            // 
            this.Activities.Add(this.codeActivity1);
            this.Activities.Add(this.codeActivity2);
            this.Name = "EinfacherXAMLWorkflow";
            this.CanModifyActivities = false;

        }
        #endregion

        private System.Workflow.Activities.CodeActivity codeActivity2;
        private System.Workflow.Activities.CodeActivity codeActivity1;
    }
}
