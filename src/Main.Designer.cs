namespace Valneria
{
    partial class Main
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.panel2 = new System.Windows.Forms.Panel();
            this.raportitMainBtn = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.PerustiedotMainButton = new System.Windows.Forms.Button();
            this.KausiMainBtn = new System.Windows.Forms.Button();
            this.TuotteetMainBtn = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.varmuuskopiointiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tietojenTallennusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tuoTietojaVarmuuskopiostaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.apuaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ohjeetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kotisivutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.näytäLisenssinTiedotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.annaUusiLisenssinumeroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ikkunatToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.raportitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.suljeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.Controls.Add(this.raportitMainBtn);
            this.panel2.Controls.Add(this.button5);
            this.panel2.Controls.Add(this.PerustiedotMainButton);
            this.panel2.Controls.Add(this.KausiMainBtn);
            this.panel2.Controls.Add(this.TuotteetMainBtn);
            this.panel2.Controls.Add(this.button1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 24);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(125, 667);
            this.panel2.TabIndex = 6;
            // 
            // raportitMainBtn
            // 
            this.raportitMainBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.raportitMainBtn.Enabled = false;
            this.raportitMainBtn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.raportitMainBtn.Image = global::Valneria.Properties.Resources.reports;
            this.raportitMainBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.raportitMainBtn.Location = new System.Drawing.Point(0, 150);
            this.raportitMainBtn.Name = "raportitMainBtn";
            this.raportitMainBtn.Size = new System.Drawing.Size(125, 50);
            this.raportitMainBtn.TabIndex = 3;
            this.raportitMainBtn.Text = "Raportit";
            this.raportitMainBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.raportitMainBtn.UseVisualStyleBackColor = true;
            this.raportitMainBtn.Click += new System.EventHandler(this.button6_Click);
            // 
            // button5
            // 
            this.button5.Image = global::Valneria.Properties.Resources.process_stop;
            this.button5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button5.Location = new System.Drawing.Point(4, 316);
            this.button5.Name = "button5";
            this.button5.Padding = new System.Windows.Forms.Padding(5, 5, 6, 5);
            this.button5.Size = new System.Drawing.Size(117, 32);
            this.button5.TabIndex = 5;
            this.button5.Text = "Sulje ohjelma";
            this.button5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // PerustiedotMainButton
            // 
            this.PerustiedotMainButton.Enabled = false;
            this.PerustiedotMainButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.PerustiedotMainButton.Image = global::Valneria.Properties.Resources.settings;
            this.PerustiedotMainButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PerustiedotMainButton.Location = new System.Drawing.Point(0, 200);
            this.PerustiedotMainButton.Name = "PerustiedotMainButton";
            this.PerustiedotMainButton.Size = new System.Drawing.Size(125, 50);
            this.PerustiedotMainButton.TabIndex = 4;
            this.PerustiedotMainButton.TabStop = false;
            this.PerustiedotMainButton.Text = "Perustiedot";
            this.PerustiedotMainButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.PerustiedotMainButton.UseVisualStyleBackColor = true;
            this.PerustiedotMainButton.Click += new System.EventHandler(this.button2_Click);
            // 
            // KausiMainBtn
            // 
            this.KausiMainBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.KausiMainBtn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.KausiMainBtn.Image = global::Valneria.Properties.Resources.kausi;
            this.KausiMainBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.KausiMainBtn.Location = new System.Drawing.Point(0, 100);
            this.KausiMainBtn.Name = "KausiMainBtn";
            this.KausiMainBtn.Size = new System.Drawing.Size(125, 50);
            this.KausiMainBtn.TabIndex = 2;
            this.KausiMainBtn.Text = "Kausi";
            this.KausiMainBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.KausiMainBtn.UseVisualStyleBackColor = true;
            this.KausiMainBtn.Click += new System.EventHandler(this.button4_Click_1);
            // 
            // TuotteetMainBtn
            // 
            this.TuotteetMainBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.TuotteetMainBtn.Enabled = false;
            this.TuotteetMainBtn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.TuotteetMainBtn.Image = global::Valneria.Properties.Resources._36;
            this.TuotteetMainBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TuotteetMainBtn.Location = new System.Drawing.Point(0, 50);
            this.TuotteetMainBtn.Name = "TuotteetMainBtn";
            this.TuotteetMainBtn.Size = new System.Drawing.Size(125, 50);
            this.TuotteetMainBtn.TabIndex = 1;
            this.TuotteetMainBtn.Text = "Tuotteet";
            this.TuotteetMainBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.TuotteetMainBtn.UseVisualStyleBackColor = true;
            this.TuotteetMainBtn.Click += new System.EventHandler(this.button3_Click_1);
            // 
            // button1
            // 
            this.button1.AccessibleName = "tp";
            this.button1.BackColor = System.Drawing.SystemColors.Control;
            this.button1.Dock = System.Windows.Forms.DockStyle.Top;
            this.button1.Enabled = false;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button1.Image = global::Valneria.Properties.Resources._44;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(0, 0);
            this.button1.Margin = new System.Windows.Forms.Padding(0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(125, 50);
            this.button1.TabIndex = 0;
            this.button1.Text = "Kirjaukset";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.varmuuskopiointiToolStripMenuItem,
            this.apuaToolStripMenuItem,
            this.ikkunatToolStripMenuItem1,
            this.suljeToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.MdiWindowListItem = this.ikkunatToolStripMenuItem1;
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1292, 24);
            this.menuStrip1.TabIndex = 8;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // varmuuskopiointiToolStripMenuItem
            // 
            this.varmuuskopiointiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tietojenTallennusToolStripMenuItem,
            this.tuoTietojaVarmuuskopiostaToolStripMenuItem});
            this.varmuuskopiointiToolStripMenuItem.Name = "varmuuskopiointiToolStripMenuItem";
            this.varmuuskopiointiToolStripMenuItem.Size = new System.Drawing.Size(113, 20);
            this.varmuuskopiointiToolStripMenuItem.Text = "Varmuuskopiointi";
            // 
            // tietojenTallennusToolStripMenuItem
            // 
            this.tietojenTallennusToolStripMenuItem.Name = "tietojenTallennusToolStripMenuItem";
            this.tietojenTallennusToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.tietojenTallennusToolStripMenuItem.Text = "Tee varmuuskopio";
            this.tietojenTallennusToolStripMenuItem.Click += new System.EventHandler(this.tietojenTallennusToolStripMenuItem_Click);
            // 
            // tuoTietojaVarmuuskopiostaToolStripMenuItem
            // 
            this.tuoTietojaVarmuuskopiostaToolStripMenuItem.Name = "tuoTietojaVarmuuskopiostaToolStripMenuItem";
            this.tuoTietojaVarmuuskopiostaToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.tuoTietojaVarmuuskopiostaToolStripMenuItem.Text = "Palauta varmuuskopiosta";
            this.tuoTietojaVarmuuskopiostaToolStripMenuItem.Click += new System.EventHandler(this.tuoTietojaVarmuuskopiostaToolStripMenuItem_Click);
            // 
            // apuaToolStripMenuItem
            // 
            this.apuaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ohjeetToolStripMenuItem,
            this.kotisivutToolStripMenuItem,
            this.näytäLisenssinTiedotToolStripMenuItem,
            this.annaUusiLisenssinumeroToolStripMenuItem,
            this.infoToolStripMenuItem});
            this.apuaToolStripMenuItem.Name = "apuaToolStripMenuItem";
            this.apuaToolStripMenuItem.Size = new System.Drawing.Size(78, 20);
            this.apuaToolStripMenuItem.Text = "Asiakastuki";
            // 
            // ohjeetToolStripMenuItem
            // 
            this.ohjeetToolStripMenuItem.Name = "ohjeetToolStripMenuItem";
            this.ohjeetToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.ohjeetToolStripMenuItem.Text = "Ohjeet";
            this.ohjeetToolStripMenuItem.Click += new System.EventHandler(this.ohjeetToolStripMenuItem_Click);
            // 
            // kotisivutToolStripMenuItem
            // 
            this.kotisivutToolStripMenuItem.Name = "kotisivutToolStripMenuItem";
            this.kotisivutToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.kotisivutToolStripMenuItem.Text = "Kotisivut";
            this.kotisivutToolStripMenuItem.Click += new System.EventHandler(this.kotisivutToolStripMenuItem_Click);
            // 
            // näytäLisenssinTiedotToolStripMenuItem
            // 
            this.näytäLisenssinTiedotToolStripMenuItem.Name = "näytäLisenssinTiedotToolStripMenuItem";
            this.näytäLisenssinTiedotToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.näytäLisenssinTiedotToolStripMenuItem.Text = "Näytä lisenssin tiedot";
            this.näytäLisenssinTiedotToolStripMenuItem.Click += new System.EventHandler(this.näytäLisenssinTiedotToolStripMenuItem_Click);
            // 
            // annaUusiLisenssinumeroToolStripMenuItem
            // 
            this.annaUusiLisenssinumeroToolStripMenuItem.Name = "annaUusiLisenssinumeroToolStripMenuItem";
            this.annaUusiLisenssinumeroToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.annaUusiLisenssinumeroToolStripMenuItem.Text = "Anna uusi lisenssinumero";
            this.annaUusiLisenssinumeroToolStripMenuItem.Click += new System.EventHandler(this.annaUusiLisenssinumeroToolStripMenuItem_Click);
            // 
            // infoToolStripMenuItem
            // 
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            this.infoToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.infoToolStripMenuItem.Text = "Tietoa ohjelmasta";
            this.infoToolStripMenuItem.Click += new System.EventHandler(this.infoToolStripMenuItem_Click);
            // 
            // ikkunatToolStripMenuItem1
            // 
            this.ikkunatToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.raportitToolStripMenuItem});
            this.ikkunatToolStripMenuItem1.Name = "ikkunatToolStripMenuItem1";
            this.ikkunatToolStripMenuItem1.Size = new System.Drawing.Size(58, 20);
            this.ikkunatToolStripMenuItem1.Text = "Ikkunat";
            this.ikkunatToolStripMenuItem1.DropDownOpening += new System.EventHandler(this.raportit_listaan);
            // 
            // raportitToolStripMenuItem
            // 
            this.raportitToolStripMenuItem.Name = "raportitToolStripMenuItem";
            this.raportitToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.raportitToolStripMenuItem.Text = "Raportit";
            this.raportitToolStripMenuItem.Visible = false;
            this.raportitToolStripMenuItem.Click += new System.EventHandler(this.Avaa_raportit2);
            // 
            // suljeToolStripMenuItem
            // 
            this.suljeToolStripMenuItem.Name = "suljeToolStripMenuItem";
            this.suljeToolStripMenuItem.Size = new System.Drawing.Size(90, 20);
            this.suljeToolStripMenuItem.Text = "Sulje ohjelma";
            this.suljeToolStripMenuItem.Click += new System.EventHandler(this.suljeToolStripMenuItem_Click);
            // 
            // Main
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1292, 691);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "";
            this.Text = "Valneria Tuotevirtakirjanpito";
            this.Load += new System.EventHandler(this.Main_Load);
            this.panel2.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button PerustiedotMainButton;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button raportitMainBtn;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem apuaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ohjeetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem suljeToolStripMenuItem;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStripMenuItem varmuuskopiointiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tietojenTallennusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tuoTietojaVarmuuskopiostaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem näytäLisenssinTiedotToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem annaUusiLisenssinumeroToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ikkunatToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem kotisivutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem raportitToolStripMenuItem;
        private System.Windows.Forms.Button KausiMainBtn;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button TuotteetMainBtn;
    }
}
