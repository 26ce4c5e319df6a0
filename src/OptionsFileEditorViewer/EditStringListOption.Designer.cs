namespace ObleZa.SilentHunter5
{
  partial class EditStringListOption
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
            tbString0 = new System.Windows.Forms.TextBox();
            lblOptionNametxt = new System.Windows.Forms.Label();
            lblOptionName = new System.Windows.Forms.Label();
            lblString0 = new System.Windows.Forms.Label();
            lblString1 = new System.Windows.Forms.Label();
            tbString1 = new System.Windows.Forms.TextBox();
            lblString2 = new System.Windows.Forms.Label();
            tbString2 = new System.Windows.Forms.TextBox();
            lblString3 = new System.Windows.Forms.Label();
            tbString3 = new System.Windows.Forms.TextBox();
            lblString4 = new System.Windows.Forms.Label();
            tbString4 = new System.Windows.Forms.TextBox();
            lblString5 = new System.Windows.Forms.Label();
            tbString5 = new System.Windows.Forms.TextBox();
            lblString6 = new System.Windows.Forms.Label();
            tbString6 = new System.Windows.Forms.TextBox();
            lblString7 = new System.Windows.Forms.Label();
            tbString7 = new System.Windows.Forms.TextBox();
            lblString8 = new System.Windows.Forms.Label();
            tbString8 = new System.Windows.Forms.TextBox();
            lblString9 = new System.Windows.Forms.Label();
            tbString9 = new System.Windows.Forms.TextBox();
            lblString10 = new System.Windows.Forms.Label();
            tbString10 = new System.Windows.Forms.TextBox();
            lblString11 = new System.Windows.Forms.Label();
            tbString11 = new System.Windows.Forms.TextBox();
            lblString12 = new System.Windows.Forms.Label();
            tbString12 = new System.Windows.Forms.TextBox();
            lblString13 = new System.Windows.Forms.Label();
            tbString13 = new System.Windows.Forms.TextBox();
            lblString14 = new System.Windows.Forms.Label();
            tbString14 = new System.Windows.Forms.TextBox();
            lblString15 = new System.Windows.Forms.Label();
            tbString15 = new System.Windows.Forms.TextBox();
            lblOptionDescription = new System.Windows.Forms.Label();
            lblOptionDescriptionTxt = new System.Windows.Forms.Label();
            btnAccept = new System.Windows.Forms.Button();
            btnCancel = new System.Windows.Forms.Button();
            lblOptionValueTxt = new System.Windows.Forms.Label();
            lblOptionValue = new System.Windows.Forms.Label();
            lblDefaultValueTxt = new System.Windows.Forms.Label();
            lblDefaultValue = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // tbString0
            // 
            tbString0.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tbString0.Location = new System.Drawing.Point(145, 122);
            tbString0.Name = "tbString0";
            tbString0.Size = new System.Drawing.Size(615, 23);
            tbString0.TabIndex = 2;
            tbString0.WordWrap = false;
            // 
            // lblOptionNametxt
            // 
            lblOptionNametxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblOptionNametxt.Location = new System.Drawing.Point(12, 9);
            lblOptionNametxt.Name = "lblOptionNametxt";
            lblOptionNametxt.Size = new System.Drawing.Size(127, 23);
            lblOptionNametxt.TabIndex = 3;
            lblOptionNametxt.Text = "Option name:";
            lblOptionNametxt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOptionName
            // 
            lblOptionName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblOptionName.Location = new System.Drawing.Point(145, 9);
            lblOptionName.Name = "lblOptionName";
            lblOptionName.Size = new System.Drawing.Size(627, 23);
            lblOptionName.TabIndex = 4;
            lblOptionName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblString0
            // 
            lblString0.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblString0.Location = new System.Drawing.Point(44, 122);
            lblString0.Name = "lblString0";
            lblString0.Size = new System.Drawing.Size(95, 23);
            lblString0.TabIndex = 5;
            lblString0.Text = "String 1";
            lblString0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblString1
            // 
            lblString1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblString1.Location = new System.Drawing.Point(44, 145);
            lblString1.Name = "lblString1";
            lblString1.Size = new System.Drawing.Size(95, 23);
            lblString1.TabIndex = 10;
            lblString1.Text = "String 2";
            lblString1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbString1
            // 
            tbString1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tbString1.Location = new System.Drawing.Point(145, 145);
            tbString1.Name = "tbString1";
            tbString1.Size = new System.Drawing.Size(615, 23);
            tbString1.TabIndex = 9;
            tbString1.WordWrap = false;
            // 
            // lblString2
            // 
            lblString2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblString2.Location = new System.Drawing.Point(44, 168);
            lblString2.Name = "lblString2";
            lblString2.Size = new System.Drawing.Size(95, 23);
            lblString2.TabIndex = 15;
            lblString2.Text = "String 3";
            lblString2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbString2
            // 
            tbString2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tbString2.Location = new System.Drawing.Point(145, 168);
            tbString2.Name = "tbString2";
            tbString2.Size = new System.Drawing.Size(615, 23);
            tbString2.TabIndex = 14;
            tbString2.WordWrap = false;
            // 
            // lblString3
            // 
            lblString3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblString3.Location = new System.Drawing.Point(44, 191);
            lblString3.Name = "lblString3";
            lblString3.Size = new System.Drawing.Size(95, 23);
            lblString3.TabIndex = 20;
            lblString3.Text = "String 4";
            lblString3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbString3
            // 
            tbString3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tbString3.Location = new System.Drawing.Point(145, 191);
            tbString3.Name = "tbString3";
            tbString3.Size = new System.Drawing.Size(615, 23);
            tbString3.TabIndex = 19;
            tbString3.WordWrap = false;
            // 
            // lblString4
            // 
            lblString4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblString4.Location = new System.Drawing.Point(44, 214);
            lblString4.Name = "lblString4";
            lblString4.Size = new System.Drawing.Size(95, 23);
            lblString4.TabIndex = 25;
            lblString4.Text = "String 5";
            lblString4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbString4
            // 
            tbString4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tbString4.Location = new System.Drawing.Point(145, 214);
            tbString4.Name = "tbString4";
            tbString4.Size = new System.Drawing.Size(615, 23);
            tbString4.TabIndex = 24;
            tbString4.WordWrap = false;
            // 
            // lblString5
            // 
            lblString5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblString5.Location = new System.Drawing.Point(44, 237);
            lblString5.Name = "lblString5";
            lblString5.Size = new System.Drawing.Size(95, 23);
            lblString5.TabIndex = 30;
            lblString5.Text = "String 6";
            lblString5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbString5
            // 
            tbString5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tbString5.Location = new System.Drawing.Point(145, 237);
            tbString5.Name = "tbString5";
            tbString5.Size = new System.Drawing.Size(615, 23);
            tbString5.TabIndex = 29;
            tbString5.WordWrap = false;
            // 
            // lblString6
            // 
            lblString6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblString6.Location = new System.Drawing.Point(44, 260);
            lblString6.Name = "lblString6";
            lblString6.Size = new System.Drawing.Size(95, 23);
            lblString6.TabIndex = 35;
            lblString6.Text = "String 7";
            lblString6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbString6
            // 
            tbString6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tbString6.Location = new System.Drawing.Point(145, 260);
            tbString6.Name = "tbString6";
            tbString6.Size = new System.Drawing.Size(615, 23);
            tbString6.TabIndex = 34;
            tbString6.WordWrap = false;
            // 
            // lblString7
            // 
            lblString7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblString7.Location = new System.Drawing.Point(44, 283);
            lblString7.Name = "lblString7";
            lblString7.Size = new System.Drawing.Size(95, 23);
            lblString7.TabIndex = 40;
            lblString7.Text = "String 8";
            lblString7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbString7
            // 
            tbString7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tbString7.Location = new System.Drawing.Point(145, 283);
            tbString7.Name = "tbString7";
            tbString7.Size = new System.Drawing.Size(615, 23);
            tbString7.TabIndex = 39;
            tbString7.WordWrap = false;
            // 
            // lblString8
            // 
            lblString8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblString8.Location = new System.Drawing.Point(44, 306);
            lblString8.Name = "lblString8";
            lblString8.Size = new System.Drawing.Size(95, 23);
            lblString8.TabIndex = 45;
            lblString8.Text = "String 9";
            lblString8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbString8
            // 
            tbString8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tbString8.Location = new System.Drawing.Point(145, 306);
            tbString8.Name = "tbString8";
            tbString8.Size = new System.Drawing.Size(615, 23);
            tbString8.TabIndex = 44;
            tbString8.WordWrap = false;
            // 
            // lblString9
            // 
            lblString9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblString9.Location = new System.Drawing.Point(44, 329);
            lblString9.Name = "lblString9";
            lblString9.Size = new System.Drawing.Size(95, 23);
            lblString9.TabIndex = 50;
            lblString9.Text = "String 10";
            lblString9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbString9
            // 
            tbString9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tbString9.Location = new System.Drawing.Point(145, 329);
            tbString9.Name = "tbString9";
            tbString9.Size = new System.Drawing.Size(615, 23);
            tbString9.TabIndex = 49;
            tbString9.WordWrap = false;
            // 
            // lblString10
            // 
            lblString10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblString10.Location = new System.Drawing.Point(44, 352);
            lblString10.Name = "lblString10";
            lblString10.Size = new System.Drawing.Size(95, 23);
            lblString10.TabIndex = 55;
            lblString10.Text = "String 11";
            lblString10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbString10
            // 
            tbString10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tbString10.Location = new System.Drawing.Point(145, 352);
            tbString10.Name = "tbString10";
            tbString10.Size = new System.Drawing.Size(615, 23);
            tbString10.TabIndex = 54;
            tbString10.WordWrap = false;
            // 
            // lblString11
            // 
            lblString11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblString11.Location = new System.Drawing.Point(44, 375);
            lblString11.Name = "lblString11";
            lblString11.Size = new System.Drawing.Size(95, 23);
            lblString11.TabIndex = 60;
            lblString11.Text = "String 12";
            lblString11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbString11
            // 
            tbString11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tbString11.Location = new System.Drawing.Point(145, 375);
            tbString11.Name = "tbString11";
            tbString11.Size = new System.Drawing.Size(615, 23);
            tbString11.TabIndex = 59;
            tbString11.WordWrap = false;
            // 
            // lblString12
            // 
            lblString12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblString12.Location = new System.Drawing.Point(44, 398);
            lblString12.Name = "lblString12";
            lblString12.Size = new System.Drawing.Size(95, 23);
            lblString12.TabIndex = 65;
            lblString12.Text = "String 13";
            lblString12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbString12
            // 
            tbString12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tbString12.Location = new System.Drawing.Point(145, 398);
            tbString12.Name = "tbString12";
            tbString12.Size = new System.Drawing.Size(615, 23);
            tbString12.TabIndex = 64;
            tbString12.WordWrap = false;
            // 
            // lblString13
            // 
            lblString13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblString13.Location = new System.Drawing.Point(44, 421);
            lblString13.Name = "lblString13";
            lblString13.Size = new System.Drawing.Size(95, 23);
            lblString13.TabIndex = 70;
            lblString13.Text = "String 14";
            lblString13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbString13
            // 
            tbString13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tbString13.Location = new System.Drawing.Point(145, 421);
            tbString13.Name = "tbString13";
            tbString13.Size = new System.Drawing.Size(615, 23);
            tbString13.TabIndex = 69;
            tbString13.WordWrap = false;
            // 
            // lblString14
            // 
            lblString14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblString14.Location = new System.Drawing.Point(44, 444);
            lblString14.Name = "lblString14";
            lblString14.Size = new System.Drawing.Size(95, 23);
            lblString14.TabIndex = 75;
            lblString14.Text = "String 15";
            lblString14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbString14
            // 
            tbString14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tbString14.Location = new System.Drawing.Point(145, 444);
            tbString14.Name = "tbString14";
            tbString14.Size = new System.Drawing.Size(615, 23);
            tbString14.TabIndex = 74;
            tbString14.WordWrap = false;
            // 
            // lblString15
            // 
            lblString15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblString15.Location = new System.Drawing.Point(44, 467);
            lblString15.Name = "lblString15";
            lblString15.Size = new System.Drawing.Size(95, 23);
            lblString15.TabIndex = 80;
            lblString15.Text = "String 16";
            lblString15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbString15
            // 
            tbString15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tbString15.Location = new System.Drawing.Point(145, 467);
            tbString15.Name = "tbString15";
            tbString15.Size = new System.Drawing.Size(615, 23);
            tbString15.TabIndex = 79;
            tbString15.WordWrap = false;
            // 
            // lblOptionDescription
            // 
            lblOptionDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblOptionDescription.Location = new System.Drawing.Point(145, 32);
            lblOptionDescription.Name = "lblOptionDescription";
            lblOptionDescription.Size = new System.Drawing.Size(627, 23);
            lblOptionDescription.TabIndex = 82;
            lblOptionDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOptionDescriptionTxt
            // 
            lblOptionDescriptionTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblOptionDescriptionTxt.Location = new System.Drawing.Point(12, 32);
            lblOptionDescriptionTxt.Name = "lblOptionDescriptionTxt";
            lblOptionDescriptionTxt.Size = new System.Drawing.Size(127, 23);
            lblOptionDescriptionTxt.TabIndex = 83;
            lblOptionDescriptionTxt.Text = "Option description:";
            lblOptionDescriptionTxt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnAccept
            // 
            btnAccept.Enabled = false;
            btnAccept.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnAccept.Location = new System.Drawing.Point(274, 504);
            btnAccept.Name = "btnAccept";
            btnAccept.Size = new System.Drawing.Size(75, 23);
            btnAccept.TabIndex = 84;
            btnAccept.Text = "Accept";
            btnAccept.UseVisualStyleBackColor = true;
            btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnCancel.Location = new System.Drawing.Point(432, 504);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 85;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblOptionValueTxt
            // 
            lblOptionValueTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblOptionValueTxt.Location = new System.Drawing.Point(12, 55);
            lblOptionValueTxt.Name = "lblOptionValueTxt";
            lblOptionValueTxt.Size = new System.Drawing.Size(127, 23);
            lblOptionValueTxt.TabIndex = 87;
            lblOptionValueTxt.Text = "Option value:";
            lblOptionValueTxt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOptionValue
            // 
            lblOptionValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblOptionValue.Location = new System.Drawing.Point(145, 55);
            lblOptionValue.Name = "lblOptionValue";
            lblOptionValue.Size = new System.Drawing.Size(627, 23);
            lblOptionValue.TabIndex = 86;
            lblOptionValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDefaultValueTxt
            // 
            lblDefaultValueTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblDefaultValueTxt.Location = new System.Drawing.Point(12, 78);
            lblDefaultValueTxt.Name = "lblDefaultValueTxt";
            lblDefaultValueTxt.Size = new System.Drawing.Size(127, 23);
            lblDefaultValueTxt.TabIndex = 89;
            lblDefaultValueTxt.Text = "Default value:";
            lblDefaultValueTxt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDefaultValue
            // 
            lblDefaultValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblDefaultValue.Location = new System.Drawing.Point(145, 78);
            lblDefaultValue.Name = "lblDefaultValue";
            lblDefaultValue.Size = new System.Drawing.Size(627, 23);
            lblDefaultValue.TabIndex = 88;
            lblDefaultValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // EditStringListOption
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(772, 539);
            ControlBox = false;
            Controls.Add(lblDefaultValueTxt);
            Controls.Add(lblDefaultValue);
            Controls.Add(lblOptionValueTxt);
            Controls.Add(lblOptionValue);
            Controls.Add(btnCancel);
            Controls.Add(btnAccept);
            Controls.Add(lblOptionDescriptionTxt);
            Controls.Add(lblOptionDescription);
            Controls.Add(lblString15);
            Controls.Add(tbString15);
            Controls.Add(lblString14);
            Controls.Add(tbString14);
            Controls.Add(lblString13);
            Controls.Add(tbString13);
            Controls.Add(lblString12);
            Controls.Add(tbString12);
            Controls.Add(lblString11);
            Controls.Add(tbString11);
            Controls.Add(lblString10);
            Controls.Add(tbString10);
            Controls.Add(lblString9);
            Controls.Add(tbString9);
            Controls.Add(lblString8);
            Controls.Add(tbString8);
            Controls.Add(lblString7);
            Controls.Add(tbString7);
            Controls.Add(lblString6);
            Controls.Add(tbString6);
            Controls.Add(lblString5);
            Controls.Add(tbString5);
            Controls.Add(lblString4);
            Controls.Add(tbString4);
            Controls.Add(lblString3);
            Controls.Add(tbString3);
            Controls.Add(lblString2);
            Controls.Add(tbString2);
            Controls.Add(lblString1);
            Controls.Add(tbString1);
            Controls.Add(lblString0);
            Controls.Add(lblOptionName);
            Controls.Add(lblOptionNametxt);
            Controls.Add(tbString0);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            MaximumSize = new System.Drawing.Size(782, 571);
            MinimumSize = new System.Drawing.Size(782, 571);
            Name = "EditStringListOption";
            ShowIcon = false;
            ShowInTaskbar = false;
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Edit option";
            ResumeLayout(false);
            PerformLayout();
    }

    #endregion

        private System.Windows.Forms.TextBox tbString0;
        private System.Windows.Forms.Label lblOptionNametxt;
        private System.Windows.Forms.Label lblOptionName;
        private System.Windows.Forms.Label lblString0;
        private System.Windows.Forms.Label lblString1;
        private System.Windows.Forms.TextBox tbString1;
        private System.Windows.Forms.Label lblString2;
        private System.Windows.Forms.TextBox tbString2;
        private System.Windows.Forms.Label lblString3;
        private System.Windows.Forms.TextBox tbString3;
        private System.Windows.Forms.Label lblString4;
        private System.Windows.Forms.TextBox tbString4;
        private System.Windows.Forms.Label lblString5;
        private System.Windows.Forms.TextBox tbString5;
        private System.Windows.Forms.Label lblString6;
        private System.Windows.Forms.TextBox tbString6;
        private System.Windows.Forms.Label lblString7;
        private System.Windows.Forms.TextBox tbString7;
        private System.Windows.Forms.Label lblString8;
        private System.Windows.Forms.TextBox tbString8;
        private System.Windows.Forms.Label lblString9;
        private System.Windows.Forms.TextBox tbString9;
        private System.Windows.Forms.Label lblString10;
        private System.Windows.Forms.TextBox tbString10;
        private System.Windows.Forms.Label lblString11;
        private System.Windows.Forms.TextBox tbString11;
        private System.Windows.Forms.Label lblString12;
        private System.Windows.Forms.TextBox tbString12;
        private System.Windows.Forms.Label lblString13;
        private System.Windows.Forms.TextBox tbString13;
        private System.Windows.Forms.Label lblString14;
        private System.Windows.Forms.TextBox tbString14;
        private System.Windows.Forms.Label lblString15;
        private System.Windows.Forms.TextBox tbString15;
        private System.Windows.Forms.Label lblOptionDescription;
        private System.Windows.Forms.Label lblOptionDescriptionTxt;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblOptionValueTxt;
        private System.Windows.Forms.Label lblOptionValue;
        private System.Windows.Forms.Label lblDefaultValueTxt;
        private System.Windows.Forms.Label lblDefaultValue;
    }
}
