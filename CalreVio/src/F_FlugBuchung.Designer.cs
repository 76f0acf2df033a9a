namespace CalreVio {
    partial class F_FlugBuchung {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_FlugBuchung));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.beendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.workflowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.C_NeueBuchung = new System.Windows.Forms.ToolStripMenuItem();
            this.C_BuchungAbbrechen = new System.Windows.Forms.ToolStripMenuItem();
            this.alleBuchungenAbbrechenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.protokollierungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.C_Protokoll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.C_Aktuell = new System.Windows.Forms.ToolStripLabel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.C_Status = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.P_Start = new System.Windows.Forms.TabPage();
            this.C_STart = new System.Windows.Forms.Button();
            this.P_Personen = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.C_EMail = new System.Windows.Forms.TextBox();
            this.C_Name = new System.Windows.Forms.TextBox();
            this.C_Weiter1 = new System.Windows.Forms.Button();
            this.P_Flug = new System.Windows.Forms.TabPage();
            this.C_Plaetze = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.C_Flug = new System.Windows.Forms.TextBox();
            this.C_Weiter2 = new System.Windows.Forms.Button();
            this.P_Zahlung = new System.Windows.Forms.TabPage();
            this.maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.C_Weiter3 = new System.Windows.Forms.Button();
            this.P_Ende = new System.Windows.Forms.TabPage();
            this.label8 = new System.Windows.Forms.Label();
            this.C_Liste = new System.Windows.Forms.ListBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.P_Start.SuspendLayout();
            this.P_Personen.SuspendLayout();
            this.P_Flug.SuspendLayout();
            this.P_Zahlung.SuspendLayout();
            this.P_Ende.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateiToolStripMenuItem,
            this.workflowToolStripMenuItem,
            this.protokollierungToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(670, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // dateiToolStripMenuItem
            // 
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.beendenToolStripMenuItem});
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            this.dateiToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.dateiToolStripMenuItem.Text = "Datei";
            // 
            // beendenToolStripMenuItem
            // 
            this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
            this.beendenToolStripMenuItem.Size = new System.Drawing.Size(97, 22);
            this.beendenToolStripMenuItem.Text = "Beenden";
            this.beendenToolStripMenuItem.Click += new System.EventHandler(this.beendenToolStripMenuItem_Click);
            // 
            // workflowToolStripMenuItem
            // 
            this.workflowToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.C_NeueBuchung,
            this.C_BuchungAbbrechen,
            this.alleBuchungenAbbrechenToolStripMenuItem});
            this.workflowToolStripMenuItem.Name = "workflowToolStripMenuItem";
            this.workflowToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.workflowToolStripMenuItem.Text = "Buchung";
            // 
            // C_NeueBuchung
            // 
            this.C_NeueBuchung.Name = "C_NeueBuchung";
            this.C_NeueBuchung.Size = new System.Drawing.Size(221, 22);
            this.C_NeueBuchung.Text = "Neue Buchung";
            this.C_NeueBuchung.Click += new System.EventHandler(this.C_NeueBuchung_Click);
            // 
            // C_BuchungAbbrechen
            // 
            this.C_BuchungAbbrechen.Name = "C_BuchungAbbrechen";
            this.C_BuchungAbbrechen.Size = new System.Drawing.Size(221, 22);
            this.C_BuchungAbbrechen.Text = "Aktuelle Buchung abbrechen";
            this.C_BuchungAbbrechen.Click += new System.EventHandler(this.C_BuchungAbbrechen_Click);
            // 
            // alleBuchungenAbbrechenToolStripMenuItem
            // 
            this.alleBuchungenAbbrechenToolStripMenuItem.Name = "alleBuchungenAbbrechenToolStripMenuItem";
            this.alleBuchungenAbbrechenToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.alleBuchungenAbbrechenToolStripMenuItem.Text = "Alle Buchungen abbrechen";
            this.alleBuchungenAbbrechenToolStripMenuItem.Click += new System.EventHandler(this.alleBuchungenAbbrechenToolStripMenuItem_Click);
            // 
            // protokollierungToolStripMenuItem
            // 
            this.protokollierungToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.C_Protokoll});
            this.protokollierungToolStripMenuItem.Name = "protokollierungToolStripMenuItem";
            this.protokollierungToolStripMenuItem.Size = new System.Drawing.Size(90, 20);
            this.protokollierungToolStripMenuItem.Text = "Protokollierung";
            // 
            // C_Protokoll
            // 
            this.C_Protokoll.Name = "C_Protokoll";
            this.C_Protokoll.Size = new System.Drawing.Size(225, 22);
            this.C_Protokoll.Text = "Protokoll für diesen Workflow";
            this.C_Protokoll.Click += new System.EventHandler(this.C_Protokoll_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.C_Aktuell});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(670, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // C_Aktuell
            // 
            this.C_Aktuell.Name = "C_Aktuell";
            this.C_Aktuell.Size = new System.Drawing.Size(0, 22);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.C_Status});
            this.statusStrip1.Location = new System.Drawing.Point(0, 338);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(670, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // C_Status
            // 
            this.C_Status.Name = "C_Status";
            this.C_Status.Size = new System.Drawing.Size(109, 17);
            this.C_Status.Text = "toolStripStatusLabel1";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.P_Start);
            this.tabControl1.Controls.Add(this.P_Personen);
            this.tabControl1.Controls.Add(this.P_Flug);
            this.tabControl1.Controls.Add(this.P_Zahlung);
            this.tabControl1.Controls.Add(this.P_Ende);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.tabControl1.Location = new System.Drawing.Point(218, 49);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(452, 289);
            this.tabControl1.TabIndex = 1;
            // 
            // P_Start
            // 
            this.P_Start.Controls.Add(this.C_STart);
            this.P_Start.Location = new System.Drawing.Point(4, 22);
            this.P_Start.Name = "P_Start";
            this.P_Start.Padding = new System.Windows.Forms.Padding(3);
            this.P_Start.Size = new System.Drawing.Size(444, 263);
            this.P_Start.TabIndex = 0;
            this.P_Start.Text = "Start";
            this.P_Start.UseVisualStyleBackColor = true;
            // 
            // C_STart
            // 
            this.C_STart.Location = new System.Drawing.Point(164, 98);
            this.C_STart.Name = "C_STart";
            this.C_STart.Size = new System.Drawing.Size(237, 61);
            this.C_STart.TabIndex = 0;
            this.C_STart.Text = "Neue Buchung";
            this.C_STart.UseVisualStyleBackColor = true;
            this.C_STart.Click += new System.EventHandler(this.C_STart_Click);
            // 
            // P_Personen
            // 
            this.P_Personen.Controls.Add(this.pictureBox1);
            this.P_Personen.Controls.Add(this.label2);
            this.P_Personen.Controls.Add(this.label1);
            this.P_Personen.Controls.Add(this.C_EMail);
            this.P_Personen.Controls.Add(this.C_Name);
            this.P_Personen.Controls.Add(this.C_Weiter1);
            this.P_Personen.Location = new System.Drawing.Point(4, 22);
            this.P_Personen.Name = "P_Personen";
            this.P_Personen.Padding = new System.Windows.Forms.Padding(3);
            this.P_Personen.Size = new System.Drawing.Size(444, 263);
            this.P_Personen.TabIndex = 1;
            this.P_Personen.Text = "Personendaten";
            this.P_Personen.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(34, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "E-Mail";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(35, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Name";
            // 
            // C_EMail
            // 
            this.C_EMail.Location = new System.Drawing.Point(125, 82);
            this.C_EMail.Name = "C_EMail";
            this.C_EMail.Size = new System.Drawing.Size(288, 20);
            this.C_EMail.TabIndex = 2;
            // 
            // C_Name
            // 
            this.C_Name.Location = new System.Drawing.Point(125, 36);
            this.C_Name.Name = "C_Name";
            this.C_Name.Size = new System.Drawing.Size(288, 20);
            this.C_Name.TabIndex = 1;
            this.C_Name.Text = "Erika Beispiel";
            // 
            // C_Weiter1
            // 
            this.C_Weiter1.Location = new System.Drawing.Point(282, 182);
            this.C_Weiter1.Name = "C_Weiter1";
            this.C_Weiter1.Size = new System.Drawing.Size(131, 36);
            this.C_Weiter1.TabIndex = 0;
            this.C_Weiter1.Text = "Weiter";
            this.C_Weiter1.UseVisualStyleBackColor = true;
            this.C_Weiter1.Click += new System.EventHandler(this.C_Weiter1_Click);
            // 
            // P_Flug
            // 
            this.P_Flug.Controls.Add(this.C_Plaetze);
            this.P_Flug.Controls.Add(this.label7);
            this.P_Flug.Controls.Add(this.label3);
            this.P_Flug.Controls.Add(this.C_Flug);
            this.P_Flug.Controls.Add(this.C_Weiter2);
            this.P_Flug.Location = new System.Drawing.Point(4, 22);
            this.P_Flug.Name = "P_Flug";
            this.P_Flug.Size = new System.Drawing.Size(444, 263);
            this.P_Flug.TabIndex = 2;
            this.P_Flug.Text = "Flugdaten";
            this.P_Flug.UseVisualStyleBackColor = true;
            // 
            // C_Plaetze
            // 
            this.C_Plaetze.FormattingEnabled = true;
            this.C_Plaetze.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.C_Plaetze.Location = new System.Drawing.Point(122, 68);
            this.C_Plaetze.Name = "C_Plaetze";
            this.C_Plaetze.Size = new System.Drawing.Size(62, 21);
            this.C_Plaetze.TabIndex = 8;
            this.C_Plaetze.Text = "1";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(32, 77);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(36, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "Plätze";
            this.label7.Click += new System.EventHandler(this.label7_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(32, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Flugnummer";
            // 
            // C_Flug
            // 
            this.C_Flug.Location = new System.Drawing.Point(122, 32);
            this.C_Flug.Name = "C_Flug";
            this.C_Flug.Size = new System.Drawing.Size(235, 20);
            this.C_Flug.TabIndex = 4;
            this.C_Flug.Text = "101";
            // 
            // C_Weiter2
            // 
            this.C_Weiter2.Location = new System.Drawing.Point(226, 181);
            this.C_Weiter2.Name = "C_Weiter2";
            this.C_Weiter2.Size = new System.Drawing.Size(131, 36);
            this.C_Weiter2.TabIndex = 1;
            this.C_Weiter2.Text = "Weiter";
            this.C_Weiter2.UseVisualStyleBackColor = true;
            this.C_Weiter2.Click += new System.EventHandler(this.C_Weiter2_Click);
            // 
            // P_Zahlung
            // 
            this.P_Zahlung.Controls.Add(this.maskedTextBox1);
            this.P_Zahlung.Controls.Add(this.label6);
            this.P_Zahlung.Controls.Add(this.label5);
            this.P_Zahlung.Controls.Add(this.textBox5);
            this.P_Zahlung.Controls.Add(this.label4);
            this.P_Zahlung.Controls.Add(this.textBox4);
            this.P_Zahlung.Controls.Add(this.C_Weiter3);
            this.P_Zahlung.Location = new System.Drawing.Point(4, 22);
            this.P_Zahlung.Name = "P_Zahlung";
            this.P_Zahlung.Size = new System.Drawing.Size(444, 263);
            this.P_Zahlung.TabIndex = 3;
            this.P_Zahlung.Text = "Zahlung";
            this.P_Zahlung.UseVisualStyleBackColor = true;
            // 
            // maskedTextBox1
            // 
            this.maskedTextBox1.Location = new System.Drawing.Point(123, 129);
            this.maskedTextBox1.Name = "maskedTextBox1";
            this.maskedTextBox1.Size = new System.Drawing.Size(235, 20);
            this.maskedTextBox1.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(33, 129);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Gültig bis";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(33, 81);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Kartennummer";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(123, 81);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(235, 20);
            this.textBox5.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(33, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Kartenart";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(123, 38);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(235, 20);
            this.textBox4.TabIndex = 6;
            // 
            // C_Weiter3
            // 
            this.C_Weiter3.Location = new System.Drawing.Point(227, 175);
            this.C_Weiter3.Name = "C_Weiter3";
            this.C_Weiter3.Size = new System.Drawing.Size(131, 36);
            this.C_Weiter3.TabIndex = 1;
            this.C_Weiter3.Text = "Beenden";
            this.C_Weiter3.UseVisualStyleBackColor = true;
            this.C_Weiter3.Click += new System.EventHandler(this.C_Weiter3_Click);
            // 
            // P_Ende
            // 
            this.P_Ende.Controls.Add(this.label8);
            this.P_Ende.Location = new System.Drawing.Point(4, 22);
            this.P_Ende.Name = "P_Ende";
            this.P_Ende.Size = new System.Drawing.Size(444, 263);
            this.P_Ende.TabIndex = 4;
            this.P_Ende.Text = "Bestätigung";
            this.P_Ende.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(25, 37);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(124, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Danke für Ihre Buchung!";
            // 
            // C_Liste
            // 
            this.C_Liste.Dock = System.Windows.Forms.DockStyle.Left;
            this.C_Liste.FormattingEnabled = true;
            this.C_Liste.Location = new System.Drawing.Point(0, 49);
            this.C_Liste.Name = "C_Liste";
            this.C_Liste.Size = new System.Drawing.Size(216, 277);
            this.C_Liste.TabIndex = 3;
            this.C_Liste.SelectedIndexChanged += new System.EventHandler(this.C_Liste_SelectedIndexChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(27, 138);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(208, 80);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // F_FlugBuchung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(670, 360);
            this.Controls.Add(this.C_Liste);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "F_FlugBuchung";
            this.Text = "Blue Horizon Air Buchungsassistent * Workflow-Demo-Anwendung (C) cyrivo.demo-airline.example";
            this.Load += new System.EventHandler(this.F_FlugBuchung_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.P_Start.ResumeLayout(false);
            this.P_Personen.ResumeLayout(false);
            this.P_Personen.PerformLayout();
            this.P_Flug.ResumeLayout(false);
            this.P_Flug.PerformLayout();
            this.P_Zahlung.ResumeLayout(false);
            this.P_Zahlung.PerformLayout();
            this.P_Ende.ResumeLayout(false);
            this.P_Ende.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem beendenToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage P_Start;
        private System.Windows.Forms.TabPage P_Personen;
        private System.Windows.Forms.TabPage P_Flug;
        private System.Windows.Forms.TabPage P_Zahlung;
        private System.Windows.Forms.TabPage P_Ende;
        private System.Windows.Forms.Button C_STart;
        private System.Windows.Forms.ToolStripStatusLabel C_Status;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox C_EMail;
        private System.Windows.Forms.TextBox C_Name;
        private System.Windows.Forms.Button C_Weiter1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox C_Flug;
        private System.Windows.Forms.Button C_Weiter2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Button C_Weiter3;
        private System.Windows.Forms.MaskedTextBox maskedTextBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox C_Plaetze;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ListBox C_Liste;
        private System.Windows.Forms.ToolStripLabel C_Aktuell;
        private System.Windows.Forms.ToolStripMenuItem workflowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem C_NeueBuchung;
        private System.Windows.Forms.ToolStripMenuItem C_BuchungAbbrechen;
        private System.Windows.Forms.ToolStripMenuItem protokollierungToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem C_Protokoll;
        private System.Windows.Forms.ToolStripMenuItem alleBuchungenAbbrechenToolStripMenuItem;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
