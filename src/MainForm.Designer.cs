namespace CryptNGZip
{
    partial class MainForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.btnSelectFile = new System.Windows.Forms.Button();
            this.btnRunProcess = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.chkGZip = new System.Windows.Forms.CheckBox();
            this.chkAes = new System.Windows.Forms.CheckBox();
            this.txtSaltForCrypting = new System.Windows.Forms.TextBox();
            this.lblSaltForCrypting = new System.Windows.Forms.Label();
            this.chkGZipAfter = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblAbout = new System.Windows.Forms.Label();
            this.lblSelectInputFile = new System.Windows.Forms.Label();
            this.txtSourceFilePath = new System.Windows.Forms.TextBox();
            this.lblComma = new System.Windows.Forms.Label();
            this.lblPasswordForCrypting = new System.Windows.Forms.Label();
            this.txtAESPassword = new System.Windows.Forms.TextBox();
            this.btnGenerateNew = new System.Windows.Forms.Button();
            this.lblSaveFilePath = new System.Windows.Forms.Label();
            this.txtSaveFilePath = new System.Windows.Forms.TextBox();
            this.lnkHomePage = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.Location = new System.Drawing.Point(263, 314);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.Size = new System.Drawing.Size(89, 23);
            this.btnSelectFile.TabIndex = 0;
            this.btnSelectFile.Text = "Select file...";
            this.btnSelectFile.UseVisualStyleBackColor = true;
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // btnRunProcess
            // 
            this.btnRunProcess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRunProcess.Location = new System.Drawing.Point(12, 425);
            this.btnRunProcess.Name = "btnRunProcess";
            this.btnRunProcess.Size = new System.Drawing.Size(106, 29);
            this.btnRunProcess.TabIndex = 1;
            this.btnRunProcess.Text = "Run process!";
            this.btnRunProcess.UseVisualStyleBackColor = true;
            this.btnRunProcess.Click += new System.EventHandler(this.btnRunProcess_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(252, 473);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(106, 29);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // chkGZip
            // 
            this.chkGZip.AutoSize = true;
            this.chkGZip.Location = new System.Drawing.Point(12, 136);
            this.chkGZip.Name = "chkGZip";
            this.chkGZip.Size = new System.Drawing.Size(98, 17);
            this.chkGZip.TabIndex = 3;
            this.chkGZip.Text = "Compress GZip";
            this.chkGZip.UseVisualStyleBackColor = true;
            this.chkGZip.CheckStateChanged += new System.EventHandler(this.chkGZip_CheckStateChanged);
            // 
            // chkAes
            // 
            this.chkAes.AutoSize = true;
            this.chkAes.Location = new System.Drawing.Point(12, 166);
            this.chkAes.Name = "chkAes";
            this.chkAes.Size = new System.Drawing.Size(74, 17);
            this.chkAes.TabIndex = 4;
            this.chkAes.Text = "Crypt AES";
            this.chkAes.UseVisualStyleBackColor = true;
            this.chkAes.CheckStateChanged += new System.EventHandler(this.chkGZip_CheckStateChanged);
            // 
            // txtSaltForCrypting
            // 
            this.txtSaltForCrypting.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSaltForCrypting.Enabled = false;
            this.txtSaltForCrypting.Location = new System.Drawing.Point(119, 257);
            this.txtSaltForCrypting.Name = "txtSaltForCrypting";
            this.txtSaltForCrypting.Size = new System.Drawing.Size(233, 20);
            this.txtSaltForCrypting.TabIndex = 5;
            this.txtSaltForCrypting.Validated += new System.EventHandler(this.txtSaltForCrypting_Validated);
            // 
            // lblSaltForCrypting
            // 
            this.lblSaltForCrypting.AutoSize = true;
            this.lblSaltForCrypting.Location = new System.Drawing.Point(116, 241);
            this.lblSaltForCrypting.Name = "lblSaltForCrypting";
            this.lblSaltForCrypting.Size = new System.Drawing.Size(80, 13);
            this.lblSaltForCrypting.TabIndex = 6;
            this.lblSaltForCrypting.Text = "Salt for crypting";
            // 
            // chkGZipAfter
            // 
            this.chkGZipAfter.AutoSize = true;
            this.chkGZipAfter.Checked = true;
            this.chkGZipAfter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGZipAfter.Location = new System.Drawing.Point(119, 166);
            this.chkGZipAfter.Name = "chkGZipAfter";
            this.chkGZipAfter.Size = new System.Drawing.Size(159, 17);
            this.chkGZipAfter.TabIndex = 7;
            this.chkGZipAfter.Text = "Compressing before crypting";
            this.chkGZipAfter.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 105);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(249, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Setup the options, select a file and run the process.";
            // 
            // lblAbout
            // 
            this.lblAbout.Location = new System.Drawing.Point(9, 9);
            this.lblAbout.Name = "lblAbout";
            this.lblAbout.Size = new System.Drawing.Size(349, 88);
            this.lblAbout.TabIndex = 9;
            this.lblAbout.Text = resources.GetString("lblAbout.Text");
            // 
            // lblSelectInputFile
            // 
            this.lblSelectInputFile.AutoSize = true;
            this.lblSelectInputFile.Location = new System.Drawing.Point(12, 321);
            this.lblSelectInputFile.Name = "lblSelectInputFile";
            this.lblSelectInputFile.Size = new System.Drawing.Size(211, 13);
            this.lblSelectInputFile.TabIndex = 12;
            this.lblSelectInputFile.Text = "File to work with (the file won\'t be changed)";
            // 
            // txtSourceFilePath
            // 
            this.txtSourceFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSourceFilePath.Location = new System.Drawing.Point(15, 337);
            this.txtSourceFilePath.Name = "txtSourceFilePath";
            this.txtSourceFilePath.Size = new System.Drawing.Size(337, 20);
            this.txtSourceFilePath.TabIndex = 11;
            this.txtSourceFilePath.TextChanged += new System.EventHandler(this.txtSourceFilePath_TextChanged);
            // 
            // lblComma
            // 
            this.lblComma.AutoSize = true;
            this.lblComma.Location = new System.Drawing.Point(88, 167);
            this.lblComma.Name = "lblComma";
            this.lblComma.Size = new System.Drawing.Size(22, 13);
            this.lblComma.TabIndex = 13;
            this.lblComma.Text = ". . .";
            // 
            // lblPasswordForCrypting
            // 
            this.lblPasswordForCrypting.AutoSize = true;
            this.lblPasswordForCrypting.Location = new System.Drawing.Point(116, 189);
            this.lblPasswordForCrypting.Name = "lblPasswordForCrypting";
            this.lblPasswordForCrypting.Size = new System.Drawing.Size(108, 13);
            this.lblPasswordForCrypting.TabIndex = 15;
            this.lblPasswordForCrypting.Text = "Password for crypting";
            // 
            // txtAESPassword
            // 
            this.txtAESPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAESPassword.Location = new System.Drawing.Point(119, 205);
            this.txtAESPassword.Name = "txtAESPassword";
            this.txtAESPassword.Size = new System.Drawing.Size(233, 20);
            this.txtAESPassword.TabIndex = 14;
            // 
            // btnGenerateNew
            // 
            this.btnGenerateNew.Location = new System.Drawing.Point(263, 234);
            this.btnGenerateNew.Name = "btnGenerateNew";
            this.btnGenerateNew.Size = new System.Drawing.Size(89, 23);
            this.btnGenerateNew.TabIndex = 16;
            this.btnGenerateNew.Text = "Generate new";
            this.btnGenerateNew.UseVisualStyleBackColor = true;
            this.btnGenerateNew.Click += new System.EventHandler(this.btnGenerateNew_Click);
            // 
            // lblSaveFilePath
            // 
            this.lblSaveFilePath.AutoSize = true;
            this.lblSaveFilePath.Location = new System.Drawing.Point(13, 365);
            this.lblSaveFilePath.Name = "lblSaveFilePath";
            this.lblSaveFilePath.Size = new System.Drawing.Size(162, 13);
            this.lblSaveFilePath.TabIndex = 17;
            this.lblSaveFilePath.Text = "Generated file will be found here:";
            // 
            // txtSaveFilePath
            // 
            this.txtSaveFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSaveFilePath.Location = new System.Drawing.Point(15, 381);
            this.txtSaveFilePath.Name = "txtSaveFilePath";
            this.txtSaveFilePath.ReadOnly = true;
            this.txtSaveFilePath.Size = new System.Drawing.Size(337, 20);
            this.txtSaveFilePath.TabIndex = 19;
            this.txtSaveFilePath.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lnkHomePage
            // 
            this.lnkHomePage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lnkHomePage.AutoSize = true;
            this.lnkHomePage.Location = new System.Drawing.Point(9, 492);
            this.lnkHomePage.Name = "lnkHomePage";
            this.lnkHomePage.Size = new System.Drawing.Size(109, 13);
            this.lnkHomePage.TabIndex = 20;
            this.lnkHomePage.TabStop = true;
            this.lnkHomePage.Text = "© 2009-2012 Sample Maker";
            this.lnkHomePage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkHomePage_LinkClicked);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 514);
            this.Controls.Add(this.lnkHomePage);
            this.Controls.Add(this.txtSaveFilePath);
            this.Controls.Add(this.lblSaveFilePath);
            this.Controls.Add(this.btnGenerateNew);
            this.Controls.Add(this.lblPasswordForCrypting);
            this.Controls.Add(this.txtAESPassword);
            this.Controls.Add(this.lblComma);
            this.Controls.Add(this.lblSelectInputFile);
            this.Controls.Add(this.txtSourceFilePath);
            this.Controls.Add(this.lblAbout);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.chkGZipAfter);
            this.Controls.Add(this.lblSaltForCrypting);
            this.Controls.Add(this.txtSaltForCrypting);
            this.Controls.Add(this.chkAes);
            this.Controls.Add(this.chkGZip);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnRunProcess);
            this.Controls.Add(this.btnSelectFile);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(380, 420);
            this.Name = "MainForm";
            this.Text = "CryptNGZip";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnSelectFile;
        private System.Windows.Forms.Button btnRunProcess;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.CheckBox chkGZip;
        private System.Windows.Forms.CheckBox chkAes;
        private System.Windows.Forms.TextBox txtSaltForCrypting;
        private System.Windows.Forms.Label lblSaltForCrypting;
        private System.Windows.Forms.CheckBox chkGZipAfter;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblAbout;
        private System.Windows.Forms.Label lblSelectInputFile;
        private System.Windows.Forms.TextBox txtSourceFilePath;
        private System.Windows.Forms.Label lblComma;
        private System.Windows.Forms.Label lblPasswordForCrypting;
        private System.Windows.Forms.TextBox txtAESPassword;
        private System.Windows.Forms.Button btnGenerateNew;
        private System.Windows.Forms.Label lblSaveFilePath;
        private System.Windows.Forms.TextBox txtSaveFilePath;
        private System.Windows.Forms.LinkLabel lnkHomePage;
    }
}
