namespace CheckPaymentLinks
{
    partial class Transactions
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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxBorrower = new System.Windows.Forms.TextBox();
            this.textBoxRows = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxAmtOwing = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxBorOwing = new System.Windows.Forms.TextBox();
            this.buttonUpdateBorrower = new System.Windows.Forms.Button();
            this.buttonCreateLink = new System.Windows.Forms.Button();
            this.buttonRemoveLinked = new System.Windows.Forms.Button();
            this.buttonRestoreAll = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxAmtUnlinked = new System.Windows.Forms.TextBox();
            this.buttonCreateDebit = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(12, 41);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(1178, 479);
            this.dataGridView1.TabIndex = 56;
            this.dataGridView1.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_RowHeaderMouseClick);
            this.dataGridView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 58;
            this.label1.Text = "Borrower barcode";
            // 
            // textBoxBorrower
            // 
            this.textBoxBorrower.Location = new System.Drawing.Point(118, 9);
            this.textBoxBorrower.Name = "textBoxBorrower";
            this.textBoxBorrower.ReadOnly = true;
            this.textBoxBorrower.Size = new System.Drawing.Size(103, 20);
            this.textBoxBorrower.TabIndex = 57;
            // 
            // textBoxRows
            // 
            this.textBoxRows.Location = new System.Drawing.Point(1119, 9);
            this.textBoxRows.Name = "textBoxRows";
            this.textBoxRows.ReadOnly = true;
            this.textBoxRows.Size = new System.Drawing.Size(71, 20);
            this.textBoxRows.TabIndex = 60;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(1062, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 13);
            this.label4.TabIndex = 59;
            this.label4.Text = "Rows";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(505, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(143, 13);
            this.label2.TabIndex = 62;
            this.label2.Text = "Amt owing from Transactions";
            // 
            // textBoxAmtOwing
            // 
            this.textBoxAmtOwing.Location = new System.Drawing.Point(649, 9);
            this.textBoxAmtOwing.Name = "textBoxAmtOwing";
            this.textBoxAmtOwing.ReadOnly = true;
            this.textBoxAmtOwing.Size = new System.Drawing.Size(73, 20);
            this.textBoxAmtOwing.TabIndex = 61;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Enabled = false;
            this.buttonOK.Location = new System.Drawing.Point(564, 526);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 63;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(234, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(124, 13);
            this.label3.TabIndex = 65;
            this.label3.Text = "Amt owing from Borrower";
            // 
            // textBoxBorOwing
            // 
            this.textBoxBorOwing.Location = new System.Drawing.Point(364, 9);
            this.textBoxBorOwing.Name = "textBoxBorOwing";
            this.textBoxBorOwing.ReadOnly = true;
            this.textBoxBorOwing.Size = new System.Drawing.Size(73, 20);
            this.textBoxBorOwing.TabIndex = 64;
            // 
            // buttonUpdateBorrower
            // 
            this.buttonUpdateBorrower.Enabled = false;
            this.buttonUpdateBorrower.Location = new System.Drawing.Point(887, 526);
            this.buttonUpdateBorrower.Name = "buttonUpdateBorrower";
            this.buttonUpdateBorrower.Size = new System.Drawing.Size(129, 23);
            this.buttonUpdateBorrower.TabIndex = 66;
            this.buttonUpdateBorrower.Text = "Update Borrower Owing";
            this.buttonUpdateBorrower.UseVisualStyleBackColor = true;
            this.buttonUpdateBorrower.Click += new System.EventHandler(this.buttonUpdateBorrower_Click);
            // 
            // buttonCreateLink
            // 
            this.buttonCreateLink.Enabled = false;
            this.buttonCreateLink.Location = new System.Drawing.Point(12, 526);
            this.buttonCreateLink.Name = "buttonCreateLink";
            this.buttonCreateLink.Size = new System.Drawing.Size(71, 23);
            this.buttonCreateLink.TabIndex = 67;
            this.buttonCreateLink.Text = "Create Link";
            this.buttonCreateLink.UseVisualStyleBackColor = true;
            this.buttonCreateLink.Click += new System.EventHandler(this.buttonCreateLink_Click);
            // 
            // buttonRemoveLinked
            // 
            this.buttonRemoveLinked.Enabled = false;
            this.buttonRemoveLinked.Location = new System.Drawing.Point(156, 526);
            this.buttonRemoveLinked.Name = "buttonRemoveLinked";
            this.buttonRemoveLinked.Size = new System.Drawing.Size(131, 23);
            this.buttonRemoveLinked.TabIndex = 68;
            this.buttonRemoveLinked.Text = "Remove Linked from list";
            this.buttonRemoveLinked.UseVisualStyleBackColor = true;
            this.buttonRemoveLinked.Click += new System.EventHandler(this.buttonRemoveLinked_Click);
            // 
            // buttonRestoreAll
            // 
            this.buttonRestoreAll.Enabled = false;
            this.buttonRestoreAll.Location = new System.Drawing.Point(360, 526);
            this.buttonRestoreAll.Name = "buttonRestoreAll";
            this.buttonRestoreAll.Size = new System.Drawing.Size(131, 23);
            this.buttonRestoreAll.TabIndex = 69;
            this.buttonRestoreAll.Text = "Restore All to List";
            this.buttonRestoreAll.UseVisualStyleBackColor = true;
            this.buttonRestoreAll.Click += new System.EventHandler(this.buttonRestoreAll_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(769, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 13);
            this.label5.TabIndex = 70;
            this.label5.Text = "Amt unlinked";
            // 
            // textBoxAmtUnlinked
            // 
            this.textBoxAmtUnlinked.Location = new System.Drawing.Point(843, 9);
            this.textBoxAmtUnlinked.Name = "textBoxAmtUnlinked";
            this.textBoxAmtUnlinked.ReadOnly = true;
            this.textBoxAmtUnlinked.Size = new System.Drawing.Size(73, 20);
            this.textBoxAmtUnlinked.TabIndex = 71;
            // 
            // buttonCreateDebit
            // 
            this.buttonCreateDebit.Enabled = false;
            this.buttonCreateDebit.Location = new System.Drawing.Point(1068, 526);
            this.buttonCreateDebit.Name = "buttonCreateDebit";
            this.buttonCreateDebit.Size = new System.Drawing.Size(122, 23);
            this.buttonCreateDebit.TabIndex = 72;
            this.buttonCreateDebit.Text = "Create Balance Debit";
            this.buttonCreateDebit.UseVisualStyleBackColor = true;
            this.buttonCreateDebit.Click += new System.EventHandler(this.buttonCreateDebit_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(723, 526);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 73;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // Transactions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1202, 552);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonCreateDebit);
            this.Controls.Add(this.textBoxAmtUnlinked);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.buttonRestoreAll);
            this.Controls.Add(this.buttonRemoveLinked);
            this.Controls.Add(this.buttonCreateLink);
            this.Controls.Add(this.buttonUpdateBorrower);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxBorOwing);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxAmtOwing);
            this.Controls.Add(this.textBoxRows);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxBorrower);
            this.Controls.Add(this.dataGridView1);
            this.Name = "Transactions";
            this.Text = "Transactions";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxBorrower;
        private System.Windows.Forms.TextBox textBoxRows;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxAmtOwing;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxBorOwing;
        private System.Windows.Forms.Button buttonUpdateBorrower;
        private System.Windows.Forms.Button buttonCreateLink;
        private System.Windows.Forms.Button buttonRemoveLinked;
        private System.Windows.Forms.Button buttonRestoreAll;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxAmtUnlinked;
        private System.Windows.Forms.Button buttonCreateDebit;
        private System.Windows.Forms.Button buttonCancel;
    }
}
