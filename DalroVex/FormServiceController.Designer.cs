using MRG.Controls.UI;

namespace DalroVex
{
    partial class FormServiceController
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxService = new System.Windows.Forms.GroupBox();
            this.loadingCircle = new MRG.Controls.UI.LoadingCircle();
            this.buttonRestart = new System.Windows.Forms.Button();
            this.buttonStopStart = new System.Windows.Forms.Button();
            this.textBoxServiceStatus = new System.Windows.Forms.TextBox();
            this.textBoxServiceDisplayName = new System.Windows.Forms.TextBox();
            this.labelServiceStatus = new System.Windows.Forms.Label();
            this.labelServiceDisplayName = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.groupBoxService.SuspendLayout();
            this.SuspendLayout();
            //
            // groupBoxService
            //
            this.groupBoxService.Controls.Add(this.loadingCircle);
            this.groupBoxService.Controls.Add(this.buttonRestart);
            this.groupBoxService.Controls.Add(this.buttonStopStart);
            this.groupBoxService.Controls.Add(this.textBoxServiceStatus);
            this.groupBoxService.Controls.Add(this.textBoxServiceDisplayName);
            this.groupBoxService.Controls.Add(this.labelServiceStatus);
            this.groupBoxService.Controls.Add(this.labelServiceDisplayName);
            this.groupBoxService.Location = new System.Drawing.Point(12, 12);
            this.groupBoxService.Name = "groupBoxService";
            this.groupBoxService.Size = new System.Drawing.Size(229, 134);
            this.groupBoxService.TabIndex = 0;
            this.groupBoxService.TabStop = false;
            this.groupBoxService.Text = "Service Details";
            //
            // loadingCircle
            //
            this.loadingCircle.Active = false;
            this.loadingCircle.Color = System.Drawing.Color.Red;
            this.loadingCircle.InnerCircleRadius = 5;
            this.loadingCircle.Location = new System.Drawing.Point(173, 100);
            this.loadingCircle.Name = "loadingCircle";
            this.loadingCircle.NumberSpoke = 12;
            this.loadingCircle.OuterCircleRadius = 11;
            this.loadingCircle.RotationSpeed = 100;
            this.loadingCircle.Size = new System.Drawing.Size(41, 23);
            this.loadingCircle.SpokeThickness = 2;
            this.loadingCircle.StylePreset = MRG.Controls.UI.LoadingCircle.StylePresets.MacOSX;
            this.loadingCircle.TabIndex = 4;
            this.loadingCircle.Text = "loadingCircle1";
            //
            // buttonRestart
            //
            this.buttonRestart.Location = new System.Drawing.Point(92, 100);
            this.buttonRestart.Name = "buttonRestart";
            this.buttonRestart.Size = new System.Drawing.Size(75, 23);
            this.buttonRestart.TabIndex = 5;
            this.buttonRestart.Text = "Restart";
            this.buttonRestart.UseVisualStyleBackColor = true;
            this.buttonRestart.Click += new System.EventHandler(this.buttonRestart_Click);
            //
            // buttonStopStart
            //
            this.buttonStopStart.Location = new System.Drawing.Point(9, 100);
            this.buttonStopStart.Name = "buttonStopStart";
            this.buttonStopStart.Size = new System.Drawing.Size(75, 23);
            this.buttonStopStart.TabIndex = 4;
            this.buttonStopStart.Text = "Stop";
            this.buttonStopStart.UseVisualStyleBackColor = true;
            this.buttonStopStart.Click += new System.EventHandler(this.buttonStopStart_Click);
            //
            // textBoxServiceStatus
            //
            this.textBoxServiceStatus.Location = new System.Drawing.Point(9, 74);
            this.textBoxServiceStatus.Name = "textBoxServiceStatus";
            this.textBoxServiceStatus.ReadOnly = true;
            this.textBoxServiceStatus.Size = new System.Drawing.Size(205, 20);
            this.textBoxServiceStatus.TabIndex = 3;
            //
            // textBoxServiceDisplayName
            //
            this.textBoxServiceDisplayName.Location = new System.Drawing.Point(9, 35);
            this.textBoxServiceDisplayName.Name = "textBoxServiceDisplayName";
            this.textBoxServiceDisplayName.ReadOnly = true;
            this.textBoxServiceDisplayName.Size = new System.Drawing.Size(205, 20);
            this.textBoxServiceDisplayName.TabIndex = 1;
            //
            // labelServiceStatus
            //
            this.labelServiceStatus.AutoSize = true;
            this.labelServiceStatus.Location = new System.Drawing.Point(6, 58);
            this.labelServiceStatus.Name = "labelServiceStatus";
            this.labelServiceStatus.Size = new System.Drawing.Size(76, 13);
            this.labelServiceStatus.TabIndex = 2;
            this.labelServiceStatus.Text = "Service Status";
            //
            // labelServiceDisplayName
            //
            this.labelServiceDisplayName.AutoSize = true;
            this.labelServiceDisplayName.Location = new System.Drawing.Point(6, 19);
            this.labelServiceDisplayName.Name = "labelServiceDisplayName";
            this.labelServiceDisplayName.Size = new System.Drawing.Size(43, 13);
            this.labelServiceDisplayName.TabIndex = 0;
            this.labelServiceDisplayName.Text = "Service";
            //
            // buttonClose
            //
            this.buttonClose.Location = new System.Drawing.Point(166, 152);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            //
            // FormServiceController
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(257, 183);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.groupBoxService);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormServiceController";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Service";
            this.groupBoxService.ResumeLayout(false);
            this.groupBoxService.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code

        private System.Windows.Forms.GroupBox groupBoxService;
        private System.Windows.Forms.Button buttonRestart;
        private System.Windows.Forms.Button buttonStopStart;
        private System.Windows.Forms.TextBox textBoxServiceStatus;
        private System.Windows.Forms.TextBox textBoxServiceDisplayName;
        private System.Windows.Forms.Label labelServiceStatus;
        private System.Windows.Forms.Label labelServiceDisplayName;
        private System.Windows.Forms.Button buttonClose;
        private LoadingCircle loadingCircle;
    }
}
