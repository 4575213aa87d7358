namespace Valneria
{
    partial class MainVie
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
            this.BtnLuoBU = new System.Windows.Forms.Button();
            this.valneriaDBDataSetCE1 = new Valneria.ValneriaDBDataSetCE();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuljeBtn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.polkuTB = new System.Windows.Forms.TextBox();
            this.polkuBtn = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.vievaintuotteetCb = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.valneriaDBDataSetCE1)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnLuoBU
            // 
            this.BtnLuoBU.Location = new System.Drawing.Point(210, 111);
            this.BtnLuoBU.Name = "BtnLuoBU";
            this.BtnLuoBU.Size = new System.Drawing.Size(106, 23);
            this.BtnLuoBU.TabIndex = 0;
            this.BtnLuoBU.Text = "Tee varmuuskopio";
            this.BtnLuoBU.UseVisualStyleBackColor = true;
            this.BtnLuoBU.Click += new System.EventHandler(this.BtnLuoBU_Click);
            // 
            // valneriaDBDataSetCE1
            // 
            this.valneriaDBDataSetCE1.DataSetName = "ValneriaDBDataSetCE";
            this.valneriaDBDataSetCE1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 73);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(389, 23);
            this.progressBar1.TabIndex = 1;
            this.progressBar1.Visible = false;
            // 
            // SuljeBtn
            // 
            this.SuljeBtn.Location = new System.Drawing.Point(326, 111);
            this.SuljeBtn.Name = "SuljeBtn";
            this.SuljeBtn.Size = new System.Drawing.Size(75, 23);
            this.SuljeBtn.TabIndex = 2;
            this.SuljeBtn.Text = "Peruuta";
            this.SuljeBtn.UseVisualStyleBackColor = true;
            this.SuljeBtn.Click += new System.EventHandler(this.SuljeBtn_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(221, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Tekee varmuuskopion seuraavaan kansioon:";
            // 
            // polkuTB
            // 
            this.polkuTB.Location = new System.Drawing.Point(12, 32);
            this.polkuTB.Multiline = true;
            this.polkuTB.Name = "polkuTB";
            this.polkuTB.ReadOnly = true;
            this.polkuTB.Size = new System.Drawing.Size(389, 35);
            this.polkuTB.TabIndex = 4;
            // 
            // polkuBtn
            // 
            this.polkuBtn.Location = new System.Drawing.Point(311, 4);
            this.polkuBtn.Name = "polkuBtn";
            this.polkuBtn.Size = new System.Drawing.Size(90, 23);
            this.polkuBtn.TabIndex = 1;
            this.polkuBtn.Text = "Vaihda kansio";
            this.polkuBtn.UseVisualStyleBackColor = true;
            this.polkuBtn.Click += new System.EventHandler(this.polkuBtn_Click);
            // 
            // vievaintuotteetCb
            // 
            this.vievaintuotteetCb.AutoSize = true;
            this.vievaintuotteetCb.Location = new System.Drawing.Point(24, 173);
            this.vievaintuotteetCb.Name = "vievaintuotteetCb";
            this.vievaintuotteetCb.Size = new System.Drawing.Size(117, 17);
            this.vievaintuotteetCb.TabIndex = 5;
            this.vievaintuotteetCb.Text = "Vie vain tuotetiedot";
            this.vievaintuotteetCb.UseVisualStyleBackColor = true;
            this.vievaintuotteetCb.Visible = false;
            this.vievaintuotteetCb.CheckedChanged += new System.EventHandler(this.vievaintuotteetCb_CheckedChanged);
            // 
            // MainVie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(413, 142);
            this.Controls.Add(this.vievaintuotteetCb);
            this.Controls.Add(this.polkuBtn);
            this.Controls.Add(this.polkuTB);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.SuljeBtn);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.BtnLuoBU);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "MainVie";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tee varmuuskopio";
            this.Load += new System.EventHandler(this.MainVie_Load);
            ((System.ComponentModel.ISupportInitialize)(this.valneriaDBDataSetCE1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button BtnLuoBU;
        private ValneriaDBDataSetCE valneriaDBDataSetCE1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button SuljeBtn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox polkuTB;
        private System.Windows.Forms.Button polkuBtn;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.CheckBox vievaintuotteetCb;
    }
}
