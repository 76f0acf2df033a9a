namespace de.ZalmeZo.Workflow
{
    using System.ComponentModel;
    using System.Workflow.ComponentModel;
    using System.Workflow.Activities;

    partial class StatusAusgabe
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
            this.Drucken = new System.Workflow.Activities.CodeActivity();
            // 
            // Drucken
            // 
            this.Drucken.Name = "Drucken";
            this.Drucken.ExecuteCode += new System.EventHandler(this.codeActivity1_ExecuteCode);
            // 
            // StatusAusgabe
            // 
            this.Activities.Add(this.Drucken);
            this.Name = "StatusAusgabe";
            this.CanModifyActivities = false;

        }

        #endregion

        #endregion

        public static DependencyProperty Ausgabe2Property = DependencyProperty.Register("Ausgabe2", typeof(string), typeof(de.ZalmeZo.Workflow.StatusAusgabe));
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Ausgabetext")]
        [Browsable(true)]
        [Category("Basisdaten")]
        public string Ausgabe2
        {
            get
            {
                return ((string)(base.GetValue(de.ZalmeZo.Workflow.StatusAusgabe.Ausgabe2Property)));
            }
            set
            {
                base.SetValue(de.ZalmeZo.Workflow.StatusAusgabe.Ausgabe2Property, value);
            }
        }

        private CodeActivity Drucken;
    }
}
