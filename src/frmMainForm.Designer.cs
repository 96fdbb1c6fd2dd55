namespace SolreNex
{
    partial class frmMainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainForm));
            this.lblPassageType = new System.Windows.Forms.Label();
            this.cmbPassageType = new System.Windows.Forms.ComboBox();
            this.lblPassage = new System.Windows.Forms.Label();
            this.cmbPassages = new System.Windows.Forms.ComboBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtSource = new System.Windows.Forms.TextBox();
            this.txtTyping = new System.Windows.Forms.TextBox();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.grpMockTest = new System.Windows.Forms.GroupBox();
            this.lblLoginID = new System.Windows.Forms.Label();
            this.txtLoginID = new System.Windows.Forms.TextBox();
            this.lblCandidateName = new System.Windows.Forms.Label();
            this.txtCandidateName = new System.Windows.Forms.TextBox();
            this.lblCategory = new System.Windows.Forms.Label();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.cmbLanguage = new System.Windows.Forms.ComboBox();
            this.btnMockTest = new System.Windows.Forms.Button();
            this.timerPractice = new System.Windows.Forms.Timer(this.components);
            this.grpMockTest.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPassageType
            // 
            this.lblPassageType.AutoSize = true;
            this.lblPassageType.BackColor = System.Drawing.Color.Transparent;
            this.lblPassageType.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.lblPassageType.Location = new System.Drawing.Point(12, 25);
            this.lblPassageType.Name = "lblPassageType";
            this.lblPassageType.Size = new System.Drawing.Size(117, 24);
            this.lblPassageType.TabIndex = 1;
            this.lblPassageType.Text = "Passage Type:";
            // 
            // cmbPassageType
            // 
            this.cmbPassageType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPassageType.Font = new System.Drawing.Font("Calibri", 12F);
            this.cmbPassageType.FormattingEnabled = true;
            this.cmbPassageType.Location = new System.Drawing.Point(160, 22);
            this.cmbPassageType.Name = "cmbPassageType";
            this.cmbPassageType.Size = new System.Drawing.Size(220, 32);
            this.cmbPassageType.TabIndex = 2;
            this.cmbPassageType.SelectedIndexChanged += new System.EventHandler(this.cmbPassageType_SelectedIndexChanged);
            // 
            // lblPassage
            // 
            this.lblPassage.AutoSize = true;
            this.lblPassage.BackColor = System.Drawing.Color.Transparent;
            this.lblPassage.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.lblPassage.Location = new System.Drawing.Point(400, 25);
            this.lblPassage.Name = "lblPassage";
            this.lblPassage.Size = new System.Drawing.Size(72, 24);
            this.lblPassage.TabIndex = 3;
            this.lblPassage.Text = "Passage:";
            // 
            // cmbPassages
            // 
            this.cmbPassages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPassages.Font = new System.Drawing.Font("Calibri", 12F);
            this.cmbPassages.FormattingEnabled = true;
            this.cmbPassages.Location = new System.Drawing.Point(500, 22);
            this.cmbPassages.Name = "cmbPassages";
            this.cmbPassages.Size = new System.Drawing.Size(200, 32);
            this.cmbPassages.TabIndex = 4;
            this.cmbPassages.SelectedIndexChanged += new System.EventHandler(this.cmbPassages_SelectedIndexChanged);
            // 
            // btnNew
            // 
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnNew.Font = new System.Drawing.Font("Calibri", 12F);
            this.btnNew.Location = new System.Drawing.Point(720, 19);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(100, 37);
            this.btnNew.TabIndex = 5;
            this.btnNew.Text = "New";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Visible = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnEdit.Font = new System.Drawing.Font("Calibri", 12F);
            this.btnEdit.Location = new System.Drawing.Point(825, 19);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(100, 37);
            this.btnEdit.TabIndex = 6;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Visible = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnSave
            // 
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSave.Font = new System.Drawing.Font("Calibri", 12F);
            this.btnSave.Location = new System.Drawing.Point(930, 19);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 37);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnDelete.Font = new System.Drawing.Font("Calibri", 12F);
            this.btnDelete.Location = new System.Drawing.Point(1035, 19);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 37);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnCancel.Font = new System.Drawing.Font("Calibri", 12F);
            this.btnCancel.Location = new System.Drawing.Point(1140, 19);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 37);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtSource
            // 
            this.txtSource.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSource.Font = new System.Drawing.Font("Times New Roman", 20F);
            this.txtSource.Location = new System.Drawing.Point(12, 74);
            this.txtSource.Multiline = true;
            this.txtSource.Name = "txtSource";
            this.txtSource.ReadOnly = true;
            this.txtSource.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSource.Size = new System.Drawing.Size(1192, 264);
            this.txtSource.TabIndex = 10;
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
            this.txtTyping.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTyping_KeyDown);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Enabled = false;
            this.btnSubmit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSubmit.Font = new System.Drawing.Font("Calibri", 12F);
            this.btnSubmit.Location = new System.Drawing.Point(12, 650);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(171, 37);
            this.btnSubmit.TabIndex = 11;
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // grpMockTest
            // 
            this.grpMockTest.Controls.Add(this.btnMockTest);
            this.grpMockTest.Controls.Add(this.cmbLanguage);
            this.grpMockTest.Controls.Add(this.lblLanguage);
            this.grpMockTest.Controls.Add(this.cmbCategory);
            this.grpMockTest.Controls.Add(this.lblCategory);
            this.grpMockTest.Controls.Add(this.txtCandidateName);
            this.grpMockTest.Controls.Add(this.lblCandidateName);
            this.grpMockTest.Controls.Add(this.txtLoginID);
            this.grpMockTest.Controls.Add(this.lblLoginID);
            this.grpMockTest.BackColor = System.Drawing.Color.White;
            this.grpMockTest.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.grpMockTest.Location = new System.Drawing.Point(1228, 74);
            this.grpMockTest.Name = "grpMockTest";
            this.grpMockTest.Size = new System.Drawing.Size(420, 300);
            this.grpMockTest.TabIndex = 12;
            this.grpMockTest.TabStop = false;
            this.grpMockTest.Text = "Mock Test";
            // 
            // lblLoginID
            // 
            this.lblLoginID.AutoSize = true;
            this.lblLoginID.BackColor = System.Drawing.Color.Transparent;
            this.lblLoginID.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.lblLoginID.Location = new System.Drawing.Point(16, 40);
            this.lblLoginID.Name = "lblLoginID";
            this.lblLoginID.Size = new System.Drawing.Size(81, 24);
            this.lblLoginID.TabIndex = 0;
            this.lblLoginID.Text = "Login ID:";
            // 
            // txtLoginID
            // 
            this.txtLoginID.Font = new System.Drawing.Font("Calibri", 12F);
            this.txtLoginID.Location = new System.Drawing.Point(190, 37);
            this.txtLoginID.Name = "txtLoginID";
            this.txtLoginID.Size = new System.Drawing.Size(210, 32);
            this.txtLoginID.TabIndex = 1;
            // 
            // lblCandidateName
            // 
            this.lblCandidateName.AutoSize = true;
            this.lblCandidateName.BackColor = System.Drawing.Color.Transparent;
            this.lblCandidateName.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.lblCandidateName.Location = new System.Drawing.Point(16, 90);
            this.lblCandidateName.Name = "lblCandidateName";
            this.lblCandidateName.Size = new System.Drawing.Size(135, 24);
            this.lblCandidateName.TabIndex = 2;
            this.lblCandidateName.Text = "Candidate Name:";
            // 
            // txtCandidateName
            // 
            this.txtCandidateName.Font = new System.Drawing.Font("Calibri", 12F);
            this.txtCandidateName.Location = new System.Drawing.Point(190, 87);
            this.txtCandidateName.Name = "txtCandidateName";
            this.txtCandidateName.Size = new System.Drawing.Size(210, 32);
            this.txtCandidateName.TabIndex = 3;
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.BackColor = System.Drawing.Color.Transparent;
            this.lblCategory.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.lblCategory.Location = new System.Drawing.Point(16, 140);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(81, 24);
            this.lblCategory.TabIndex = 4;
            this.lblCategory.Text = "Category:";
            // 
            // cmbCategory
            // 
            this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategory.Font = new System.Drawing.Font("Calibri", 12F);
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.Location = new System.Drawing.Point(190, 137);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(210, 32);
            this.cmbCategory.TabIndex = 5;
            // 
            // lblLanguage
            // 
            this.lblLanguage.AutoSize = true;
            this.lblLanguage.BackColor = System.Drawing.Color.Transparent;
            this.lblLanguage.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.lblLanguage.Location = new System.Drawing.Point(16, 190);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(81, 24);
            this.lblLanguage.TabIndex = 6;
            this.lblLanguage.Text = "Language:";
            // 
            // cmbLanguage
            // 
            this.cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLanguage.Font = new System.Drawing.Font("Calibri", 12F);
            this.cmbLanguage.FormattingEnabled = true;
            this.cmbLanguage.Location = new System.Drawing.Point(190, 187);
            this.cmbLanguage.Name = "cmbLanguage";
            this.cmbLanguage.Size = new System.Drawing.Size(210, 32);
            this.cmbLanguage.TabIndex = 7;
            // 
            // btnMockTest
            // 
            this.btnMockTest.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnMockTest.Font = new System.Drawing.Font("Calibri", 12F);
            this.btnMockTest.Location = new System.Drawing.Point(190, 240);
            this.btnMockTest.Name = "btnMockTest";
            this.btnMockTest.Size = new System.Drawing.Size(210, 37);
            this.btnMockTest.TabIndex = 8;
            this.btnMockTest.Text = "Mock Test";
            this.btnMockTest.UseVisualStyleBackColor = true;
            this.btnMockTest.Click += new System.EventHandler(this.btnMockTest_Click);
            // 
            // timerPractice
            // 
            this.timerPractice.Tick += new System.EventHandler(this.timerPractice_Tick);
            // 
            // frmMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.ClientSize = new System.Drawing.Size(1782, 853);
            this.Controls.Add(this.grpMockTest);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.txtTyping);
            this.Controls.Add(this.txtSource);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.cmbPassages);
            this.Controls.Add(this.lblPassage);
            this.Controls.Add(this.cmbPassageType);
            this.Controls.Add(this.lblPassageType);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMainForm";
            this.Text = "GARNEFEN Typing Pratice Tool";
            this.Load += new System.EventHandler(this.frmMainForm_Load);
            this.grpMockTest.ResumeLayout(false);
            this.grpMockTest.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblPassageType;
        private System.Windows.Forms.ComboBox cmbPassageType;
        private System.Windows.Forms.Label lblPassage;
        private System.Windows.Forms.ComboBox cmbPassages;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox txtSource;
        private System.Windows.Forms.TextBox txtTyping;
        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.GroupBox grpMockTest;
        private System.Windows.Forms.Label lblLoginID;
        private System.Windows.Forms.TextBox txtLoginID;
        private System.Windows.Forms.Label lblCandidateName;
        private System.Windows.Forms.TextBox txtCandidateName;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.ComboBox cmbCategory;
        private System.Windows.Forms.Label lblLanguage;
        private System.Windows.Forms.ComboBox cmbLanguage;
        private System.Windows.Forms.Button btnMockTest;
        private System.Windows.Forms.Timer timerPractice;
    }
}
