using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Drawing.Printing;

namespace Valneria
{
    partial class MainTuo
    {
        /// <summary>
        /// Tarvittavat suunnittelijamuuttujat.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Vapauta kaikki käytetyt resurssit.
        /// </summary>
        /// <param name="disposing">true, jos hallinnoidut resurssit pitää poistaa; muussa tapauksessa false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Suunnittelijan luoma koodi

        /// <summary>
        /// Tämä on suunnittelijatuen tarvitsema metodi. Älä muokkaa metodin sisältöä
        /// koodieditorilla.
        /// </summary>
        private void InitializeComponent()
        {
            this.PalautaBtn = new System.Windows.Forms.Button();
            this.SuljeBtn = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.valneriaDBDataSetCE1 = new Valneria.ValneriaDBDataSetCE();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.polkuTB = new System.Windows.Forms.TextBox();
            this.polkuBtn = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.valneriaDBDataSetCE1)).BeginInit();
            this.SuspendLayout();
            // 
            // PalautaBtn
            // 
            this.PalautaBtn.Location = new System.Drawing.Point(227, 162);
            this.PalautaBtn.Name = "PalautaBtn";
            this.PalautaBtn.Size = new System.Drawing.Size(88, 23);
            this.PalautaBtn.TabIndex = 0;
            this.PalautaBtn.Text = "Aloita palautus";
            this.PalautaBtn.UseVisualStyleBackColor = true;
            this.PalautaBtn.Click += new System.EventHandler(this.PalautaBtn_Click);
            // 
            // SuljeBtn
            // 
            this.SuljeBtn.Location = new System.Drawing.Point(321, 162);
            this.SuljeBtn.Name = "SuljeBtn";
            this.SuljeBtn.Size = new System.Drawing.Size(75, 23);
            this.SuljeBtn.TabIndex = 3;
            this.SuljeBtn.Text = "Peruuta";
            this.SuljeBtn.UseVisualStyleBackColor = true;
            this.SuljeBtn.Click += new System.EventHandler(this.SuljeBtn_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(16, 125);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(391, 23);
            this.progressBar1.TabIndex = 4;
            this.progressBar1.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(16, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Huom! ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(69, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "label2";
            // 
            // valneriaDBDataSetCE1
            // 
            this.valneriaDBDataSetCE1.DataSetName = "ValneriaDBDataSetCE";
            this.valneriaDBDataSetCE1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // polkuTB
            // 
            this.polkuTB.Location = new System.Drawing.Point(16, 75);
            this.polkuTB.Multiline = true;
            this.polkuTB.Name = "polkuTB";
            this.polkuTB.ReadOnly = true;
            this.polkuTB.Size = new System.Drawing.Size(391, 44);
            this.polkuTB.TabIndex = 7;
            // 
            // polkuBtn
            // 
            this.polkuBtn.Location = new System.Drawing.Point(293, 48);
            this.polkuBtn.Name = "polkuBtn";
            this.polkuBtn.Size = new System.Drawing.Size(114, 23);
            this.polkuBtn.TabIndex = 8;
            this.polkuBtn.Text = "Vaihda kansiota";
            this.polkuBtn.UseVisualStyleBackColor = true;
            this.polkuBtn.Click += new System.EventHandler(this.polkuBtn_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(223, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Varmuuskopio haetaan seuraavasta kansiota:";
            // 
            // MainTuo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(413, 202);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.polkuBtn);
            this.Controls.Add(this.polkuTB);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.SuljeBtn);
            this.Controls.Add(this.PalautaBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "MainTuo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Palauta varmuuskopiosta";
            this.Load += new System.EventHandler(this.MainTuo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.valneriaDBDataSetCE1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button PalautaBtn;
        private System.Windows.Forms.Button SuljeBtn;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private ValneriaDBDataSetCE valneriaDBDataSetCE1;
        private FolderBrowserDialog folderBrowserDialog1;
        private TextBox polkuTB;
        private Button polkuBtn;
        private Label label3;
    }
}
