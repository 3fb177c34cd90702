namespace atouch_p10_cz_02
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
            this.M15IW = new System.Windows.Forms.TextBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.M22LW = new System.Windows.Forms.TextBox();
            this.M21LW = new System.Windows.Forms.TextBox();
            this.M12LW = new System.Windows.Forms.TextBox();
            this.M11LW = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.M41FW = new System.Windows.Forms.TextBox();
            this.M31FW = new System.Windows.Forms.TextBox();
            this.M21FW = new System.Windows.Forms.TextBox();
            this.M11FW = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.M14IW = new System.Windows.Forms.TextBox();
            this.M13IW = new System.Windows.Forms.TextBox();
            this.M12IW = new System.Windows.Forms.TextBox();
            this.M11IW = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ReadFloMX = new System.Windows.Forms.Button();
            this.ReadLonMX = new System.Windows.Forms.Button();
            this.ReadIntMX = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.M22L = new System.Windows.Forms.TextBox();
            this.M21L = new System.Windows.Forms.TextBox();
            this.M12L = new System.Windows.Forms.TextBox();
            this.M11L = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.WriteFloMX = new System.Windows.Forms.Button();
            this.WriteLonMX = new System.Windows.Forms.Button();
            this.WriteIntMX = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.M41F = new System.Windows.Forms.TextBox();
            this.M31F = new System.Windows.Forms.TextBox();
            this.M21F = new System.Windows.Forms.TextBox();
            this.M11F = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.M15I = new System.Windows.Forms.TextBox();
            this.M14I = new System.Windows.Forms.TextBox();
            this.M13I = new System.Windows.Forms.TextBox();
            this.M12I = new System.Windows.Forms.TextBox();
            this.M11I = new System.Windows.Forms.TextBox();
            this.ErrText = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.EndProg = new System.Windows.Forms.Button();
            this.ComText = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox10.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // M15IW
            // 
            this.M15IW.Location = new System.Drawing.Point(184, 9);
            this.M15IW.Name = "M15IW";
            this.M15IW.Size = new System.Drawing.Size(32, 20);
            this.M15IW.TabIndex = 23;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.groupBox8);
            this.groupBox10.Controls.Add(this.groupBox7);
            this.groupBox10.Controls.Add(this.groupBox2);
            this.groupBox10.Controls.Add(this.groupBox1);
            this.groupBox10.Location = new System.Drawing.Point(9, 47);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(331, 199);
            this.groupBox10.TabIndex = 68;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Čtení matic";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label4);
            this.groupBox8.Controls.Add(this.M22LW);
            this.groupBox8.Controls.Add(this.M21LW);
            this.groupBox8.Controls.Add(this.M12LW);
            this.groupBox8.Controls.Add(this.M11LW);
            this.groupBox8.Location = new System.Drawing.Point(127, 95);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(107, 55);
            this.groupBox8.TabIndex = 59;
            this.groupBox8.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(2, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(25, 13);
            this.label4.TabIndex = 33;
            this.label4.Text = "ML:";
            // 
            // M22LW
            // 
            this.M22LW.Location = new System.Drawing.Point(70, 33);
            this.M22LW.Name = "M22LW";
            this.M22LW.Size = new System.Drawing.Size(32, 20);
            this.M22LW.TabIndex = 27;
            // 
            // M21LW
            // 
            this.M21LW.Location = new System.Drawing.Point(32, 33);
            this.M21LW.Name = "M21LW";
            this.M21LW.Size = new System.Drawing.Size(32, 20);
            this.M21LW.TabIndex = 26;
            // 
            // M12LW
            // 
            this.M12LW.Location = new System.Drawing.Point(70, 7);
            this.M12LW.Name = "M12LW";
            this.M12LW.Size = new System.Drawing.Size(32, 20);
            this.M12LW.TabIndex = 25;
            // 
            // M11LW
            // 
            this.M11LW.Location = new System.Drawing.Point(32, 7);
            this.M11LW.Name = "M11LW";
            this.M11LW.Size = new System.Drawing.Size(32, 20);
            this.M11LW.TabIndex = 24;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label3);
            this.groupBox7.Controls.Add(this.M41FW);
            this.groupBox7.Controls.Add(this.M31FW);
            this.groupBox7.Controls.Add(this.M21FW);
            this.groupBox7.Controls.Add(this.M11FW);
            this.groupBox7.Location = new System.Drawing.Point(253, 16);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(49, 134);
            this.groupBox7.TabIndex = 46;
            this.groupBox7.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(25, 13);
            this.label3.TabIndex = 34;
            this.label3.Text = "MF:";
            // 
            // M41FW
            // 
            this.M41FW.Location = new System.Drawing.Point(10, 109);
            this.M41FW.Name = "M41FW";
            this.M41FW.Size = new System.Drawing.Size(32, 20);
            this.M41FW.TabIndex = 31;
            // 
            // M31FW
            // 
            this.M31FW.Location = new System.Drawing.Point(10, 83);
            this.M31FW.Name = "M31FW";
            this.M31FW.Size = new System.Drawing.Size(32, 20);
            this.M31FW.TabIndex = 30;
            // 
            // M21FW
            // 
            this.M21FW.Location = new System.Drawing.Point(10, 57);
            this.M21FW.Name = "M21FW";
            this.M21FW.Size = new System.Drawing.Size(32, 20);
            this.M21FW.TabIndex = 29;
            // 
            // M11FW
            // 
            this.M11FW.Location = new System.Drawing.Point(10, 31);
            this.M11FW.Name = "M11FW";
            this.M11FW.Size = new System.Drawing.Size(32, 20);
            this.M11FW.TabIndex = 28;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.M15IW);
            this.groupBox2.Controls.Add(this.M14IW);
            this.groupBox2.Controls.Add(this.M13IW);
            this.groupBox2.Controls.Add(this.M12IW);
            this.groupBox2.Controls.Add(this.M11IW);
            this.groupBox2.Location = new System.Drawing.Point(13, 16);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(221, 35);
            this.groupBox2.TabIndex = 58;
            this.groupBox2.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 13);
            this.label2.TabIndex = 32;
            this.label2.Text = "MI:";
            // 
            // M14IW
            // 
            this.M14IW.Location = new System.Drawing.Point(146, 9);
            this.M14IW.Name = "M14IW";
            this.M14IW.Size = new System.Drawing.Size(32, 20);
            this.M14IW.TabIndex = 22;
            // 
            // M13IW
            // 
            this.M13IW.Location = new System.Drawing.Point(108, 9);
            this.M13IW.Name = "M13IW";
            this.M13IW.Size = new System.Drawing.Size(32, 20);
            this.M13IW.TabIndex = 21;
            // 
            // M12IW
            // 
            this.M12IW.Location = new System.Drawing.Point(70, 9);
            this.M12IW.Name = "M12IW";
            this.M12IW.Size = new System.Drawing.Size(32, 20);
            this.M12IW.TabIndex = 20;
            // 
            // M11IW
            // 
            this.M11IW.Location = new System.Drawing.Point(32, 9);
            this.M11IW.Name = "M11IW";
            this.M11IW.Size = new System.Drawing.Size(32, 20);
            this.M11IW.TabIndex = 19;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ReadFloMX);
            this.groupBox1.Controls.Add(this.ReadLonMX);
            this.groupBox1.Controls.Add(this.ReadIntMX);
            this.groupBox1.Location = new System.Drawing.Point(8, 154);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(317, 38);
            this.groupBox1.TabIndex = 57;
            this.groupBox1.TabStop = false;
            // 
            // ReadFloMX
            // 
            this.ReadFloMX.Location = new System.Drawing.Point(212, 10);
            this.ReadFloMX.Name = "ReadFloMX";
            this.ReadFloMX.Size = new System.Drawing.Size(97, 23);
            this.ReadFloMX.TabIndex = 18;
            this.ReadFloMX.Text = "Čtení MF mat.";
            this.ReadFloMX.UseVisualStyleBackColor = true;
            this.ReadFloMX.Click += new System.EventHandler(this.ReadFloMX_Click);
            // 
            // ReadLonMX
            // 
            this.ReadLonMX.Location = new System.Drawing.Point(109, 9);
            this.ReadLonMX.Name = "ReadLonMX";
            this.ReadLonMX.Size = new System.Drawing.Size(97, 23);
            this.ReadLonMX.TabIndex = 0;
            this.ReadLonMX.Text = "Čtení ML mat.";
            this.ReadLonMX.UseVisualStyleBackColor = true;
            this.ReadLonMX.Click += new System.EventHandler(this.ReadLonMX_Click);
            // 
            // ReadIntMX
            // 
            this.ReadIntMX.Location = new System.Drawing.Point(6, 10);
            this.ReadIntMX.Name = "ReadIntMX";
            this.ReadIntMX.Size = new System.Drawing.Size(97, 23);
            this.ReadIntMX.TabIndex = 0;
            this.ReadIntMX.Text = "Čtení MI mat.";
            this.ReadIntMX.UseVisualStyleBackColor = true;
            this.ReadIntMX.Click += new System.EventHandler(this.ReadIntMX_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.M22L);
            this.groupBox5.Controls.Add(this.M21L);
            this.groupBox5.Controls.Add(this.M12L);
            this.groupBox5.Controls.Add(this.M11L);
            this.groupBox5.Location = new System.Drawing.Point(122, 101);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(107, 55);
            this.groupBox5.TabIndex = 46;
            this.groupBox5.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(2, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(25, 13);
            this.label10.TabIndex = 33;
            this.label10.Text = "ML:";
            // 
            // M22L
            // 
            this.M22L.Location = new System.Drawing.Point(70, 33);
            this.M22L.Name = "M22L";
            this.M22L.Size = new System.Drawing.Size(32, 20);
            this.M22L.TabIndex = 27;
            this.M22L.Text = "222";
            // 
            // M21L
            // 
            this.M21L.Location = new System.Drawing.Point(32, 33);
            this.M21L.Name = "M21L";
            this.M21L.Size = new System.Drawing.Size(32, 20);
            this.M21L.TabIndex = 26;
            this.M21L.Text = "212";
            // 
            // M12L
            // 
            this.M12L.Location = new System.Drawing.Point(70, 7);
            this.M12L.Name = "M12L";
            this.M12L.Size = new System.Drawing.Size(32, 20);
            this.M12L.TabIndex = 25;
            this.M12L.Text = "122";
            // 
            // M11L
            // 
            this.M11L.Location = new System.Drawing.Point(32, 7);
            this.M11L.Name = "M11L";
            this.M11L.Size = new System.Drawing.Size(32, 20);
            this.M11L.TabIndex = 24;
            this.M11L.Text = "112";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.WriteFloMX);
            this.groupBox6.Controls.Add(this.WriteLonMX);
            this.groupBox6.Controls.Add(this.WriteIntMX);
            this.groupBox6.Location = new System.Drawing.Point(5, 155);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(321, 38);
            this.groupBox6.TabIndex = 47;
            this.groupBox6.TabStop = false;
            // 
            // WriteFloMX
            // 
            this.WriteFloMX.Location = new System.Drawing.Point(215, 11);
            this.WriteFloMX.Name = "WriteFloMX";
            this.WriteFloMX.Size = new System.Drawing.Size(97, 23);
            this.WriteFloMX.TabIndex = 37;
            this.WriteFloMX.Text = "Zápis MF mat.";
            this.WriteFloMX.UseVisualStyleBackColor = true;
            this.WriteFloMX.Click += new System.EventHandler(this.WriteFloMX_Click);
            // 
            // WriteLonMX
            // 
            this.WriteLonMX.Location = new System.Drawing.Point(112, 11);
            this.WriteLonMX.Name = "WriteLonMX";
            this.WriteLonMX.Size = new System.Drawing.Size(97, 23);
            this.WriteLonMX.TabIndex = 36;
            this.WriteLonMX.Text = "Zápis ML mat.";
            this.WriteLonMX.UseVisualStyleBackColor = true;
            this.WriteLonMX.Click += new System.EventHandler(this.WriteLonMX_Click);
            // 
            // WriteIntMX
            // 
            this.WriteIntMX.Location = new System.Drawing.Point(9, 11);
            this.WriteIntMX.Name = "WriteIntMX";
            this.WriteIntMX.Size = new System.Drawing.Size(97, 23);
            this.WriteIntMX.TabIndex = 35;
            this.WriteIntMX.Text = "Zápis MI mat.";
            this.WriteIntMX.UseVisualStyleBackColor = true;
            this.WriteIntMX.Click += new System.EventHandler(this.WriteIntMX_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.groupBox6);
            this.groupBox9.Controls.Add(this.groupBox5);
            this.groupBox9.Controls.Add(this.groupBox4);
            this.groupBox9.Controls.Add(this.groupBox3);
            this.groupBox9.Location = new System.Drawing.Point(9, 262);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(332, 198);
            this.groupBox9.TabIndex = 67;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Zápis matic";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.M41F);
            this.groupBox4.Controls.Add(this.M31F);
            this.groupBox4.Controls.Add(this.M21F);
            this.groupBox4.Controls.Add(this.M11F);
            this.groupBox4.Location = new System.Drawing.Point(248, 22);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(49, 134);
            this.groupBox4.TabIndex = 45;
            this.groupBox4.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 15);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(25, 13);
            this.label11.TabIndex = 34;
            this.label11.Text = "MF:";
            // 
            // M41F
            // 
            this.M41F.Location = new System.Drawing.Point(10, 109);
            this.M41F.Name = "M41F";
            this.M41F.Size = new System.Drawing.Size(32, 20);
            this.M41F.TabIndex = 31;
            this.M41F.Text = "41,3";
            // 
            // M31F
            // 
            this.M31F.Location = new System.Drawing.Point(10, 83);
            this.M31F.Name = "M31F";
            this.M31F.Size = new System.Drawing.Size(32, 20);
            this.M31F.TabIndex = 30;
            this.M31F.Text = "31,3";
            // 
            // M21F
            // 
            this.M21F.Location = new System.Drawing.Point(10, 57);
            this.M21F.Name = "M21F";
            this.M21F.Size = new System.Drawing.Size(32, 20);
            this.M21F.TabIndex = 29;
            this.M21F.Text = "21,3";
            // 
            // M11F
            // 
            this.M11F.Location = new System.Drawing.Point(10, 31);
            this.M11F.Name = "M11F";
            this.M11F.Size = new System.Drawing.Size(32, 20);
            this.M11F.TabIndex = 28;
            this.M11F.Text = "11,3";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.M15I);
            this.groupBox3.Controls.Add(this.M14I);
            this.groupBox3.Controls.Add(this.M13I);
            this.groupBox3.Controls.Add(this.M12I);
            this.groupBox3.Controls.Add(this.M11I);
            this.groupBox3.Location = new System.Drawing.Point(8, 22);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(221, 35);
            this.groupBox3.TabIndex = 44;
            this.groupBox3.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(4, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(22, 13);
            this.label9.TabIndex = 32;
            this.label9.Text = "MI:";
            // 
            // M15I
            // 
            this.M15I.Location = new System.Drawing.Point(184, 9);
            this.M15I.Name = "M15I";
            this.M15I.Size = new System.Drawing.Size(32, 20);
            this.M15I.TabIndex = 23;
            this.M15I.Text = "5";
            // 
            // M14I
            // 
            this.M14I.Location = new System.Drawing.Point(146, 9);
            this.M14I.Name = "M14I";
            this.M14I.Size = new System.Drawing.Size(32, 20);
            this.M14I.TabIndex = 22;
            this.M14I.Text = "4";
            // 
            // M13I
            // 
            this.M13I.Location = new System.Drawing.Point(108, 9);
            this.M13I.Name = "M13I";
            this.M13I.Size = new System.Drawing.Size(32, 20);
            this.M13I.TabIndex = 21;
            this.M13I.Text = "3";
            // 
            // M12I
            // 
            this.M12I.Location = new System.Drawing.Point(70, 9);
            this.M12I.Name = "M12I";
            this.M12I.Size = new System.Drawing.Size(32, 20);
            this.M12I.TabIndex = 20;
            this.M12I.Text = "2";
            // 
            // M11I
            // 
            this.M11I.Location = new System.Drawing.Point(32, 9);
            this.M11I.Name = "M11I";
            this.M11I.Size = new System.Drawing.Size(32, 20);
            this.M11I.TabIndex = 19;
            this.M11I.Text = "1";
            // 
            // ErrText
            // 
            this.ErrText.Location = new System.Drawing.Point(78, 11);
            this.ErrText.Name = "ErrText";
            this.ErrText.Size = new System.Drawing.Size(59, 20);
            this.ErrText.TabIndex = 64;
            this.ErrText.Text = "-";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 63;
            this.label1.Text = "Init. chyba:";
            // 
            // EndProg
            // 
            this.EndProg.Location = new System.Drawing.Point(249, 9);
            this.EndProg.Name = "EndProg";
            this.EndProg.Size = new System.Drawing.Size(92, 23);
            this.EndProg.TabIndex = 62;
            this.EndProg.Text = "Konec";
            this.EndProg.UseVisualStyleBackColor = true;
            this.EndProg.Click += new System.EventHandler(this.EndProg_Click);
            // 
            // ComText
            // 
            this.ComText.Location = new System.Drawing.Point(130, 464);
            this.ComText.Name = "ComText";
            this.ComText.Size = new System.Drawing.Size(60, 20);
            this.ComText.TabIndex = 66;
            this.ComText.Text = "0";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(7, 467);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(114, 13);
            this.label12.TabIndex = 65;
            this.label12.Text = "Výsledek komunikace:";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(349, 492);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.ErrText);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EndProg);
            this.Controls.Add(this.ComText);
            this.Controls.Add(this.label12);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "Příklad: Čtení a zápis maticových proměnných";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox10.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox M15IW;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox M22LW;
        private System.Windows.Forms.TextBox M21LW;
        private System.Windows.Forms.TextBox M12LW;
        private System.Windows.Forms.TextBox M11LW;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox M41FW;
        private System.Windows.Forms.TextBox M31FW;
        private System.Windows.Forms.TextBox M21FW;
        private System.Windows.Forms.TextBox M11FW;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox M14IW;
        private System.Windows.Forms.TextBox M13IW;
        private System.Windows.Forms.TextBox M12IW;
        private System.Windows.Forms.TextBox M11IW;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button ReadFloMX;
        private System.Windows.Forms.Button ReadLonMX;
        private System.Windows.Forms.Button ReadIntMX;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox M22L;
        private System.Windows.Forms.TextBox M21L;
        private System.Windows.Forms.TextBox M12L;
        private System.Windows.Forms.TextBox M11L;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button WriteFloMX;
        private System.Windows.Forms.Button WriteLonMX;
        private System.Windows.Forms.Button WriteIntMX;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox M41F;
        private System.Windows.Forms.TextBox M31F;
        private System.Windows.Forms.TextBox M21F;
        private System.Windows.Forms.TextBox M11F;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox M15I;
        private System.Windows.Forms.TextBox M14I;
        private System.Windows.Forms.TextBox M13I;
        private System.Windows.Forms.TextBox M12I;
        private System.Windows.Forms.TextBox M11I;
        private System.Windows.Forms.TextBox ErrText;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button EndProg;
        private System.Windows.Forms.TextBox ComText;
        private System.Windows.Forms.Label label12;

        private ATOUCHX.AtouchApp App;
        private int Err;
    }
}
