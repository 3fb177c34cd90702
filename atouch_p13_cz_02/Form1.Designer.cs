namespace atouch_p13_cz_02
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.ReadPD = new System.Windows.Forms.Button();
            this.ErrText = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.EndProg = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(15, 69);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(484, 116);
            this.richTextBox1.TabIndex = 9;
            this.richTextBox1.Text = "";
            // 
            // ReadPD
            // 
            this.ReadPD.Location = new System.Drawing.Point(18, 40);
            this.ReadPD.Name = "ReadPD";
            this.ReadPD.Size = new System.Drawing.Size(75, 23);
            this.ReadPD.TabIndex = 8;
            this.ReadPD.Text = "Načíst PD";
            this.ReadPD.UseVisualStyleBackColor = true;
            this.ReadPD.Click += new System.EventHandler(this.ReadPD_Click);
            // 
            // ErrText
            // 
            this.ErrText.Location = new System.Drawing.Point(77, 13);
            this.ErrText.Name = "ErrText";
            this.ErrText.Size = new System.Drawing.Size(47, 20);
            this.ErrText.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Init chyba:";
            // 
            // EndProg
            // 
            this.EndProg.Location = new System.Drawing.Point(424, 11);
            this.EndProg.Name = "EndProg";
            this.EndProg.Size = new System.Drawing.Size(75, 23);
            this.EndProg.TabIndex = 5;
            this.EndProg.Text = "Konec";
            this.EndProg.UseVisualStyleBackColor = true;
            this.EndProg.Click += new System.EventHandler(this.EndProg_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(515, 197);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.ReadPD);
            this.Controls.Add(this.ErrText);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EndProg);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "Příklad: Čtení provozního deníku";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Button ReadPD;
        private System.Windows.Forms.TextBox ErrText;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button EndProg;
    }
}
