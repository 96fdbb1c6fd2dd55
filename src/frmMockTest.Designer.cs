namespace SolreNex
{
    partial class frmMockTest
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMockTest));
            this.btnSubmit = new System.Windows.Forms.Button();
            this.lblTimeLeft = new System.Windows.Forms.Label();
            this.lblMinutes = new System.Windows.Forms.Label();
            this.timerTimeLeft = new System.Windows.Forms.Timer(this.components);
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnDownloadResult = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtTyping = new System.Windows.Forms.TextBox();
            this.txtSource = new System.Windows.Forms.RichTextBox();
            this.lblCandidateName = new System.Windows.Forms.Label();
            this.picGARNEFENLogo = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblInstructions = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.wbTypedText = new System.Windows.Forms.WebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.picGARNEFENLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Enabled = false;
            this.btnSubmit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSubmit.Font = new System.Drawing.Font("Calibri", 12F);
            this.btnSubmit.Location = new System.Drawing.Point(12, 736);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(171, 37);
            this.btnSubmit.TabIndex = 9;
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // lblTimeLeft
            // 
            this.lblTimeLeft.BackColor = System.Drawing.Color.Transparent;
            this.lblTimeLeft.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.lblTimeLeft.Location = new System.Drawing.Point(965, 20);
            this.lblTimeLeft.Name = "lblTimeLeft";
            this.lblTimeLeft.Size = new System.Drawing.Size(160, 29);
            this.lblTimeLeft.TabIndex = 7;
            this.lblTimeLeft.Text = "Time Left:";
            this.lblTimeLeft.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMinutes
            // 
            this.lblMinutes.BackColor = System.Drawing.Color.White;
            this.lblMinutes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMinutes.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.lblMinutes.Location = new System.Drawing.Point(1131, 20);
            this.lblMinutes.Name = "lblMinutes";
            this.lblMinutes.Size = new System.Drawing.Size(73, 29);
            this.lblMinutes.TabIndex = 7;
            this.lblMinutes.Text = "00";
            this.lblMinutes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timerTimeLeft
            // 
            this.timerTimeLeft.Tick += new System.EventHandler(this.timerTimeLeft_Tick);
            // 
            // btnCancel
            // 
            this.btnCancel.Enabled = false;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnCancel.Font = new System.Drawing.Font("Calibri", 12F);
            this.btnCancel.Location = new System.Drawing.Point(195, 736);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(171, 37);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnDownloadResult
            // 
            this.btnDownloadResult.Enabled = false;
            this.btnDownloadResult.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnDownloadResult.Font = new System.Drawing.Font("Calibri", 12F);
            this.btnDownloadResult.Location = new System.Drawing.Point(1032, 736);
            this.btnDownloadResult.Name = "btnDownloadResult";
            this.btnDownloadResult.Size = new System.Drawing.Size(172, 37);
            this.btnDownloadResult.TabIndex = 15;
            this.btnDownloadResult.Text = "Show Result";
            this.btnDownloadResult.UseVisualStyleBackColor = true;
            this.btnDownloadResult.Click += new System.EventHandler(this.btnDownloadResult_Click);
            // 
            // btnClose
            // 
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnClose.Font = new System.Drawing.Font("Calibri", 12F);
            this.btnClose.Location = new System.Drawing.Point(847, 736);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(171, 37);
            this.btnClose.TabIndex = 16;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtTyping
            // 
            this.txtTyping.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTyping.Font = new System.Drawing.Font("Times New Roman", 20F);
            this.txtTyping.Location = new System.Drawing.Point(12, 369);
            this.txtTyping.Multiline = true;
            this.txtTyping.Name = "txtTyping";
            this.txtTyping.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTyping.Size = new System.Drawing.Size(1192, 264);
            this.txtTyping.TabIndex = 0;
            this.txtTyping.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtTyping_MouseClick);
            this.txtTyping.TextChanged += new System.EventHandler(this.txtTyping_TextChanged);
            this.txtTyping.DoubleClick += new System.EventHandler(this.txtTyping_DoubleClick);
            this.txtTyping.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTyping_KeyDown);
            this.txtTyping.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTyping_KeyPress);
            this.txtTyping.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtTyping_KeyUp);
            this.txtTyping.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.txtTyping_MouseDoubleClick);
            this.txtTyping.MouseCaptureChanged += new System.EventHandler(this.txtTyping_MouseCaptureChanged);
            // 
            // txtSource
            // 
            this.txtSource.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSource.Font = new System.Drawing.Font("Times New Roman", 20F);
            this.txtSource.Location = new System.Drawing.Point(12, 74);
            this.txtSource.Multiline = true;
            this.txtSource.Name = "txtSource";
            this.txtSource.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.txtSource.Size = new System.Drawing.Size(1192, 264);
            this.txtSource.TabIndex = 18;
            // 
            // lblCandidateName
            // 
            this.lblCandidateName.AutoSize = true;
            this.lblCandidateName.BackColor = System.Drawing.Color.Transparent;
            this.lblCandidateName.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.lblCandidateName.Location = new System.Drawing.Point(12, 25);
            this.lblCandidateName.Name = "lblCandidateName";
            this.lblCandidateName.Size = new System.Drawing.Size(59, 24);
            this.lblCandidateName.TabIndex = 19;
            this.lblCandidateName.Text = "Name";
            // 
            // picGARNEFENLogo
            // 
            this.picGARNEFENLogo.Image = global::SolreNex.Properties.Resources.MTPT_logo;
            this.picGARNEFENLogo.Location = new System.Drawing.Point(1228, 9);
            this.picGARNEFENLogo.Name = "picGARNEFENLogo";
            this.picGARNEFENLogo.Size = new System.Drawing.Size(367, 132);
            this.picGARNEFENLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picGARNEFENLogo.TabIndex = 12;
            this.picGARNEFENLogo.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::SolreNex.Properties.Resources.Logo_GARNEFEN;
            this.pictureBox1.Location = new System.Drawing.Point(1414, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(181, 72);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 21;
            this.pictureBox1.TabStop = false;
            // 
            // lblInstructions
            // 
            this.lblInstructions.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInstructions.Location = new System.Drawing.Point(1224, 185);
            this.lblInstructions.Name = "lblInstructions";
            this.lblInstructions.Size = new System.Drawing.Size(426, 644);
            this.lblInstructions.TabIndex = 22;
            this.lblInstructions.Text = resources.GetString("lblInstructions.Text");
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(1224, 153);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(378, 23);
            this.label1.TabIndex = 23;
            this.label1.Text = "Read Instructions:";
            // 
            // wbTypedText
            // 
            this.wbTypedText.Location = new System.Drawing.Point(155, 457);
            this.wbTypedText.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbTypedText.Name = "wbTypedText";
            this.wbTypedText.Size = new System.Drawing.Size(906, 221);
            this.wbTypedText.TabIndex = 24;
            this.wbTypedText.Visible = false;
            // 
            // frmMockTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.ClientSize = new System.Drawing.Size(1782, 853);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblInstructions);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblCandidateName);
            this.Controls.Add(this.txtSource);
            this.Controls.Add(this.txtTyping);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDownloadResult);
            this.Controls.Add(this.lblTimeLeft);
            this.Controls.Add(this.picGARNEFENLogo);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.lblMinutes);
            this.Controls.Add(this.wbTypedText);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMockTest";
            this.Text = "Mock Test / Exam";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMockTest_FormClosed);
            this.Load += new System.EventHandler(this.frmMockTest_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picGARNEFENLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.Label lblTimeLeft;
        private System.Windows.Forms.Label lblMinutes;
        private System.Windows.Forms.Timer timerTimeLeft;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.PictureBox picGARNEFENLogo;
        private System.Windows.Forms.Button btnDownloadResult;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TextBox txtTyping;
        private System.Windows.Forms.RichTextBox txtSource;
        private System.Windows.Forms.Label lblCandidateName;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblInstructions;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.WebBrowser wbTypedText;
    }
}
