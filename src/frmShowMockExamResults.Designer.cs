namespace SolreNex
{
    partial class frmShowMockExamResults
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShowMockExamResults));
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblResults = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblPass = new System.Windows.Forms.Label();
            this.lblFail = new System.Windows.Forms.Label();
            this.btnDownloadResult = new System.Windows.Forms.Button();
            this.lblResultCalc = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.DGViewResults = new System.Windows.Forms.DataGridView();
            this.Attribute = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Result = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGViewCalculation = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.DGViewResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGViewCalculation)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(389, 26);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(189, 37);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "TEST RESULTS";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblResults
            // 
            this.lblResults.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.lblResults.Location = new System.Drawing.Point(133, 90);
            this.lblResults.Name = "lblResults";
            this.lblResults.Size = new System.Drawing.Size(766, 287);
            this.lblResults.TabIndex = 2;
            this.lblResults.Text = "Display Result";
            this.lblResults.Visible = false;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(146, 647);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 34);
            this.label1.TabIndex = 3;
            this.label1.Text = "Result: ";
            // 
            // lblPass
            // 
            this.lblPass.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.lblPass.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblPass.Location = new System.Drawing.Point(235, 647);
            this.lblPass.Name = "lblPass";
            this.lblPass.Size = new System.Drawing.Size(83, 34);
            this.lblPass.TabIndex = 4;
            this.lblPass.Text = "Pass";
            this.lblPass.Visible = false;
            // 
            // lblFail
            // 
            this.lblFail.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.lblFail.ForeColor = System.Drawing.Color.Red;
            this.lblFail.Location = new System.Drawing.Point(235, 647);
            this.lblFail.Name = "lblFail";
            this.lblFail.Size = new System.Drawing.Size(83, 34);
            this.lblFail.TabIndex = 5;
            this.lblFail.Text = "Fail";
            this.lblFail.Visible = false;
            // 
            // btnDownloadResult
            // 
            this.btnDownloadResult.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnDownloadResult.Font = new System.Drawing.Font("Calibri", 12F);
            this.btnDownloadResult.Location = new System.Drawing.Point(709, 647);
            this.btnDownloadResult.Name = "btnDownloadResult";
            this.btnDownloadResult.Size = new System.Drawing.Size(227, 37);
            this.btnDownloadResult.TabIndex = 0;
            this.btnDownloadResult.Text = "Save Result as HTML";
            this.btnDownloadResult.UseVisualStyleBackColor = true;
            this.btnDownloadResult.Click += new System.EventHandler(this.btnDownloadResult_Click);
            // 
            // lblResultCalc
            // 
            this.lblResultCalc.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.lblResultCalc.Location = new System.Drawing.Point(123, 368);
            this.lblResultCalc.Name = "lblResultCalc";
            this.lblResultCalc.Size = new System.Drawing.Size(766, 194);
            this.lblResultCalc.TabIndex = 17;
            this.lblResultCalc.Text = "Display Result";
            this.lblResultCalc.Visible = false;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(81, 423);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(231, 34);
            this.label2.TabIndex = 18;
            this.label2.Text = "Result Calculation:";
            // 
            // DGViewResults
            // 
            this.DGViewResults.AllowUserToAddRows = false;
            this.DGViewResults.AllowUserToDeleteRows = false;
            this.DGViewResults.AllowUserToOrderColumns = true;
            this.DGViewResults.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGViewResults.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.DGViewResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGViewResults.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Attribute,
            this.Result});
            this.DGViewResults.Location = new System.Drawing.Point(86, 100);
            this.DGViewResults.Name = "DGViewResults";
            this.DGViewResults.ReadOnly = true;
            this.DGViewResults.RowHeadersWidth = 51;
            this.DGViewResults.RowTemplate.Height = 24;
            this.DGViewResults.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.DGViewResults.Size = new System.Drawing.Size(850, 295);
            this.DGViewResults.TabIndex = 19;
            // 
            // Attribute
            // 
            this.Attribute.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Attribute.DataPropertyName = "Attribute";
            this.Attribute.HeaderText = "Attribute";
            this.Attribute.MinimumWidth = 6;
            this.Attribute.Name = "Attribute";
            this.Attribute.ReadOnly = true;
            this.Attribute.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Attribute.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Result
            // 
            this.Result.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Result.DataPropertyName = "Result";
            this.Result.HeaderText = "Result";
            this.Result.MinimumWidth = 6;
            this.Result.Name = "Result";
            this.Result.ReadOnly = true;
            this.Result.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Result.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DGViewCalculation
            // 
            this.DGViewCalculation.AllowUserToAddRows = false;
            this.DGViewCalculation.AllowUserToDeleteRows = false;
            this.DGViewCalculation.AllowUserToOrderColumns = true;
            this.DGViewCalculation.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGViewCalculation.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.DGViewCalculation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGViewCalculation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.DGViewCalculation.Location = new System.Drawing.Point(86, 455);
            this.DGViewCalculation.Name = "DGViewCalculation";
            this.DGViewCalculation.ReadOnly = true;
            this.DGViewCalculation.RowHeadersWidth = 51;
            this.DGViewCalculation.RowTemplate.Height = 24;
            this.DGViewCalculation.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.DGViewCalculation.Size = new System.Drawing.Size(850, 182);
            this.DGViewCalculation.TabIndex = 20;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Attribute";
            this.dataGridViewTextBoxColumn1.HeaderText = "Attribute";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Result";
            this.dataGridViewTextBoxColumn2.HeaderText = "Result";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(81, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(231, 34);
            this.label3.TabIndex = 18;
            this.label3.Text = "Result Analysis:";
            // 
            // frmShowMockExamResults
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1017, 722);
            this.Controls.Add(this.DGViewCalculation);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnDownloadResult);
            this.Controls.Add(this.lblFail);
            this.Controls.Add(this.lblPass);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DGViewResults);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblResultCalc);
            this.Controls.Add(this.lblResults);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmShowMockExamResults";
            this.Text = "GARNEFEN Typing Pratice Tool - Results";
            this.Load += new System.EventHandler(this.frmShowMockExamResults_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DGViewResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGViewCalculation)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblResults;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblPass;
        private System.Windows.Forms.Label lblFail;
        private System.Windows.Forms.Button btnDownloadResult;
        private System.Windows.Forms.Label lblResultCalc;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView DGViewResults;
        private System.Windows.Forms.DataGridViewTextBoxColumn Attribute;
        private System.Windows.Forms.DataGridViewTextBoxColumn Result;
        private System.Windows.Forms.DataGridView DGViewCalculation;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.Label label3;
    }
}
