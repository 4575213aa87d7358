namespace Valneria
{
    partial class MainUusilisenssi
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
            this.annaUusiLisenssiGB = new System.Windows.Forms.GroupBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.annaUusiLisenssiTallennaBtn = new System.Windows.Forms.Button();
            this.annaUusiLisenssiTB = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.asetusTableAdapter1 = new Valneria.ValneriaDBDataSetCETableAdapters.AsetusTableAdapter();
            this.perustiedotTableAdapter1 = new Valneria.ValneriaDBDataSetCETableAdapters.PerustiedotTableAdapter();
            this.valneriaDBDataSetCE1 = new Valneria.ValneriaDBDataSetCE();
            this.annaUusiLisenssiGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valneriaDBDataSetCE1)).BeginInit();
            this.SuspendLayout();
            // 
            // annaUusiLisenssiGB
            // 
            this.annaUusiLisenssiGB.Controls.Add(this.buttonOK);
            this.annaUusiLisenssiGB.Controls.Add(this.button2);
            this.annaUusiLisenssiGB.Controls.Add(this.annaUusiLisenssiTallennaBtn);
            this.annaUusiLisenssiGB.Controls.Add(this.annaUusiLisenssiTB);
            this.annaUusiLisenssiGB.Controls.Add(this.label5);
            this.annaUusiLisenssiGB.Location = new System.Drawing.Point(12, 12);
            this.annaUusiLisenssiGB.Name = "annaUusiLisenssiGB";
            this.annaUusiLisenssiGB.Size = new System.Drawing.Size(311, 96);
            this.annaUusiLisenssiGB.TabIndex = 1;
            this.annaUusiLisenssiGB.TabStop = false;
            this.annaUusiLisenssiGB.Text = "Syötä uusi lisenssinumero";
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(21, 51);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Visible = false;
            this.buttonOK.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(197, 55);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 0;
            this.button2.Text = "Peruuta";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // annaUusiLisenssiTallennaBtn
            // 
            this.annaUusiLisenssiTallennaBtn.Location = new System.Drawing.Point(118, 55);
            this.annaUusiLisenssiTallennaBtn.Name = "annaUusiLisenssiTallennaBtn";
            this.annaUusiLisenssiTallennaBtn.Size = new System.Drawing.Size(75, 23);
            this.annaUusiLisenssiTallennaBtn.TabIndex = 2;
            this.annaUusiLisenssiTallennaBtn.Text = "Tallenna";
            this.annaUusiLisenssiTallennaBtn.UseVisualStyleBackColor = true;
            this.annaUusiLisenssiTallennaBtn.Click += new System.EventHandler(this.annaUusiLisenssiTallennaBtn_Click);
            // 
            // annaUusiLisenssiTB
            // 
            this.annaUusiLisenssiTB.Location = new System.Drawing.Point(118, 31);
            this.annaUusiLisenssiTB.Name = "annaUusiLisenssiTB";
            this.annaUusiLisenssiTB.Size = new System.Drawing.Size(154, 20);
            this.annaUusiLisenssiTB.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(18, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Lisenssinumero:";
            // 
            // asetusTableAdapter1
            // 
            this.asetusTableAdapter1.ClearBeforeFill = true;
            // 
            // perustiedotTableAdapter1
            // 
            this.perustiedotTableAdapter1.ClearBeforeFill = true;
            // 
            // valneriaDBDataSetCE1
            // 
            this.valneriaDBDataSetCE1.DataSetName = "ValneriaDBDataSetCE1";
            this.valneriaDBDataSetCE1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // MainUusilisenssi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(343, 129);
            this.Controls.Add(this.annaUusiLisenssiGB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "MainUusilisenssi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tallenna uusi lisenssinumero";
            this.Load += new System.EventHandler(this.MainUusilisenssi_Load);
            this.annaUusiLisenssiGB.ResumeLayout(false);
            this.annaUusiLisenssiGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valneriaDBDataSetCE1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox annaUusiLisenssiGB;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button annaUusiLisenssiTallennaBtn;
        private System.Windows.Forms.TextBox annaUusiLisenssiTB;
        private System.Windows.Forms.Label label5;
        private Valneria.ValneriaDBDataSetCETableAdapters.AsetusTableAdapter asetusTableAdapter1;
        private Valneria.ValneriaDBDataSetCETableAdapters.PerustiedotTableAdapter perustiedotTableAdapter1;
        private ValneriaDBDataSetCE valneriaDBDataSetCE1;
        private System.Windows.Forms.Button buttonOK;
    }
}
