using Talratix.Utilities;

namespace DalroVex
{
	partial class FormMain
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

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.textPath = new System.Windows.Forms.TextBox();
			this.buttonOpenConfigFile = new System.Windows.Forms.Button();
			this.gridSystems = new System.Windows.Forms.DataGridView();
			this.Prefix = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.buttonNewSystem = new System.Windows.Forms.Button();
			this.buttonEditSystem = new System.Windows.Forms.Button();
			this.buttonExit = new System.Windows.Forms.Button();
			this.buttonDeleteSystem = new System.Windows.Forms.Button();
			this.buttonTestSystem = new System.Windows.Forms.Button();
			this.buttonHelp = new System.Windows.Forms.Button();
			this.buttonNewConfigFile = new System.Windows.Forms.Button();
			this.tabControlConfig = new System.Windows.Forms.TabControl();
			this.tabPageTalratixSystems = new System.Windows.Forms.TabPage();
			this.tabPageLogging = new System.Windows.Forms.TabPage();
			this.numericUpDownArchiveFiles = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownMaxFileSize = new System.Windows.Forms.NumericUpDown();
			this.buttonLoggingSave = new System.Windows.Forms.Button();
			this.label7 = new System.Windows.Forms.Label();
			this.checkBoxDebugLogging = new System.Windows.Forms.CheckBox();
			this.label8 = new System.Windows.Forms.Label();
			this.tabPageSruPusher = new System.Windows.Forms.TabPage();
			this.comboBoxSruPusherPrefix = new System.Windows.Forms.ComboBox();
			this.buttonSruPusherService = new System.Windows.Forms.Button();
			this.buttonSruPusherSave = new System.Windows.Forms.Button();
			this.textBoxSruPusherLocation = new System.Windows.Forms.TextBox();
			this.labelSruPusherLocationCode = new System.Windows.Forms.Label();
			this.labelSruPusherDatabasePrefix = new System.Windows.Forms.Label();
			this.scheduleConfigEditSruPusher = new Talratix.Controls.ScheduleConfigEdit();
			this.tabPageVDXEmail = new System.Windows.Forms.TabPage();
			this.comboBoxVDXEmailUser = new System.Windows.Forms.ComboBox();
			this.comboBoxVDXPrefix = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.buttonVDXEmailService = new System.Windows.Forms.Button();
			this.buttonVDXEmailSave = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.scheduleConfigEditVDXEmail = new Talratix.Controls.ScheduleConfigEdit();
			this.tabPageDebtCollection = new System.Windows.Forms.TabPage();
			this.label12 = new System.Windows.Forms.Label();
			this.numericUpDownQueryTimeout = new System.Windows.Forms.NumericUpDown();
			this.buttonDebtCollectionSave = new System.Windows.Forms.Button();
			this.comboBoxDebtCollectionPrefix = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.tabPageSIP2Server = new System.Windows.Forms.TabPage();
			this.buttonSIP2Service = new System.Windows.Forms.Button();
			this.numericUpDownThreads = new System.Windows.Forms.NumericUpDown();
			this.label9 = new System.Windows.Forms.Label();
			this.numericUpDownPortNumber = new System.Windows.Forms.NumericUpDown();
			this.label6 = new System.Windows.Forms.Label();
			this.buttonSIP2ServerSave = new System.Windows.Forms.Button();
			this.comboBoxSIP2ServerPrefix = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.tabPageOPEN = new System.Windows.Forms.TabPage();
			this.comboBoxOPENUser = new System.Windows.Forms.ComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.buttonOPENSave = new System.Windows.Forms.Button();
			this.comboBoxOPENPrefix = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.numericUpDownOPENQueryTimeout = new System.Windows.Forms.NumericUpDown();
			((System.ComponentModel.ISupportInitialize)(this.gridSystems)).BeginInit();
			this.tabControlConfig.SuspendLayout();
			this.tabPageTalratixSystems.SuspendLayout();
			this.tabPageLogging.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownArchiveFiles)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxFileSize)).BeginInit();
			this.tabPageSruPusher.SuspendLayout();
			this.tabPageVDXEmail.SuspendLayout();
			this.tabPageDebtCollection.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownQueryTimeout)).BeginInit();
			this.tabPageSIP2Server.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownThreads)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownPortNumber)).BeginInit();
			this.tabPageOPEN.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownOPENQueryTimeout)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(13, 22);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(88, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Configuration File";
			// 
			// textPath
			// 
			this.textPath.Location = new System.Drawing.Point(107, 18);
			this.textPath.Name = "textPath";
			this.textPath.ReadOnly = true;
			this.textPath.Size = new System.Drawing.Size(368, 20);
			this.textPath.TabIndex = 1;
			// 
			// buttonOpenConfigFile
			// 
			this.buttonOpenConfigFile.Location = new System.Drawing.Point(562, 17);
			this.buttonOpenConfigFile.Name = "buttonOpenConfigFile";
			this.buttonOpenConfigFile.Size = new System.Drawing.Size(75, 23);
			this.buttonOpenConfigFile.TabIndex = 3;
			this.buttonOpenConfigFile.Text = "Open";
			this.buttonOpenConfigFile.UseVisualStyleBackColor = true;
			this.buttonOpenConfigFile.Click += new System.EventHandler(this.buttonOpenConfigFile_Click);
			// 
			// gridSystems
			// 
			this.gridSystems.AllowUserToAddRows = false;
			this.gridSystems.AllowUserToDeleteRows = false;
			this.gridSystems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridSystems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Prefix,
			this.Description});
			this.gridSystems.Location = new System.Drawing.Point(6, 6);
			this.gridSystems.MultiSelect = false;
			this.gridSystems.Name = "gridSystems";
			this.gridSystems.RowHeadersVisible = false;
			this.gridSystems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.gridSystems.Size = new System.Drawing.Size(501, 318);
			this.gridSystems.TabIndex = 0;
			this.gridSystems.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridSystems_CellDoubleClick);
			// 
			// Prefix
			// 
			this.Prefix.HeaderText = "Prefix";
			this.Prefix.Name = "Prefix";
			this.Prefix.ReadOnly = true;
			// 
			// Description
			// 
			this.Description.HeaderText = "Description";
			this.Description.Name = "Description";
			this.Description.ReadOnly = true;
			// 
			// buttonNewSystem
			// 
			this.buttonNewSystem.Location = new System.Drawing.Point(525, 6);
			this.buttonNewSystem.Name = "buttonNewSystem";
			this.buttonNewSystem.Size = new System.Drawing.Size(75, 23);
			this.buttonNewSystem.TabIndex = 1;
			this.buttonNewSystem.Text = "New";
			this.buttonNewSystem.UseVisualStyleBackColor = true;
			this.buttonNewSystem.Click += new System.EventHandler(this.buttonNewSystem_Click);
			// 
			// buttonEditSystem
			// 
			this.buttonEditSystem.Location = new System.Drawing.Point(525, 36);
			this.buttonEditSystem.Name = "buttonEditSystem";
			this.buttonEditSystem.Size = new System.Drawing.Size(75, 23);
			this.buttonEditSystem.TabIndex = 2;
			this.buttonEditSystem.Text = "Edit";
			this.buttonEditSystem.UseVisualStyleBackColor = true;
			this.buttonEditSystem.Click += new System.EventHandler(this.buttonEditSystem_Click);
			// 
			// buttonExit
			// 
			this.buttonExit.Location = new System.Drawing.Point(566, 411);
			this.buttonExit.Name = "buttonExit";
			this.buttonExit.Size = new System.Drawing.Size(75, 23);
			this.buttonExit.TabIndex = 5;
			this.buttonExit.Text = "Exit";
			this.buttonExit.UseVisualStyleBackColor = true;
			this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
			// 
			// buttonDeleteSystem
			// 
			this.buttonDeleteSystem.Location = new System.Drawing.Point(525, 65);
			this.buttonDeleteSystem.Name = "buttonDeleteSystem";
			this.buttonDeleteSystem.Size = new System.Drawing.Size(75, 23);
			this.buttonDeleteSystem.TabIndex = 3;
			this.buttonDeleteSystem.Text = "Delete";
			this.buttonDeleteSystem.UseVisualStyleBackColor = true;
			this.buttonDeleteSystem.Click += new System.EventHandler(this.buttonDeleteSystem_Click);
			// 
			// buttonTestSystem
			// 
			this.buttonTestSystem.Location = new System.Drawing.Point(525, 94);
			this.buttonTestSystem.Name = "buttonTestSystem";
			this.buttonTestSystem.Size = new System.Drawing.Size(75, 23);
			this.buttonTestSystem.TabIndex = 4;
			this.buttonTestSystem.Text = "Test";
			this.buttonTestSystem.UseVisualStyleBackColor = true;
			this.buttonTestSystem.Click += new System.EventHandler(this.buttonTestSystem_Click);
			// 
			// buttonHelp
			// 
			this.buttonHelp.Location = new System.Drawing.Point(485, 411);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new System.Drawing.Size(75, 23);
			this.buttonHelp.TabIndex = 5;
			this.buttonHelp.Text = "Help";
			this.buttonHelp.UseVisualStyleBackColor = true;
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// buttonNewConfigFile
			// 
			this.buttonNewConfigFile.Location = new System.Drawing.Point(481, 17);
			this.buttonNewConfigFile.Name = "buttonNewConfigFile";
			this.buttonNewConfigFile.Size = new System.Drawing.Size(75, 23);
			this.buttonNewConfigFile.TabIndex = 2;
			this.buttonNewConfigFile.Text = "New";
			this.buttonNewConfigFile.UseVisualStyleBackColor = true;
			this.buttonNewConfigFile.Click += new System.EventHandler(this.buttonNewConfigFile_Click);
			// 
			// tabControlConfig
			// 
			this.tabControlConfig.Controls.Add(this.tabPageTalratixSystems);
			this.tabControlConfig.Controls.Add(this.tabPageLogging);
			this.tabControlConfig.Controls.Add(this.tabPageSruPusher);
			this.tabControlConfig.Controls.Add(this.tabPageVDXEmail);
			this.tabControlConfig.Controls.Add(this.tabPageDebtCollection);
			this.tabControlConfig.Controls.Add(this.tabPageSIP2Server);
			this.tabControlConfig.Controls.Add(this.tabPageOPEN);
			this.tabControlConfig.Enabled = false;
			this.tabControlConfig.Location = new System.Drawing.Point(16, 46);
			this.tabControlConfig.Name = "tabControlConfig";
			this.tabControlConfig.SelectedIndex = 0;
			this.tabControlConfig.Size = new System.Drawing.Size(625, 356);
			this.tabControlConfig.TabIndex = 4;
			// 
			// tabPageTalratixSystems
			// 
			this.tabPageTalratixSystems.Controls.Add(this.gridSystems);
			this.tabPageTalratixSystems.Controls.Add(this.buttonNewSystem);
			this.tabPageTalratixSystems.Controls.Add(this.buttonTestSystem);
			this.tabPageTalratixSystems.Controls.Add(this.buttonEditSystem);
			this.tabPageTalratixSystems.Controls.Add(this.buttonDeleteSystem);
			this.tabPageTalratixSystems.Location = new System.Drawing.Point(4, 22);
			this.tabPageTalratixSystems.Name = "tabPageTalratixSystems";
			this.tabPageTalratixSystems.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageTalratixSystems.Size = new System.Drawing.Size(617, 330);
			this.tabPageTalratixSystems.TabIndex = 0;
			this.tabPageTalratixSystems.Text = "Talratix Systems";
			this.tabPageTalratixSystems.UseVisualStyleBackColor = true;
			// 
			// tabPageLogging
			// 
			this.tabPageLogging.Controls.Add(this.numericUpDownArchiveFiles);
			this.tabPageLogging.Controls.Add(this.numericUpDownMaxFileSize);
			this.tabPageLogging.Controls.Add(this.buttonLoggingSave);
			this.tabPageLogging.Controls.Add(this.label7);
			this.tabPageLogging.Controls.Add(this.checkBoxDebugLogging);
			this.tabPageLogging.Controls.Add(this.label8);
			this.tabPageLogging.Location = new System.Drawing.Point(4, 22);
			this.tabPageLogging.Name = "tabPageLogging";
			this.tabPageLogging.Size = new System.Drawing.Size(617, 330);
			this.tabPageLogging.TabIndex = 5;
			this.tabPageLogging.Text = "Logging";
			this.tabPageLogging.UseVisualStyleBackColor = true;
			// 
			// numericUpDownArchiveFiles
			// 
			this.numericUpDownArchiveFiles.Location = new System.Drawing.Point(429, 54);
			this.numericUpDownArchiveFiles.Maximum = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.numericUpDownArchiveFiles.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numericUpDownArchiveFiles.Name = "numericUpDownArchiveFiles";
			this.numericUpDownArchiveFiles.Size = new System.Drawing.Size(36, 20);
			this.numericUpDownArchiveFiles.TabIndex = 12;
			this.numericUpDownArchiveFiles.Value = new decimal(new int[] {
			10,
			0,
			0,
			0});
			// 
			// numericUpDownMaxFileSize
			// 
			this.numericUpDownMaxFileSize.Location = new System.Drawing.Point(201, 54);
			this.numericUpDownMaxFileSize.Maximum = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.numericUpDownMaxFileSize.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numericUpDownMaxFileSize.Name = "numericUpDownMaxFileSize";
			this.numericUpDownMaxFileSize.Size = new System.Drawing.Size(36, 20);
			this.numericUpDownMaxFileSize.TabIndex = 11;
			this.numericUpDownMaxFileSize.Value = new decimal(new int[] {
			10,
			0,
			0,
			0});
			// 
			// buttonLoggingSave
			// 
			this.buttonLoggingSave.Location = new System.Drawing.Point(452, 301);
			this.buttonLoggingSave.Name = "buttonLoggingSave";
			this.buttonLoggingSave.Size = new System.Drawing.Size(75, 23);
			this.buttonLoggingSave.TabIndex = 10;
			this.buttonLoggingSave.Text = "Save";
			this.buttonLoggingSave.UseVisualStyleBackColor = true;
			this.buttonLoggingSave.Click += new System.EventHandler(this.buttonLoggingSave_Click);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(32, 56);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(149, 13);
			this.label7.TabIndex = 6;
			this.label7.Text = "Maximum log file size (MBytes)";
			// 
			// checkBoxDebugLogging
			// 
			this.checkBoxDebugLogging.AutoSize = true;
			this.checkBoxDebugLogging.Location = new System.Drawing.Point(35, 24);
			this.checkBoxDebugLogging.Name = "checkBoxDebugLogging";
			this.checkBoxDebugLogging.Size = new System.Drawing.Size(141, 17);
			this.checkBoxDebugLogging.TabIndex = 5;
			this.checkBoxDebugLogging.Text = "Debug Logging Enabled";
			this.checkBoxDebugLogging.UseVisualStyleBackColor = true;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(273, 56);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(138, 13);
			this.label8.TabIndex = 8;
			this.label8.Text = "Number of archived log files";
			// 
			// tabPageSruPusher
			// 
			this.tabPageSruPusher.Controls.Add(this.comboBoxSruPusherPrefix);
			this.tabPageSruPusher.Controls.Add(this.buttonSruPusherService);
			this.tabPageSruPusher.Controls.Add(this.buttonSruPusherSave);
			this.tabPageSruPusher.Controls.Add(this.textBoxSruPusherLocation);
			this.tabPageSruPusher.Controls.Add(this.labelSruPusherLocationCode);
			this.tabPageSruPusher.Controls.Add(this.labelSruPusherDatabasePrefix);
			this.tabPageSruPusher.Controls.Add(this.scheduleConfigEditSruPusher);
			this.tabPageSruPusher.Location = new System.Drawing.Point(4, 22);
			this.tabPageSruPusher.Name = "tabPageSruPusher";
			this.tabPageSruPusher.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageSruPusher.Size = new System.Drawing.Size(617, 330);
			this.tabPageSruPusher.TabIndex = 1;
			this.tabPageSruPusher.Text = "SRU Pusher";
			this.tabPageSruPusher.UseVisualStyleBackColor = true;
			// 
			// comboBoxSruPusherPrefix
			// 
			this.comboBoxSruPusherPrefix.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSruPusherPrefix.FormattingEnabled = true;
			this.comboBoxSruPusherPrefix.Location = new System.Drawing.Point(99, 16);
			this.comboBoxSruPusherPrefix.Name = "comboBoxSruPusherPrefix";
			this.comboBoxSruPusherPrefix.Size = new System.Drawing.Size(88, 21);
			this.comboBoxSruPusherPrefix.TabIndex = 7;
			// 
			// buttonSruPusherService
			// 
			this.buttonSruPusherService.Location = new System.Drawing.Point(489, 16);
			this.buttonSruPusherService.Name = "buttonSruPusherService";
			this.buttonSruPusherService.Size = new System.Drawing.Size(75, 23);
			this.buttonSruPusherService.TabIndex = 6;
			this.buttonSruPusherService.Text = "Service...";
			this.buttonSruPusherService.UseVisualStyleBackColor = true;
			this.buttonSruPusherService.Click += new System.EventHandler(this.buttonSruPusherService_Click);
			// 
			// buttonSruPusherSave
			// 
			this.buttonSruPusherSave.Location = new System.Drawing.Point(489, 298);
			this.buttonSruPusherSave.Name = "buttonSruPusherSave";
			this.buttonSruPusherSave.Size = new System.Drawing.Size(75, 23);
			this.buttonSruPusherSave.TabIndex = 5;
			this.buttonSruPusherSave.Text = "Save";
			this.buttonSruPusherSave.UseVisualStyleBackColor = true;
			this.buttonSruPusherSave.Click += new System.EventHandler(this.buttonSruPusherSave_Click);
			// 
			// textBoxSruPusherLocation
			// 
			this.textBoxSruPusherLocation.Location = new System.Drawing.Point(346, 15);
			this.textBoxSruPusherLocation.Name = "textBoxSruPusherLocation";
			this.textBoxSruPusherLocation.Size = new System.Drawing.Size(119, 20);
			this.textBoxSruPusherLocation.TabIndex = 3;
			// 
			// labelSruPusherLocationCode
			// 
			this.labelSruPusherLocationCode.AutoSize = true;
			this.labelSruPusherLocationCode.Location = new System.Drawing.Point(193, 19);
			this.labelSruPusherLocationCode.Name = "labelSruPusherLocationCode";
			this.labelSruPusherLocationCode.Size = new System.Drawing.Size(148, 13);
			this.labelSruPusherLocationCode.TabIndex = 2;
			this.labelSruPusherLocationCode.Text = " Parameter Location (optional)";
			// 
			// labelSruPusherDatabasePrefix
			// 
			this.labelSruPusherDatabasePrefix.AutoSize = true;
			this.labelSruPusherDatabasePrefix.Location = new System.Drawing.Point(10, 19);
			this.labelSruPusherDatabasePrefix.Name = "labelSruPusherDatabasePrefix";
			this.labelSruPusherDatabasePrefix.Size = new System.Drawing.Size(82, 13);
			this.labelSruPusherDatabasePrefix.TabIndex = 0;
			this.labelSruPusherDatabasePrefix.Text = "Database Prefix";
			// 
			// scheduleConfigEditSruPusher
			// 
			this.scheduleConfigEditSruPusher.AdvancedEnabled = true;
			this.scheduleConfigEditSruPusher.Caption = "SRU Pusher Schedule";
			this.scheduleConfigEditSruPusher.Day = TalratixDayType.EVERYDAY;
			this.scheduleConfigEditSruPusher.DayInterval = TalratixDayIntervalType.DAYS;
			this.scheduleConfigEditSruPusher.DayIntervalValue = 1;
			this.scheduleConfigEditSruPusher.Frequency = TalratixFrequencyType.DAILY;
			this.scheduleConfigEditSruPusher.Location = new System.Drawing.Point(43, 43);
			this.scheduleConfigEditSruPusher.Name = "scheduleConfigEditSruPusher";
			this.scheduleConfigEditSruPusher.Repeat = default(TalratixRepeatIntervalType);
			this.scheduleConfigEditSruPusher.RepeatValue = 1;
			this.scheduleConfigEditSruPusher.ScheduleEnabled = false;
			this.scheduleConfigEditSruPusher.Size = new System.Drawing.Size(530, 249);
			this.scheduleConfigEditSruPusher.StartDate = new System.DateTime(2010, 8, 6, 15, 38, 58, 250);
			this.scheduleConfigEditSruPusher.TabIndex = 4;
			this.scheduleConfigEditSruPusher.Time = new System.DateTime(2010, 8, 6, 15, 38, 58, 297);
			// 
			// tabPageVDXEmail
			// 
			this.tabPageVDXEmail.Controls.Add(this.comboBoxVDXEmailUser);
			this.tabPageVDXEmail.Controls.Add(this.comboBoxVDXPrefix);
			this.tabPageVDXEmail.Controls.Add(this.label4);
			this.tabPageVDXEmail.Controls.Add(this.buttonVDXEmailService);
			this.tabPageVDXEmail.Controls.Add(this.buttonVDXEmailSave);
			this.tabPageVDXEmail.Controls.Add(this.label2);
			this.tabPageVDXEmail.Controls.Add(this.scheduleConfigEditVDXEmail);
			this.tabPageVDXEmail.Location = new System.Drawing.Point(4, 22);
			this.tabPageVDXEmail.Name = "tabPageVDXEmail";
			this.tabPageVDXEmail.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageVDXEmail.Size = new System.Drawing.Size(617, 330);
			this.tabPageVDXEmail.TabIndex = 2;
			this.tabPageVDXEmail.Text = "VDX Email";
			this.tabPageVDXEmail.UseVisualStyleBackColor = true;
			// 
			// comboBoxVDXEmailUser
			// 
			this.comboBoxVDXEmailUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxVDXEmailUser.FormattingEnabled = true;
			this.comboBoxVDXEmailUser.Location = new System.Drawing.Point(288, 14);
			this.comboBoxVDXEmailUser.Name = "comboBoxVDXEmailUser";
			this.comboBoxVDXEmailUser.Size = new System.Drawing.Size(155, 21);
			this.comboBoxVDXEmailUser.TabIndex = 8;
			// 
			// comboBoxVDXPrefix
			// 
			this.comboBoxVDXPrefix.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxVDXPrefix.FormattingEnabled = true;
			this.comboBoxVDXPrefix.Location = new System.Drawing.Point(99, 16);
			this.comboBoxVDXPrefix.Name = "comboBoxVDXPrefix";
			this.comboBoxVDXPrefix.Size = new System.Drawing.Size(88, 21);
			this.comboBoxVDXPrefix.TabIndex = 7;
			this.comboBoxVDXPrefix.SelectedIndexChanged += new System.EventHandler(this.comboBoxVDXPrefix_SelectedIndexChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(10, 19);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(82, 13);
			this.label4.TabIndex = 6;
			this.label4.Text = "Database Prefix";
			// 
			// buttonVDXEmailService
			// 
			this.buttonVDXEmailService.Location = new System.Drawing.Point(493, 14);
			this.buttonVDXEmailService.Name = "buttonVDXEmailService";
			this.buttonVDXEmailService.Size = new System.Drawing.Size(75, 23);
			this.buttonVDXEmailService.TabIndex = 5;
			this.buttonVDXEmailService.Text = "Service...";
			this.buttonVDXEmailService.UseVisualStyleBackColor = true;
			this.buttonVDXEmailService.Click += new System.EventHandler(this.buttonVDXEmailService_Click);
			// 
			// buttonVDXEmailSave
			// 
			this.buttonVDXEmailSave.Location = new System.Drawing.Point(493, 298);
			this.buttonVDXEmailSave.Name = "buttonVDXEmailSave";
			this.buttonVDXEmailSave.Size = new System.Drawing.Size(75, 23);
			this.buttonVDXEmailSave.TabIndex = 3;
			this.buttonVDXEmailSave.Text = "Save";
			this.buttonVDXEmailSave.UseVisualStyleBackColor = true;
			this.buttonVDXEmailSave.Click += new System.EventHandler(this.buttonVDXEmailSave_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(206, 19);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(76, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Talratix Operator";
			// 
			// scheduleConfigEditVDXEmail
			// 
			this.scheduleConfigEditVDXEmail.AdvancedEnabled = true;
			this.scheduleConfigEditVDXEmail.Caption = "VDX Email Schedule";
			this.scheduleConfigEditVDXEmail.Day = TalratixDayType.EVERYDAY;
			this.scheduleConfigEditVDXEmail.DayInterval = TalratixDayIntervalType.DAYS;
			this.scheduleConfigEditVDXEmail.DayIntervalValue = 1;
			this.scheduleConfigEditVDXEmail.Frequency = TalratixFrequencyType.DAILY;
			this.scheduleConfigEditVDXEmail.Location = new System.Drawing.Point(41, 43);
			this.scheduleConfigEditVDXEmail.Name = "scheduleConfigEditVDXEmail";
			this.scheduleConfigEditVDXEmail.Repeat = default(TalratixRepeatIntervalType);
			this.scheduleConfigEditVDXEmail.RepeatValue = 1;
			this.scheduleConfigEditVDXEmail.ScheduleEnabled = false;
			this.scheduleConfigEditVDXEmail.Size = new System.Drawing.Size(527, 249);
			this.scheduleConfigEditVDXEmail.StartDate = new System.DateTime(2010, 9, 15, 16, 12, 51, 570);
			this.scheduleConfigEditVDXEmail.TabIndex = 0;
			this.scheduleConfigEditVDXEmail.Time = new System.DateTime(2010, 9, 15, 16, 12, 51, 570);
			// 
			// tabPageDebtCollection
			// 
			this.tabPageDebtCollection.Controls.Add(this.label12);
			this.tabPageDebtCollection.Controls.Add(this.numericUpDownQueryTimeout);
			this.tabPageDebtCollection.Controls.Add(this.buttonDebtCollectionSave);
			this.tabPageDebtCollection.Controls.Add(this.comboBoxDebtCollectionPrefix);
			this.tabPageDebtCollection.Controls.Add(this.label3);
			this.tabPageDebtCollection.Location = new System.Drawing.Point(4, 22);
			this.tabPageDebtCollection.Name = "tabPageDebtCollection";
			this.tabPageDebtCollection.Size = new System.Drawing.Size(617, 330);
			this.tabPageDebtCollection.TabIndex = 3;
			this.tabPageDebtCollection.Text = "Debt Collection Service";
			this.tabPageDebtCollection.UseVisualStyleBackColor = true;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(11, 72);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(149, 13);
			this.label12.TabIndex = 72;
			this.label12.Text = "SQL Query Timeout (seconds)";
			// 
			// numericUpDownQueryTimeout
			// 
			this.numericUpDownQueryTimeout.Location = new System.Drawing.Point(166, 69);
			this.numericUpDownQueryTimeout.Maximum = new decimal(new int[] {
			600,
			0,
			0,
			0});
			this.numericUpDownQueryTimeout.Minimum = new decimal(new int[] {
			30,
			0,
			0,
			0});
			this.numericUpDownQueryTimeout.Name = "numericUpDownQueryTimeout";
			this.numericUpDownQueryTimeout.Size = new System.Drawing.Size(47, 20);
			this.numericUpDownQueryTimeout.TabIndex = 71;
			this.numericUpDownQueryTimeout.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericUpDownQueryTimeout.Value = new decimal(new int[] {
			300,
			0,
			0,
			0});
			// 
			// buttonDebtCollectionSave
			// 
			this.buttonDebtCollectionSave.Location = new System.Drawing.Point(452, 301);
			this.buttonDebtCollectionSave.Name = "buttonDebtCollectionSave";
			this.buttonDebtCollectionSave.Size = new System.Drawing.Size(75, 23);
			this.buttonDebtCollectionSave.TabIndex = 2;
			this.buttonDebtCollectionSave.Text = "Save";
			this.buttonDebtCollectionSave.UseVisualStyleBackColor = true;
			this.buttonDebtCollectionSave.Click += new System.EventHandler(this.buttonDebtCollectionSave_Click);
			// 
			// comboBoxDebtCollectionPrefix
			// 
			this.comboBoxDebtCollectionPrefix.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxDebtCollectionPrefix.FormattingEnabled = true;
			this.comboBoxDebtCollectionPrefix.Location = new System.Drawing.Point(99, 16);
			this.comboBoxDebtCollectionPrefix.Name = "comboBoxDebtCollectionPrefix";
			this.comboBoxDebtCollectionPrefix.Size = new System.Drawing.Size(88, 21);
			this.comboBoxDebtCollectionPrefix.TabIndex = 1;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(10, 19);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(82, 13);
			this.label3.TabIndex = 0;
			this.label3.Text = "Database Prefix";
			// 
			// tabPageSIP2Server
			// 
			this.tabPageSIP2Server.Controls.Add(this.buttonSIP2Service);
			this.tabPageSIP2Server.Controls.Add(this.numericUpDownThreads);
			this.tabPageSIP2Server.Controls.Add(this.label9);
			this.tabPageSIP2Server.Controls.Add(this.numericUpDownPortNumber);
			this.tabPageSIP2Server.Controls.Add(this.label6);
			this.tabPageSIP2Server.Controls.Add(this.buttonSIP2ServerSave);
			this.tabPageSIP2Server.Controls.Add(this.comboBoxSIP2ServerPrefix);
			this.tabPageSIP2Server.Controls.Add(this.label5);
			this.tabPageSIP2Server.Location = new System.Drawing.Point(4, 22);
			this.tabPageSIP2Server.Name = "tabPageSIP2Server";
			this.tabPageSIP2Server.Size = new System.Drawing.Size(617, 330);
			this.tabPageSIP2Server.TabIndex = 4;
			this.tabPageSIP2Server.Text = "SIP2 Server";
			this.tabPageSIP2Server.UseVisualStyleBackColor = true;
			// 
			// buttonSIP2Service
			// 
			this.buttonSIP2Service.Location = new System.Drawing.Point(465, 20);
			this.buttonSIP2Service.Name = "buttonSIP2Service";
			this.buttonSIP2Service.Size = new System.Drawing.Size(75, 23);
			this.buttonSIP2Service.TabIndex = 10;
			this.buttonSIP2Service.Text = "Service...";
			this.buttonSIP2Service.UseVisualStyleBackColor = true;
			this.buttonSIP2Service.Click += new System.EventHandler(this.buttonSIP2Service_Click);
			// 
			// numericUpDownThreads
			// 
			this.numericUpDownThreads.Location = new System.Drawing.Point(363, 75);
			this.numericUpDownThreads.Maximum = new decimal(new int[] {
			20,
			0,
			0,
			0});
			this.numericUpDownThreads.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numericUpDownThreads.Name = "numericUpDownThreads";
			this.numericUpDownThreads.Size = new System.Drawing.Size(35, 20);
			this.numericUpDownThreads.TabIndex = 9;
			this.numericUpDownThreads.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numericUpDownThreads.Value = new decimal(new int[] {
			5,
			0,
			0,
			0});
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(138, 77);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(219, 13);
			this.label9.TabIndex = 8;
			this.label9.Text = "Maximum Number of Concurrent connections";
			// 
			// numericUpDownPortNumber
			// 
			this.numericUpDownPortNumber.Location = new System.Drawing.Point(363, 23);
			this.numericUpDownPortNumber.Maximum = new decimal(new int[] {
			7000,
			0,
			0,
			0});
			this.numericUpDownPortNumber.Minimum = new decimal(new int[] {
			1000,
			0,
			0,
			0});
			this.numericUpDownPortNumber.Name = "numericUpDownPortNumber";
			this.numericUpDownPortNumber.Size = new System.Drawing.Size(48, 20);
			this.numericUpDownPortNumber.TabIndex = 7;
			this.numericUpDownPortNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericUpDownPortNumber.Value = new decimal(new int[] {
			6000,
			0,
			0,
			0});
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(291, 25);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(66, 13);
			this.label6.TabIndex = 5;
			this.label6.Text = "Port Number";
			// 
			// buttonSIP2ServerSave
			// 
			this.buttonSIP2ServerSave.Location = new System.Drawing.Point(520, 293);
			this.buttonSIP2ServerSave.Name = "buttonSIP2ServerSave";
			this.buttonSIP2ServerSave.Size = new System.Drawing.Size(75, 23);
			this.buttonSIP2ServerSave.TabIndex = 4;
			this.buttonSIP2ServerSave.Text = "Save";
			this.buttonSIP2ServerSave.UseVisualStyleBackColor = true;
			this.buttonSIP2ServerSave.Click += new System.EventHandler(this.buttonSIP2ServerSave_Click);
			// 
			// comboBoxSIP2ServerPrefix
			// 
			this.comboBoxSIP2ServerPrefix.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSIP2ServerPrefix.FormattingEnabled = true;
			this.comboBoxSIP2ServerPrefix.Location = new System.Drawing.Point(197, 22);
			this.comboBoxSIP2ServerPrefix.Name = "comboBoxSIP2ServerPrefix";
			this.comboBoxSIP2ServerPrefix.Size = new System.Drawing.Size(88, 21);
			this.comboBoxSIP2ServerPrefix.TabIndex = 3;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(108, 25);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(82, 13);
			this.label5.TabIndex = 2;
			this.label5.Text = "Database Prefix";
			// 
			// tabPageOPEN
			// 
			this.tabPageOPEN.Controls.Add(this.label13);
			this.tabPageOPEN.Controls.Add(this.numericUpDownOPENQueryTimeout);
			this.tabPageOPEN.Controls.Add(this.comboBoxOPENUser);
			this.tabPageOPEN.Controls.Add(this.label11);
			this.tabPageOPEN.Controls.Add(this.buttonOPENSave);
			this.tabPageOPEN.Controls.Add(this.comboBoxOPENPrefix);
			this.tabPageOPEN.Controls.Add(this.label10);
			this.tabPageOPEN.Location = new System.Drawing.Point(4, 22);
			this.tabPageOPEN.Name = "tabPageOPEN";
			this.tabPageOPEN.Size = new System.Drawing.Size(617, 330);
			this.tabPageOPEN.TabIndex = 6;
			this.tabPageOPEN.Text = "OPEN";
			this.tabPageOPEN.UseVisualStyleBackColor = true;
			// 
			// comboBoxOPENUser
			// 
			this.comboBoxOPENUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxOPENUser.FormattingEnabled = true;
			this.comboBoxOPENUser.Location = new System.Drawing.Point(293, 14);
			this.comboBoxOPENUser.Name = "comboBoxOPENUser";
			this.comboBoxOPENUser.Size = new System.Drawing.Size(155, 21);
			this.comboBoxOPENUser.TabIndex = 11;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(211, 19);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(76, 13);
			this.label11.TabIndex = 9;
			this.label11.Text = "Talratix Operator";
			// 
			// buttonOPENSave
			// 
			this.buttonOPENSave.Location = new System.Drawing.Point(517, 293);
			this.buttonOPENSave.Name = "buttonOPENSave";
			this.buttonOPENSave.Size = new System.Drawing.Size(75, 23);
			this.buttonOPENSave.TabIndex = 4;
			this.buttonOPENSave.Text = "Save";
			this.buttonOPENSave.UseVisualStyleBackColor = true;
			this.buttonOPENSave.Click += new System.EventHandler(this.buttonOPENSave_Click);
			// 
			// comboBoxOPENPrefix
			// 
			this.comboBoxOPENPrefix.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxOPENPrefix.FormattingEnabled = true;
			this.comboBoxOPENPrefix.Location = new System.Drawing.Point(106, 14);
			this.comboBoxOPENPrefix.Name = "comboBoxOPENPrefix";
			this.comboBoxOPENPrefix.Size = new System.Drawing.Size(88, 21);
			this.comboBoxOPENPrefix.TabIndex = 3;
			this.comboBoxOPENPrefix.SelectedIndexChanged += new System.EventHandler(this.comboBoxOPENPrefix_SelectedIndexChanged);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(17, 17);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(82, 13);
			this.label10.TabIndex = 2;
			this.label10.Text = "Database Prefix";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(93, 71);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(213, 13);
			this.label13.TabIndex = 74;
			this.label13.Text = "SQL Query Timeout (seconds) for initial load";
			// 
			// numericUpDownOPENQueryTimeout
			// 
			this.numericUpDownOPENQueryTimeout.Location = new System.Drawing.Point(312, 67);
			this.numericUpDownOPENQueryTimeout.Maximum = new decimal(new int[] {
			600,
			0,
			0,
			0});
			this.numericUpDownOPENQueryTimeout.Minimum = new decimal(new int[] {
			30,
			0,
			0,
			0});
			this.numericUpDownOPENQueryTimeout.Name = "numericUpDownOPENQueryTimeout";
			this.numericUpDownOPENQueryTimeout.Size = new System.Drawing.Size(47, 20);
			this.numericUpDownOPENQueryTimeout.TabIndex = 73;
			this.numericUpDownOPENQueryTimeout.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericUpDownOPENQueryTimeout.Value = new decimal(new int[] {
			300,
			0,
			0,
			0});
			// 
			// FormMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(657, 446);
			this.Controls.Add(this.tabControlConfig);
			this.Controls.Add(this.buttonHelp);
			this.Controls.Add(this.buttonExit);
			this.Controls.Add(this.buttonNewConfigFile);
			this.Controls.Add(this.buttonOpenConfigFile);
			this.Controls.Add(this.textPath);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "FormMain";
			this.Text = "DalroVex";
			this.Load += new System.EventHandler(this.FormMain_Load);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FormMain_KeyUp);
			((System.ComponentModel.ISupportInitialize)(this.gridSystems)).EndInit();
			this.tabControlConfig.ResumeLayout(false);
			this.tabPageTalratixSystems.ResumeLayout(false);
			this.tabPageLogging.ResumeLayout(false);
			this.tabPageLogging.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownArchiveFiles)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxFileSize)).EndInit();
			this.tabPageSruPusher.ResumeLayout(false);
			this.tabPageSruPusher.PerformLayout();
			this.tabPageVDXEmail.ResumeLayout(false);
			this.tabPageVDXEmail.PerformLayout();
			this.tabPageDebtCollection.ResumeLayout(false);
			this.tabPageDebtCollection.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownQueryTimeout)).EndInit();
			this.tabPageSIP2Server.ResumeLayout(false);
			this.tabPageSIP2Server.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownThreads)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownPortNumber)).EndInit();
			this.tabPageOPEN.ResumeLayout(false);
			this.tabPageOPEN.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownOPENQueryTimeout)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textPath;
		private System.Windows.Forms.Button buttonOpenConfigFile;
		private System.Windows.Forms.DataGridView gridSystems;
		private System.Windows.Forms.Button buttonNewSystem;
		private System.Windows.Forms.Button buttonEditSystem;
		private System.Windows.Forms.Button buttonExit;
		private System.Windows.Forms.DataGridViewTextBoxColumn Prefix;
		private System.Windows.Forms.DataGridViewTextBoxColumn Description;
		private System.Windows.Forms.Button buttonDeleteSystem;
		private System.Windows.Forms.Button buttonTestSystem;
		private System.Windows.Forms.Button buttonHelp;
		private System.Windows.Forms.Button buttonNewConfigFile;
		private System.Windows.Forms.TabControl tabControlConfig;
		private System.Windows.Forms.TabPage tabPageTalratixSystems;
		private System.Windows.Forms.TabPage tabPageSruPusher;
		private Talratix.Controls.ScheduleConfigEdit scheduleConfigEditSruPusher;
		private System.Windows.Forms.TextBox textBoxSruPusherLocation;
		private System.Windows.Forms.Label labelSruPusherLocationCode;
		private System.Windows.Forms.Label labelSruPusherDatabasePrefix;
		private System.Windows.Forms.Button buttonSruPusherSave;
		private System.Windows.Forms.Button buttonSruPusherService;
		private System.Windows.Forms.TabPage tabPageVDXEmail;
		private Talratix.Controls.ScheduleConfigEdit scheduleConfigEditVDXEmail;
		private System.Windows.Forms.Button buttonVDXEmailSave;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button buttonVDXEmailService;
		private System.Windows.Forms.TabPage tabPageDebtCollection;
		private System.Windows.Forms.ComboBox comboBoxDebtCollectionPrefix;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button buttonDebtCollectionSave;
		private System.Windows.Forms.ComboBox comboBoxVDXPrefix;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox comboBoxVDXEmailUser;
		private System.Windows.Forms.ComboBox comboBoxSruPusherPrefix;
		private System.Windows.Forms.TabPage tabPageSIP2Server;
		private System.Windows.Forms.ComboBox comboBoxSIP2ServerPrefix;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button buttonSIP2ServerSave;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.NumericUpDown numericUpDownPortNumber;
		private System.Windows.Forms.TabPage tabPageLogging;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.CheckBox checkBoxDebugLogging;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Button buttonLoggingSave;
		private System.Windows.Forms.NumericUpDown numericUpDownArchiveFiles;
		private System.Windows.Forms.NumericUpDown numericUpDownMaxFileSize;
		private System.Windows.Forms.NumericUpDown numericUpDownThreads;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TabPage tabPageOPEN;
		private System.Windows.Forms.Button buttonOPENSave;
		private System.Windows.Forms.ComboBox comboBoxOPENPrefix;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ComboBox comboBoxOPENUser;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Button buttonSIP2Service;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.NumericUpDown numericUpDownQueryTimeout;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.NumericUpDown numericUpDownOPENQueryTimeout;
	}
}
