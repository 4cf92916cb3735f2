namespace RensaVik
{
    partial class FormPlan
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
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.buttonExecute = new System.Windows.Forms.Button();
            this.buttonViewLog = new System.Windows.Forms.Button();
            this.textStatus = new System.Windows.Forms.TextBox();
            this.loadingCircle = new MRG.Controls.UI.LoadingCircle();
            this.tab = new System.Windows.Forms.TabControl();
            this.tabBackupDetails = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelVerify = new System.Windows.Forms.Label();
            this.checkShrink = new System.Windows.Forms.CheckBox();
            this.checkUpdateStatistics = new System.Windows.Forms.CheckBox();
            this.checkIntegrity = new System.Windows.Forms.CheckBox();
            this.checkVerify = new System.Windows.Forms.CheckBox();
            this.checkUseEventLog = new System.Windows.Forms.CheckBox();
            this.textLogPath = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.numFreeSpace = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.numDaysToKeep = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.buttonBrowseBackupPath = new System.Windows.Forms.Button();
            this.textBackupPath = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tabSchedule = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.buttonCheckSchedule = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.dtTime = new System.Windows.Forms.DateTimePicker();
            this.comboDay = new System.Windows.Forms.ComboBox();
            this.comboFrequency = new System.Windows.Forms.ComboBox();
            this.tabDatabases = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.listSelectedDatabases = new System.Windows.Forms.ListBox();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.listDatabases = new System.Windows.Forms.ListBox();
            this.tabAlertEmail = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.numSmtpPort = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.textAddressToAdd = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.buttonDeleteAddress = new System.Windows.Forms.Button();
            this.buttonAddAddress = new System.Windows.Forms.Button();
            this.textSmtpPassword = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textSmtpLogin = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textSmtpServer = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textSenderAddress = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.listAlertEmailAddresses = new System.Windows.Forms.ListBox();
            this.checkBackupLogs = new System.Windows.Forms.CheckBox();
            this.labelBackupLogs = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tab.SuspendLayout();
            this.tabBackupDetails.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFreeSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDaysToKeep)).BeginInit();
            this.tabSchedule.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabDatabases.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabAlertEmail.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSmtpPort)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(256, 366);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(337, 366);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonExecute
            // 
            this.buttonExecute.Location = new System.Drawing.Point(487, 332);
            this.buttonExecute.Name = "buttonExecute";
            this.buttonExecute.Size = new System.Drawing.Size(75, 23);
            this.buttonExecute.TabIndex = 6;
            this.buttonExecute.Text = "Execute Plan";
            this.buttonExecute.UseVisualStyleBackColor = true;
            this.buttonExecute.Click += new System.EventHandler(this.buttonExecute_Click);
            // 
            // buttonViewLog
            // 
            this.buttonViewLog.Location = new System.Drawing.Point(568, 332);
            this.buttonViewLog.Name = "buttonViewLog";
            this.buttonViewLog.Size = new System.Drawing.Size(75, 23);
            this.buttonViewLog.TabIndex = 7;
            this.buttonViewLog.Text = "View Log";
            this.buttonViewLog.UseVisualStyleBackColor = true;
            this.buttonViewLog.Click += new System.EventHandler(this.buttonViewLog_Click);
            // 
            // textStatus
            // 
            this.textStatus.Location = new System.Drawing.Point(114, 333);
            this.textStatus.Name = "textStatus";
            this.textStatus.ReadOnly = true;
            this.textStatus.Size = new System.Drawing.Size(367, 20);
            this.textStatus.TabIndex = 8;
            // 
            // loadingCircle
            // 
            this.loadingCircle.Active = false;
            this.loadingCircle.Color = System.Drawing.Color.DarkGreen;
            this.loadingCircle.InnerCircleRadius = 5;
            this.loadingCircle.Location = new System.Drawing.Point(14, 332);
            this.loadingCircle.Name = "loadingCircle";
            this.loadingCircle.NumberSpoke = 12;
            this.loadingCircle.OuterCircleRadius = 11;
            this.loadingCircle.RotationSpeed = 100;
            this.loadingCircle.Size = new System.Drawing.Size(75, 23);
            this.loadingCircle.SpokeThickness = 2;
            this.loadingCircle.StylePreset = MRG.Controls.UI.LoadingCircle.StylePresets.MacOSX;
            this.loadingCircle.TabIndex = 9;
            this.loadingCircle.Text = "loadingCircle1";
            // 
            // tab
            // 
            this.tab.Controls.Add(this.tabBackupDetails);
            this.tab.Controls.Add(this.tabSchedule);
            this.tab.Controls.Add(this.tabDatabases);
            this.tab.Controls.Add(this.tabAlertEmail);
            this.tab.Location = new System.Drawing.Point(12, 13);
            this.tab.Name = "tab";
            this.tab.SelectedIndex = 0;
            this.tab.Size = new System.Drawing.Size(635, 300);
            this.tab.TabIndex = 11;
            // 
            // tabBackupDetails
            // 
            this.tabBackupDetails.Controls.Add(this.groupBox2);
            this.tabBackupDetails.Location = new System.Drawing.Point(4, 22);
            this.tabBackupDetails.Name = "tabBackupDetails";
            this.tabBackupDetails.Padding = new System.Windows.Forms.Padding(3);
            this.tabBackupDetails.Size = new System.Drawing.Size(627, 274);
            this.tabBackupDetails.TabIndex = 1;
            this.tabBackupDetails.Text = "Backup Details";
            this.tabBackupDetails.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.labelBackupLogs);
            this.groupBox2.Controls.Add(this.checkBackupLogs);
            this.groupBox2.Controls.Add(this.labelVerify);
            this.groupBox2.Controls.Add(this.checkShrink);
            this.groupBox2.Controls.Add(this.checkUpdateStatistics);
            this.groupBox2.Controls.Add(this.checkIntegrity);
            this.groupBox2.Controls.Add(this.checkVerify);
            this.groupBox2.Controls.Add(this.checkUseEventLog);
            this.groupBox2.Controls.Add(this.textLogPath);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.numFreeSpace);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.numDaysToKeep);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.buttonBrowseBackupPath);
            this.groupBox2.Controls.Add(this.textBackupPath);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Location = new System.Drawing.Point(20, 20);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(577, 237);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            // 
            // labelVerify
            // 
            this.labelVerify.AutoSize = true;
            this.labelVerify.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.labelVerify.Location = new System.Drawing.Point(188, 197);
            this.labelVerify.Name = "labelVerify";
            this.labelVerify.Size = new System.Drawing.Size(260, 13);
            this.labelVerify.TabIndex = 16;
            this.labelVerify.Text = "Verify option requires sysadmin or dbcreate server role";
            this.labelVerify.Visible = false;
            // 
            // checkShrink
            // 
            this.checkShrink.AutoSize = true;
            this.checkShrink.Location = new System.Drawing.Point(515, 167);
            this.checkShrink.Name = "checkShrink";
            this.checkShrink.Size = new System.Drawing.Size(56, 17);
            this.checkShrink.TabIndex = 15;
            this.checkShrink.Text = "Shrink";
            this.checkShrink.UseVisualStyleBackColor = true;
            // 
            // checkUpdateStatistics
            // 
            this.checkUpdateStatistics.AutoSize = true;
            this.checkUpdateStatistics.Location = new System.Drawing.Point(385, 167);
            this.checkUpdateStatistics.Name = "checkUpdateStatistics";
            this.checkUpdateStatistics.Size = new System.Drawing.Size(106, 17);
            this.checkUpdateStatistics.TabIndex = 14;
            this.checkUpdateStatistics.Text = "Update Statistics";
            this.checkUpdateStatistics.UseVisualStyleBackColor = true;
            // 
            // checkIntegrity
            // 
            this.checkIntegrity.AutoSize = true;
            this.checkIntegrity.Location = new System.Drawing.Point(264, 167);
            this.checkIntegrity.Name = "checkIntegrity";
            this.checkIntegrity.Size = new System.Drawing.Size(97, 17);
            this.checkIntegrity.TabIndex = 13;
            this.checkIntegrity.Text = "Integrity Check";
            this.checkIntegrity.UseVisualStyleBackColor = true;
            // 
            // checkVerify
            // 
            this.checkVerify.AutoSize = true;
            this.checkVerify.Location = new System.Drawing.Point(188, 167);
            this.checkVerify.Name = "checkVerify";
            this.checkVerify.Size = new System.Drawing.Size(52, 17);
            this.checkVerify.TabIndex = 12;
            this.checkVerify.Text = "Verify";
            this.checkVerify.UseVisualStyleBackColor = true;
            // 
            // checkUseEventLog
            // 
            this.checkUseEventLog.AutoSize = true;
            this.checkUseEventLog.Location = new System.Drawing.Point(10, 93);
            this.checkUseEventLog.Name = "checkUseEventLog";
            this.checkUseEventLog.Size = new System.Drawing.Size(126, 17);
            this.checkUseEventLog.TabIndex = 11;
            this.checkUseEventLog.Text = "Log to the Event Log";
            this.checkUseEventLog.UseVisualStyleBackColor = true;
            this.checkUseEventLog.CheckedChanged += new System.EventHandler(this.checkUseEventLog_CheckedChanged);
            // 
            // textLogPath
            // 
            this.textLogPath.Location = new System.Drawing.Point(87, 129);
            this.textLogPath.Name = "textLogPath";
            this.textLogPath.ReadOnly = true;
            this.textLogPath.Size = new System.Drawing.Size(484, 20);
            this.textLogPath.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 133);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Log File Path";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(528, 67);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(43, 13);
            this.label8.TabIndex = 7;
            this.label8.Text = "percent";
            // 
            // numFreeSpace
            // 
            this.numFreeSpace.Location = new System.Drawing.Point(445, 63);
            this.numFreeSpace.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numFreeSpace.Name = "numFreeSpace";
            this.numFreeSpace.Size = new System.Drawing.Size(64, 20);
            this.numFreeSpace.TabIndex = 6;
            this.numFreeSpace.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numFreeSpace.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(243, 67);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(184, 13);
            this.label7.TabIndex = 5;
            this.label7.Text = "Alert when free disk space falls below";
            // 
            // numDaysToKeep
            // 
            this.numDaysToKeep.Location = new System.Drawing.Point(163, 63);
            this.numDaysToKeep.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numDaysToKeep.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDaysToKeep.Name = "numDaysToKeep";
            this.numDaysToKeep.Size = new System.Drawing.Size(59, 20);
            this.numDaysToKeep.TabIndex = 4;
            this.numDaysToKeep.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numDaysToKeep.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(30, 67);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(114, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "Days to keep backups";
            // 
            // buttonBrowseBackupPath
            // 
            this.buttonBrowseBackupPath.Location = new System.Drawing.Point(550, 34);
            this.buttonBrowseBackupPath.Name = "buttonBrowseBackupPath";
            this.buttonBrowseBackupPath.Size = new System.Drawing.Size(21, 23);
            this.buttonBrowseBackupPath.TabIndex = 2;
            this.buttonBrowseBackupPath.Text = "...";
            this.buttonBrowseBackupPath.UseVisualStyleBackColor = true;
            this.buttonBrowseBackupPath.Click += new System.EventHandler(this.buttonBrowseBackupPath_Click);
            // 
            // textBackupPath
            // 
            this.textBackupPath.Location = new System.Drawing.Point(87, 35);
            this.textBackupPath.Name = "textBackupPath";
            this.textBackupPath.ReadOnly = true;
            this.textBackupPath.Size = new System.Drawing.Size(449, 20);
            this.textBackupPath.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(7, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 29);
            this.label5.TabIndex = 0;
            this.label5.Text = "Path for Backup Files";
            // 
            // tabSchedule
            // 
            this.tabSchedule.Controls.Add(this.groupBox5);
            this.tabSchedule.Location = new System.Drawing.Point(4, 22);
            this.tabSchedule.Name = "tabSchedule";
            this.tabSchedule.Size = new System.Drawing.Size(627, 274);
            this.tabSchedule.TabIndex = 2;
            this.tabSchedule.Text = "Schedule";
            this.tabSchedule.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.buttonCheckSchedule);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.dtTime);
            this.groupBox5.Controls.Add(this.comboDay);
            this.groupBox5.Controls.Add(this.comboFrequency);
            this.groupBox5.Location = new System.Drawing.Point(20, 20);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(577, 53);
            this.groupBox5.TabIndex = 11;
            this.groupBox5.TabStop = false;
            // 
            // buttonCheckSchedule
            // 
            this.buttonCheckSchedule.Location = new System.Drawing.Point(484, 15);
            this.buttonCheckSchedule.Name = "buttonCheckSchedule";
            this.buttonCheckSchedule.Size = new System.Drawing.Size(75, 23);
            this.buttonCheckSchedule.TabIndex = 6;
            this.buttonCheckSchedule.Text = "Check";
            this.buttonCheckSchedule.UseVisualStyleBackColor = true;
            this.buttonCheckSchedule.Click += new System.EventHandler(this.buttonCheckSchedule_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(351, 20);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(30, 13);
            this.label19.TabIndex = 5;
            this.label19.Text = "Time";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(196, 20);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(26, 13);
            this.label18.TabIndex = 4;
            this.label18.Text = "Day";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(18, 20);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(57, 13);
            this.label17.TabIndex = 3;
            this.label17.Text = "Frequency";
            // 
            // dtTime
            // 
            this.dtTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtTime.Location = new System.Drawing.Point(387, 16);
            this.dtTime.Name = "dtTime";
            this.dtTime.Size = new System.Drawing.Size(89, 20);
            this.dtTime.TabIndex = 2;
            // 
            // comboDay
            // 
            this.comboDay.FormattingEnabled = true;
            this.comboDay.Location = new System.Drawing.Point(231, 16);
            this.comboDay.Name = "comboDay";
            this.comboDay.Size = new System.Drawing.Size(104, 21);
            this.comboDay.TabIndex = 1;
            // 
            // comboFrequency
            // 
            this.comboFrequency.FormattingEnabled = true;
            this.comboFrequency.Location = new System.Drawing.Point(81, 16);
            this.comboFrequency.Name = "comboFrequency";
            this.comboFrequency.Size = new System.Drawing.Size(104, 21);
            this.comboFrequency.TabIndex = 0;
            this.comboFrequency.SelectedIndexChanged += new System.EventHandler(this.comboFrequency_SelectedIndexChanged);
            // 
            // tabDatabases
            // 
            this.tabDatabases.Controls.Add(this.groupBox3);
            this.tabDatabases.Location = new System.Drawing.Point(4, 22);
            this.tabDatabases.Name = "tabDatabases";
            this.tabDatabases.Size = new System.Drawing.Size(627, 274);
            this.tabDatabases.TabIndex = 3;
            this.tabDatabases.Text = "Selected Databases";
            this.tabDatabases.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.listSelectedDatabases);
            this.groupBox3.Controls.Add(this.buttonRemove);
            this.groupBox3.Controls.Add(this.buttonAdd);
            this.groupBox3.Controls.Add(this.listDatabases);
            this.groupBox3.Location = new System.Drawing.Point(20, 20);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(583, 142);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(351, 13);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(109, 13);
            this.label15.TabIndex = 5;
            this.label15.Text = "Databases to backup";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(21, 13);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(58, 13);
            this.label14.TabIndex = 4;
            this.label14.Text = "Databases";
            // 
            // listSelectedDatabases
            // 
            this.listSelectedDatabases.FormattingEnabled = true;
            this.listSelectedDatabases.Location = new System.Drawing.Point(354, 32);
            this.listSelectedDatabases.Name = "listSelectedDatabases";
            this.listSelectedDatabases.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.listSelectedDatabases.Size = new System.Drawing.Size(196, 95);
            this.listSelectedDatabases.TabIndex = 3;
            // 
            // buttonRemove
            // 
            this.buttonRemove.Location = new System.Drawing.Point(247, 61);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(75, 23);
            this.buttonRemove.TabIndex = 2;
            this.buttonRemove.Text = "<<";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(247, 32);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd.TabIndex = 1;
            this.buttonAdd.Text = ">>";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // listDatabases
            // 
            this.listDatabases.FormattingEnabled = true;
            this.listDatabases.Location = new System.Drawing.Point(21, 32);
            this.listDatabases.Name = "listDatabases";
            this.listDatabases.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.listDatabases.Size = new System.Drawing.Size(196, 95);
            this.listDatabases.TabIndex = 0;
            // 
            // tabAlertEmail
            // 
            this.tabAlertEmail.Controls.Add(this.groupBox4);
            this.tabAlertEmail.Location = new System.Drawing.Point(4, 22);
            this.tabAlertEmail.Name = "tabAlertEmail";
            this.tabAlertEmail.Size = new System.Drawing.Size(627, 274);
            this.tabAlertEmail.TabIndex = 4;
            this.tabAlertEmail.Text = "Alert Email Configuration";
            this.tabAlertEmail.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.numSmtpPort);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.textAddressToAdd);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.buttonDeleteAddress);
            this.groupBox4.Controls.Add(this.buttonAddAddress);
            this.groupBox4.Controls.Add(this.textSmtpPassword);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.textSmtpLogin);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.textSmtpServer);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.textSenderAddress);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.listAlertEmailAddresses);
            this.groupBox4.Location = new System.Drawing.Point(20, 20);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(577, 227);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            // 
            // numSmtpPort
            // 
            this.numSmtpPort.Location = new System.Drawing.Point(354, 123);
            this.numSmtpPort.Maximum = new decimal(new int[] {
            9000,
            0,
            0,
            0});
            this.numSmtpPort.Name = "numSmtpPort";
            this.numSmtpPort.Size = new System.Drawing.Size(61, 20);
            this.numSmtpPort.TabIndex = 14;
            this.numSmtpPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(247, 127);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(59, 13);
            this.label16.TabIndex = 13;
            this.label16.Text = "SMTP Port";
            // 
            // textAddressToAdd
            // 
            this.textAddressToAdd.Location = new System.Drawing.Point(21, 186);
            this.textAddressToAdd.Name = "textAddressToAdd";
            this.textAddressToAdd.Size = new System.Drawing.Size(189, 20);
            this.textAddressToAdd.TabIndex = 12;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(21, 170);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(79, 13);
            this.label13.TabIndex = 11;
            this.label13.Text = "Address to Add";
            // 
            // buttonDeleteAddress
            // 
            this.buttonDeleteAddress.Location = new System.Drawing.Point(135, 130);
            this.buttonDeleteAddress.Name = "buttonDeleteAddress";
            this.buttonDeleteAddress.Size = new System.Drawing.Size(75, 23);
            this.buttonDeleteAddress.TabIndex = 10;
            this.buttonDeleteAddress.Text = "Delete";
            this.buttonDeleteAddress.UseVisualStyleBackColor = true;
            this.buttonDeleteAddress.Click += new System.EventHandler(this.buttonDeleteAddress_Click);
            // 
            // buttonAddAddress
            // 
            this.buttonAddAddress.Location = new System.Drawing.Point(21, 130);
            this.buttonAddAddress.Name = "buttonAddAddress";
            this.buttonAddAddress.Size = new System.Drawing.Size(75, 23);
            this.buttonAddAddress.TabIndex = 9;
            this.buttonAddAddress.Text = "Add";
            this.buttonAddAddress.UseVisualStyleBackColor = true;
            this.buttonAddAddress.Click += new System.EventHandler(this.buttonAddAddress_Click);
            // 
            // textSmtpPassword
            // 
            this.textSmtpPassword.Location = new System.Drawing.Point(354, 96);
            this.textSmtpPassword.Name = "textSmtpPassword";
            this.textSmtpPassword.Size = new System.Drawing.Size(196, 20);
            this.textSmtpPassword.TabIndex = 8;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(247, 100);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(86, 13);
            this.label12.TabIndex = 7;
            this.label12.Text = "SMTP Password";
            // 
            // textSmtpLogin
            // 
            this.textSmtpLogin.Location = new System.Drawing.Point(354, 70);
            this.textSmtpLogin.Name = "textSmtpLogin";
            this.textSmtpLogin.Size = new System.Drawing.Size(196, 20);
            this.textSmtpLogin.TabIndex = 6;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(247, 74);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(66, 13);
            this.label11.TabIndex = 5;
            this.label11.Text = "SMTP Login";
            // 
            // textSmtpServer
            // 
            this.textSmtpServer.Location = new System.Drawing.Point(354, 43);
            this.textSmtpServer.Name = "textSmtpServer";
            this.textSmtpServer.Size = new System.Drawing.Size(196, 20);
            this.textSmtpServer.TabIndex = 4;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(247, 47);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(71, 13);
            this.label10.TabIndex = 3;
            this.label10.Text = "SMTP Server";
            // 
            // textSenderAddress
            // 
            this.textSenderAddress.Location = new System.Drawing.Point(354, 16);
            this.textSenderAddress.Name = "textSenderAddress";
            this.textSenderAddress.Size = new System.Drawing.Size(196, 20);
            this.textSenderAddress.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(247, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(82, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "Sender Address";
            // 
            // listAlertEmailAddresses
            // 
            this.listAlertEmailAddresses.FormattingEnabled = true;
            this.listAlertEmailAddresses.Location = new System.Drawing.Point(21, 19);
            this.listAlertEmailAddresses.Name = "listAlertEmailAddresses";
            this.listAlertEmailAddresses.Size = new System.Drawing.Size(189, 95);
            this.listAlertEmailAddresses.TabIndex = 0;
            // 
            // checkBackupLogs
            // 
            this.checkBackupLogs.AutoSize = true;
            this.checkBackupLogs.Location = new System.Drawing.Point(10, 167);
            this.checkBackupLogs.Name = "checkBackupLogs";
            this.checkBackupLogs.Size = new System.Drawing.Size(154, 17);
            this.checkBackupLogs.TabIndex = 17;
            this.checkBackupLogs.Text = "Truncate Transaction Logs";
            this.checkBackupLogs.UseVisualStyleBackColor = true;
            // 
            // labelBackupLogs
            // 
            this.labelBackupLogs.AutoSize = true;
            this.labelBackupLogs.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.labelBackupLogs.Location = new System.Drawing.Point(5, 197);
            this.labelBackupLogs.Name = "labelBackupLogs";
            this.labelBackupLogs.Size = new System.Drawing.Size(177, 13);
            this.labelBackupLogs.TabIndex = 18;
            this.labelBackupLogs.Text = "Database Recovery model is Simple";
            this.labelBackupLogs.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(37, 113);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "or";
            // 
            // FormPlan
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(669, 408);
            this.Controls.Add(this.tab);
            this.Controls.Add(this.loadingCircle);
            this.Controls.Add(this.textStatus);
            this.Controls.Add(this.buttonViewLog);
            this.Controls.Add(this.buttonExecute);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormPlan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Plan Configuration";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FormPlan_KeyUp);
            this.tab.ResumeLayout(false);
            this.tabBackupDetails.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFreeSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDaysToKeep)).EndInit();
            this.tabSchedule.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabDatabases.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabAlertEmail.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSmtpPort)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.Button buttonExecute;
        private System.Windows.Forms.Button buttonViewLog;
        private System.Windows.Forms.TextBox textStatus;
        private MRG.Controls.UI.LoadingCircle loadingCircle;
        private System.Windows.Forms.TabControl tab;
        private System.Windows.Forms.TabPage tabBackupDetails;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkShrink;
        private System.Windows.Forms.CheckBox checkUpdateStatistics;
        private System.Windows.Forms.CheckBox checkIntegrity;
        private System.Windows.Forms.CheckBox checkVerify;
        private System.Windows.Forms.CheckBox checkUseEventLog;
        private System.Windows.Forms.TextBox textLogPath;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numFreeSpace;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numDaysToKeep;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button buttonBrowseBackupPath;
        private System.Windows.Forms.TextBox textBackupPath;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TabPage tabSchedule;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button buttonCheckSchedule;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.DateTimePicker dtTime;
        private System.Windows.Forms.ComboBox comboDay;
        private System.Windows.Forms.ComboBox comboFrequency;
        private System.Windows.Forms.TabPage tabDatabases;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ListBox listSelectedDatabases;
        private System.Windows.Forms.Button buttonRemove;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.ListBox listDatabases;
        private System.Windows.Forms.TabPage tabAlertEmail;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.NumericUpDown numSmtpPort;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textAddressToAdd;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button buttonDeleteAddress;
        private System.Windows.Forms.Button buttonAddAddress;
        private System.Windows.Forms.TextBox textSmtpPassword;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textSmtpLogin;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textSmtpServer;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textSenderAddress;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ListBox listAlertEmailAddresses;
        private System.Windows.Forms.Label labelVerify;
        private System.Windows.Forms.CheckBox checkBackupLogs;
        private System.Windows.Forms.Label labelBackupLogs;
        private System.Windows.Forms.Label label1;
    }
}
