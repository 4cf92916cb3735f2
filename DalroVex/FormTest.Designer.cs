using MRG.Controls.UI;

namespace DalroVex
{
    partial class FormTest
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textSystemName = new System.Windows.Forms.TextBox();
            this.gridTest = new System.Windows.Forms.DataGridView();
            this.TalratixDb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Database = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Result = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Error = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonClose = new System.Windows.Forms.Button();
            this.loadingCircle = new MRG.Controls.UI.LoadingCircle();
            this.textStatus = new System.Windows.Forms.TextBox();
            this.groupBoxTest = new System.Windows.Forms.GroupBox();
            this.buttonStop = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridTest)).BeginInit();
            this.groupBoxTest.SuspendLayout();
            this.SuspendLayout();
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "System";
            //
            // textSystemName
            //
            this.textSystemName.Location = new System.Drawing.Point(53, 19);
            this.textSystemName.Name = "textSystemName";
            this.textSystemName.ReadOnly = true;
            this.textSystemName.Size = new System.Drawing.Size(649, 20);
            this.textSystemName.TabIndex = 1;
            //
            // gridTest
            //
            this.gridTest.AllowUserToAddRows = false;
            this.gridTest.AllowUserToDeleteRows = false;
            this.gridTest.AllowUserToResizeColumns = false;
            this.gridTest.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridTest.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TalratixDb,
            this.Database,
            this.Result,
            this.Error});
            this.gridTest.Location = new System.Drawing.Point(9, 45);
            this.gridTest.MultiSelect = false;
            this.gridTest.Name = "gridTest";
            this.gridTest.ReadOnly = true;
            this.gridTest.RowHeadersVisible = false;
            this.gridTest.Size = new System.Drawing.Size(693, 150);
            this.gridTest.TabIndex = 2;
            //
            // TalratixDb
            //
            this.TalratixDb.HeaderText = "Talratix Database";
            this.TalratixDb.Name = "TalratixDb";
            this.TalratixDb.ReadOnly = true;
            //
            // Database
            //
            this.Database.HeaderText = "Database";
            this.Database.Name = "Database";
            this.Database.ReadOnly = true;
            //
            // Result
            //
            this.Result.HeaderText = "Result";
            this.Result.Name = "Result";
            this.Result.ReadOnly = true;
            //
            // Error
            //
            this.Error.HeaderText = "Error Details";
            this.Error.Name = "Error";
            this.Error.ReadOnly = true;
            //
            // buttonClose
            //
            this.buttonClose.Location = new System.Drawing.Point(659, 255);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            //
            // loadingCircle
            //
            this.loadingCircle.Active = false;
            this.loadingCircle.Color = System.Drawing.Color.Red;
            this.loadingCircle.InnerCircleRadius = 5;
            this.loadingCircle.Location = new System.Drawing.Point(9, 202);
            this.loadingCircle.Name = "loadingCircle";
            this.loadingCircle.NumberSpoke = 12;
            this.loadingCircle.OuterCircleRadius = 11;
            this.loadingCircle.RotationSpeed = 100;
            this.loadingCircle.Size = new System.Drawing.Size(41, 23);
            this.loadingCircle.SpokeThickness = 2;
            this.loadingCircle.StylePreset = MRG.Controls.UI.LoadingCircle.StylePresets.MacOSX;
            this.loadingCircle.TabIndex = 3;
            this.loadingCircle.Text = "loadingCircle1";
            //
            // textStatus
            //
            this.textStatus.Location = new System.Drawing.Point(56, 202);
            this.textStatus.Name = "textStatus";
            this.textStatus.ReadOnly = true;
            this.textStatus.Size = new System.Drawing.Size(565, 20);
            this.textStatus.TabIndex = 4;
            //
            // groupBoxTest
            //
            this.groupBoxTest.Controls.Add(this.buttonStop);
            this.groupBoxTest.Controls.Add(this.textSystemName);
            this.groupBoxTest.Controls.Add(this.textStatus);
            this.groupBoxTest.Controls.Add(this.label1);
            this.groupBoxTest.Controls.Add(this.loadingCircle);
            this.groupBoxTest.Controls.Add(this.gridTest);
            this.groupBoxTest.Location = new System.Drawing.Point(12, 12);
            this.groupBoxTest.Name = "groupBoxTest";
            this.groupBoxTest.Size = new System.Drawing.Size(722, 237);
            this.groupBoxTest.TabIndex = 0;
            this.groupBoxTest.TabStop = false;
            this.groupBoxTest.Text = "Test Connections";
            //
            // buttonStop
            //
            this.buttonStop.Location = new System.Drawing.Point(627, 201);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(75, 23);
            this.buttonStop.TabIndex = 5;
            this.buttonStop.Text = "Stop";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            //
            // FormTest
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(748, 288);
            this.Controls.Add(this.groupBoxTest);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormTest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Test Connections";
            this.Load += new System.EventHandler(this.FormTest_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FormTest_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.gridTest)).EndInit();
            this.groupBoxTest.ResumeLayout(false);
            this.groupBoxTest.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textSystemName;
        private System.Windows.Forms.DataGridView gridTest;
        private System.Windows.Forms.Button buttonClose;
        private LoadingCircle loadingCircle;
        private System.Windows.Forms.TextBox textStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn TalratixDb;
        private System.Windows.Forms.DataGridViewTextBoxColumn Database;
        private System.Windows.Forms.DataGridViewTextBoxColumn Result;
        private System.Windows.Forms.DataGridViewTextBoxColumn Error;
        private System.Windows.Forms.GroupBox groupBoxTest;
        private System.Windows.Forms.Button buttonStop;
    }
}
