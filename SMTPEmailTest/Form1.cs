/*
 * Composes a test email in a Windows form and sends it through an SMTP server. Server details can
 * be typed in, or loaded from the Talratix database after a logon. The five required text boxes
 * drive EnableSend. The authentication checkbox and the security combo adjust the port and the
 * SMTPMailer checkbox. The Send button copies every field into an SMTPSettings object and starts a
 * worker thread running TrySend. TrySend sends through either the SMTPMailerLib component or the
 * Talratix Email utility, then logs and reports the result. DoLogon fills the shared fields
 * errorPath and libConnection, which the logging calls and SetVdxEmail then read.
 */
#region using

using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using amc = Talratix.Configuration;
using amb = Talratix.Business;

#endregion using

namespace SMTPEmailTest
{
	/// <summary>
	/// Inherits workerThread, EnableItem and SetLoadingCircle from ThreadFormBase; TrySend calls
	/// the last two from its worker thread to change controls.
	/// </summary>
	public class Form1 : Talratix.Forms.ThreadFormBase
	{
		#region Constants

		private const string APPNAME = "Talratix SMTP Email Test"; 
		private const string ERRORLOGNAME =  @"\SMTPEmailTest.log"; 
		/// <summary>
		/// Passed to the logon and location dialogs along with the topic pages "logon.htm" and
		/// "locationSelect.htm".
		/// </summary>
		private const string HELPFILENAME = @"\SMTPEmailTest.chm";

		private const decimal MIN_TALRATIX_VERSION = 6.0M;

		#endregion

		#region Private Data Members
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBoxTo;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBoxCc;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox textBoxBcc;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox textBoxFrom;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox textBoxSubject;
		private System.Windows.Forms.TextBox textBoxAttachment;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox textBoxMessage;
		private System.Windows.Forms.Button buttonAttachment;
		private System.Windows.Forms.Button buttonLogin;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox textBoxSMTPServer;
		private System.Windows.Forms.CheckBox checkBoxAuthentication;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.NumericUpDown numericUpDownPort;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox textBoxUserName;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox textBoxPassword;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.ComboBox comboBoxSecurity;
		private System.Windows.Forms.GroupBox groupBoxSMTPServer;
		private System.Windows.Forms.GroupBox groupBoxAuthentication;
		private System.Windows.Forms.Button buttonSend;
		private System.Windows.Forms.Button buttonExit;
		private System.Windows.Forms.Button buttonVDXILLEmail;
		private System.Windows.Forms.CheckBox checkBoxSMTPMailer;
		private MRG.Controls.UI.LoadingCircle loadingCircle;
		/// <summary>
		/// A new Config is created on every login attempt; once it loads, its ConfigPath becomes
		/// errorPath.
		/// </summary>
		private amc.Config config;
		private string userName;
		private string prefix;
		private string locationCode;
		private string locationDescription;
		/// <summary>
		/// Set only when a configuration loads, so before any login it keeps its default null, yet
		/// every log call in the form still passes it.
		/// </summary>
		private string errorPath;
		/// <summary>
		/// Set by a successful logon and read by SetVdxEmail, which can only run after one because
		/// only DoLogon enables the sample request button.
		/// </summary>
		private string libConnection;
		private string localConnection;

		#endregion Private Data Members

		#region Construction

		public Form1()
		{
			InitializeComponent();
		}

		#endregion Construction

		#region Dispose

		protected override void Dispose( bool disposing )
		{
			if( disposing )
				if( components != null )
					components.Dispose();
			base.Dispose( disposing );
		}

		#endregion

		#region InitializeComponent

		/// <summary>
		/// Starting state matters to the handlers: Send and the sample request button are disabled,
		/// the authentication group is disabled, the security combo has no selection, and the port
		/// control is limited to 25..999 with 25 as its value.
		/// </summary>
		private void InitializeComponent() {
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxTo = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.textBoxCc = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.textBoxBcc = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.textBoxFrom = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.textBoxSubject = new System.Windows.Forms.TextBox();
			this.textBoxAttachment = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.textBoxMessage = new System.Windows.Forms.TextBox();
			this.buttonAttachment = new System.Windows.Forms.Button();
			this.buttonLogin = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.textBoxSMTPServer = new System.Windows.Forms.TextBox();
			this.checkBoxAuthentication = new System.Windows.Forms.CheckBox();
			this.label10 = new System.Windows.Forms.Label();
			this.numericUpDownPort = new System.Windows.Forms.NumericUpDown();
			this.label11 = new System.Windows.Forms.Label();
			this.textBoxUserName = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.textBoxPassword = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.comboBoxSecurity = new System.Windows.Forms.ComboBox();
			this.groupBoxSMTPServer = new System.Windows.Forms.GroupBox();
			this.checkBoxSMTPMailer = new System.Windows.Forms.CheckBox();
			this.groupBoxAuthentication = new System.Windows.Forms.GroupBox();
			this.buttonSend = new System.Windows.Forms.Button();
			this.buttonExit = new System.Windows.Forms.Button();
			this.buttonVDXILLEmail = new System.Windows.Forms.Button();
			this.loadingCircle = new MRG.Controls.UI.LoadingCircle();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownPort)).BeginInit();
			this.groupBoxSMTPServer.SuspendLayout();
			this.groupBoxAuthentication.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(40, 35);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(20, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "To";
			// 
			// textBoxTo
			// 
			this.textBoxTo.Location = new System.Drawing.Point(66, 32);
			this.textBoxTo.Name = "textBoxTo";
			this.textBoxTo.Size = new System.Drawing.Size(425, 20);
			this.textBoxTo.TabIndex = 1;
			this.textBoxTo.TextChanged += new System.EventHandler(this.textBoxTo_TextChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(40, 75);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(20, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Cc";
			// 
			// textBoxCc
			// 
			this.textBoxCc.Location = new System.Drawing.Point(64, 71);
			this.textBoxCc.Name = "textBoxCc";
			this.textBoxCc.Size = new System.Drawing.Size(425, 20);
			this.textBoxCc.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(34, 116);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(26, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "Bcc";
			// 
			// textBoxBcc
			// 
			this.textBoxBcc.Location = new System.Drawing.Point(64, 112);
			this.textBoxBcc.Name = "textBoxBcc";
			this.textBoxBcc.Size = new System.Drawing.Size(425, 20);
			this.textBoxBcc.TabIndex = 5;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(30, 160);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(30, 13);
			this.label4.TabIndex = 6;
			this.label4.Text = "From";
			// 
			// textBoxFrom
			// 
			this.textBoxFrom.Location = new System.Drawing.Point(64, 156);
			this.textBoxFrom.Name = "textBoxFrom";
			this.textBoxFrom.Size = new System.Drawing.Size(425, 20);
			this.textBoxFrom.TabIndex = 7;
			this.textBoxFrom.TextChanged += new System.EventHandler(this.textBoxFrom_TextChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(17, 227);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(43, 13);
			this.label5.TabIndex = 8;
			this.label5.Text = "Subject";
			// 
			// textBoxSubject
			// 
			this.textBoxSubject.Location = new System.Drawing.Point(64, 223);
			this.textBoxSubject.Name = "textBoxSubject";
			this.textBoxSubject.Size = new System.Drawing.Size(425, 20);
			this.textBoxSubject.TabIndex = 9;
			this.textBoxSubject.TextChanged += new System.EventHandler(this.textBoxSubject_TextChanged);
			// 
			// textBoxAttachment
			// 
			this.textBoxAttachment.Location = new System.Drawing.Point(64, 266);
			this.textBoxAttachment.Name = "textBoxAttachment";
			this.textBoxAttachment.ReadOnly = true;
			this.textBoxAttachment.Size = new System.Drawing.Size(812, 20);
			this.textBoxAttachment.TabIndex = 10;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(-1, 270);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(61, 13);
			this.label6.TabIndex = 11;
			this.label6.Text = "Attachment";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(10, 302);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(50, 13);
			this.label7.TabIndex = 12;
			this.label7.Text = "Message";
			// 
			// textBoxMessage
			// 
			this.textBoxMessage.Location = new System.Drawing.Point(64, 302);
			this.textBoxMessage.Multiline = true;
			this.textBoxMessage.Name = "textBoxMessage";
			this.textBoxMessage.Size = new System.Drawing.Size(913, 119);
			this.textBoxMessage.TabIndex = 13;
			this.textBoxMessage.TextChanged += new System.EventHandler(this.textBoxMessage_TextChanged);
			// 
			// buttonAttachment
			// 
			this.buttonAttachment.Location = new System.Drawing.Point(902, 266);
			this.buttonAttachment.Name = "buttonAttachment";
			this.buttonAttachment.Size = new System.Drawing.Size(75, 23);
			this.buttonAttachment.TabIndex = 14;
			this.buttonAttachment.Text = "Browse";
			this.buttonAttachment.UseVisualStyleBackColor = true;
			this.buttonAttachment.Click += new System.EventHandler(this.buttonAttachment_Click);
			// 
			// buttonLogin
			// 
			this.buttonLogin.Location = new System.Drawing.Point(367, 17);
			this.buttonLogin.Name = "buttonLogin";
			this.buttonLogin.Size = new System.Drawing.Size(80, 23);
			this.buttonLogin.TabIndex = 15;
			this.buttonLogin.Text = "Login";
			this.buttonLogin.UseVisualStyleBackColor = true;
			this.buttonLogin.Click += new System.EventHandler(this.buttonLogin_Click);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(41, 22);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(317, 13);
			this.label8.TabIndex = 16;
			this.label8.Text = "Login to the Talratix database to obtain parameter settings (optional)";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(20, 47);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(135, 13);
			this.label9.TabIndex = 17;
			this.label9.Text = "Server Name or IP Address";
			// 
			// textBoxSMTPServer
			// 
			this.textBoxSMTPServer.Location = new System.Drawing.Point(23, 63);
			this.textBoxSMTPServer.Name = "textBoxSMTPServer";
			this.textBoxSMTPServer.Size = new System.Drawing.Size(425, 20);
			this.textBoxSMTPServer.TabIndex = 18;
			this.textBoxSMTPServer.TextChanged += new System.EventHandler(this.textBoxSMTPServer_TextChanged);
			// 
			// checkBoxAuthentication
			// 
			this.checkBoxAuthentication.AutoSize = true;
			this.checkBoxAuthentication.Location = new System.Drawing.Point(23, 93);
			this.checkBoxAuthentication.Name = "checkBoxAuthentication";
			this.checkBoxAuthentication.Size = new System.Drawing.Size(135, 17);
			this.checkBoxAuthentication.TabIndex = 19;
			this.checkBoxAuthentication.Text = "Authentication required";
			this.checkBoxAuthentication.UseVisualStyleBackColor = true;
			this.checkBoxAuthentication.CheckedChanged += new System.EventHandler(this.checkBoxAuthentication_CheckedChanged);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(351, 95);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(39, 13);
			this.label10.TabIndex = 20;
			this.label10.Text = "IP Port";
			// 
			// numericUpDownPort
			// 
			this.numericUpDownPort.Location = new System.Drawing.Point(396, 91);
			this.numericUpDownPort.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.numericUpDownPort.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            0});
			this.numericUpDownPort.Name = "numericUpDownPort";
			this.numericUpDownPort.Size = new System.Drawing.Size(51, 20);
			this.numericUpDownPort.TabIndex = 21;
			this.numericUpDownPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numericUpDownPort.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(18, 26);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(58, 13);
			this.label11.TabIndex = 22;
			this.label11.Text = "User name";
			// 
			// textBoxUserName
			// 
			this.textBoxUserName.Location = new System.Drawing.Point(82, 22);
			this.textBoxUserName.Name = "textBoxUserName";
			this.textBoxUserName.Size = new System.Drawing.Size(323, 20);
			this.textBoxUserName.TabIndex = 23;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(21, 55);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(53, 13);
			this.label12.TabIndex = 24;
			this.label12.Text = "Password";
			// 
			// textBoxPassword
			// 
			this.textBoxPassword.Location = new System.Drawing.Point(82, 51);
			this.textBoxPassword.Name = "textBoxPassword";
			this.textBoxPassword.Size = new System.Drawing.Size(323, 20);
			this.textBoxPassword.TabIndex = 25;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(236, 84);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(91, 13);
			this.label13.TabIndex = 26;
			this.label13.Text = "Transport security";
			// 
			// comboBoxSecurity
			// 
			this.comboBoxSecurity.FormattingEnabled = true;
			this.comboBoxSecurity.Items.AddRange(new object[] {
            "None",
            "SSL",
            "TLS"});
			this.comboBoxSecurity.Location = new System.Drawing.Point(344, 80);
			this.comboBoxSecurity.Name = "comboBoxSecurity";
			this.comboBoxSecurity.Size = new System.Drawing.Size(59, 21);
			this.comboBoxSecurity.TabIndex = 27;
			this.comboBoxSecurity.SelectedIndexChanged += new System.EventHandler(this.comboBoxSecurity_SelectedIndexChanged);
			// 
			// groupBoxSMTPServer
			// 
			this.groupBoxSMTPServer.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.groupBoxSMTPServer.Controls.Add(this.checkBoxSMTPMailer);
			this.groupBoxSMTPServer.Controls.Add(this.groupBoxAuthentication);
			this.groupBoxSMTPServer.Controls.Add(this.buttonLogin);
			this.groupBoxSMTPServer.Controls.Add(this.label8);
			this.groupBoxSMTPServer.Controls.Add(this.label9);
			this.groupBoxSMTPServer.Controls.Add(this.textBoxSMTPServer);
			this.groupBoxSMTPServer.Controls.Add(this.checkBoxAuthentication);
			this.groupBoxSMTPServer.Controls.Add(this.label10);
			this.groupBoxSMTPServer.Controls.Add(this.numericUpDownPort);
			this.groupBoxSMTPServer.Location = new System.Drawing.Point(506, 5);
			this.groupBoxSMTPServer.Name = "groupBoxSMTPServer";
			this.groupBoxSMTPServer.Size = new System.Drawing.Size(471, 255);
			this.groupBoxSMTPServer.TabIndex = 28;
			this.groupBoxSMTPServer.TabStop = false;
			this.groupBoxSMTPServer.Text = "SMTP Server Details";
			// 
			// checkBoxSMTPMailer
			// 
			this.checkBoxSMTPMailer.AutoSize = true;
			this.checkBoxSMTPMailer.Location = new System.Drawing.Point(189, 93);
			this.checkBoxSMTPMailer.Name = "checkBoxSMTPMailer";
			this.checkBoxSMTPMailer.Size = new System.Drawing.Size(119, 17);
			this.checkBoxSMTPMailer.TabIndex = 30;
			this.checkBoxSMTPMailer.Text = "Use SMTPMailer dll";
			this.checkBoxSMTPMailer.UseVisualStyleBackColor = true;
			// 
			// groupBoxAuthentication
			// 
			this.groupBoxAuthentication.Controls.Add(this.textBoxUserName);
			this.groupBoxAuthentication.Controls.Add(this.comboBoxSecurity);
			this.groupBoxAuthentication.Controls.Add(this.label11);
			this.groupBoxAuthentication.Controls.Add(this.label13);
			this.groupBoxAuthentication.Controls.Add(this.label12);
			this.groupBoxAuthentication.Controls.Add(this.textBoxPassword);
			this.groupBoxAuthentication.Enabled = false;
			this.groupBoxAuthentication.Location = new System.Drawing.Point(23, 120);
			this.groupBoxAuthentication.Name = "groupBoxAuthentication";
			this.groupBoxAuthentication.Size = new System.Drawing.Size(425, 122);
			this.groupBoxAuthentication.TabIndex = 29;
			this.groupBoxAuthentication.TabStop = false;
			this.groupBoxAuthentication.Text = "Authentication Details";
			// 
			// buttonSend
			// 
			this.buttonSend.Enabled = false;
			this.buttonSend.Location = new System.Drawing.Point(247, 444);
			this.buttonSend.Name = "buttonSend";
			this.buttonSend.Size = new System.Drawing.Size(90, 23);
			this.buttonSend.TabIndex = 29;
			this.buttonSend.Text = "Send the email";
			this.buttonSend.UseVisualStyleBackColor = true;
			this.buttonSend.Click += new System.EventHandler(this.buttonSend_Click);
			// 
			// buttonExit
			// 
			this.buttonExit.Location = new System.Drawing.Point(479, 444);
			this.buttonExit.Name = "buttonExit";
			this.buttonExit.Size = new System.Drawing.Size(90, 23);
			this.buttonExit.TabIndex = 30;
			this.buttonExit.Text = "Exit";
			this.buttonExit.UseVisualStyleBackColor = true;
			this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
			// 
			// buttonVDXILLEmail
			// 
			this.buttonVDXILLEmail.Enabled = false;
			this.buttonVDXILLEmail.Location = new System.Drawing.Point(711, 444);
			this.buttonVDXILLEmail.Name = "buttonVDXILLEmail";
			this.buttonVDXILLEmail.Size = new System.Drawing.Size(90, 23);
			this.buttonVDXILLEmail.TabIndex = 31;
			this.buttonVDXILLEmail.Text = "VDXILLEmail";
			this.buttonVDXILLEmail.UseVisualStyleBackColor = true;
			this.buttonVDXILLEmail.Click += new System.EventHandler(this.buttonVDXILLEmail_Click);
			// 
			// loadingCircle
			// 
			this.loadingCircle.Active = false;
			this.loadingCircle.Color = System.Drawing.Color.Red;
			this.loadingCircle.InnerCircleRadius = 5;
			this.loadingCircle.Location = new System.Drawing.Point(43, 444);
			this.loadingCircle.Name = "loadingCircle";
			this.loadingCircle.NumberSpoke = 12;
			this.loadingCircle.OuterCircleRadius = 11;
			this.loadingCircle.RotationSpeed = 100;
			this.loadingCircle.Size = new System.Drawing.Size(75, 23);
			this.loadingCircle.SpokeThickness = 2;
			this.loadingCircle.StylePreset = MRG.Controls.UI.LoadingCircle.StylePresets.MacOSX;
			this.loadingCircle.TabIndex = 32;
			this.loadingCircle.Text = "loadingCircle1";
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1016, 479);
			this.Controls.Add(this.loadingCircle);
			this.Controls.Add(this.buttonVDXILLEmail);
			this.Controls.Add(this.buttonExit);
			this.Controls.Add(this.buttonSend);
			this.Controls.Add(this.groupBoxSMTPServer);
			this.Controls.Add(this.buttonAttachment);
			this.Controls.Add(this.textBoxMessage);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.textBoxAttachment);
			this.Controls.Add(this.textBoxSubject);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.textBoxFrom);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.textBoxBcc);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.textBoxCc);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.textBoxTo);
			this.Controls.Add(this.label1);
			this.Name = "Form1";
			this.Text = "SMTPEmailTest";
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownPort)).EndInit();
			this.groupBoxSMTPServer.ResumeLayout(false);
			this.groupBoxSMTPServer.PerformLayout();
			this.groupBoxAuthentication.ResumeLayout(false);
			this.groupBoxAuthentication.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}



		#endregion InitializeComponent

		#region private methods

		/// <summary>
		/// Returns true as soon as the logon dialog returns OK, whether or not SMTP settings could
		/// be loaded. It returns false when the configuration is missing, the dialog is cancelled
		/// or any step throws. The login button ignores the result.
		/// </summary>
		private bool DoLogon()
		{
			bool gotLogon = false;
			
			try
			{
				config = new amc.Config(Form1.APPNAME);
				// When Load fails, the message below shows the ConfigPath that was searched, and
				// no dialog opens.
				if (config.Load())
				{
					errorPath = config.ConfigPath;

					//Add the helpfile name and context. If not available, then the help button
					//will be hidden
					Talratix.Forms.FormLogon logon = new Talratix.Forms.FormLogon(config, Form1.HELPFILENAME,
						"logon.htm");

					//Add the log file path. If not available, then the log button
					//will be hidden
					logon.LogFile = errorPath;

					// Cancelling leaves every field and control as it was.
					if (logon.ShowDialog() == DialogResult.OK)
					{
						prefix = logon.Prefix;
						userName = logon.UserName;
						string defaultLocation = logon.DefaultLocation;

						libConnection = config.GetConnectString(prefix, amc.TalratixDatabase.Lib);
						localConnection = config.GetConnectString(prefix, amc.TalratixDatabase.Local);

						// Select one of the library locations
						// pass the local db connection and help file path
						Talratix.Forms.FormPickLocation locationForm = 
							new Talratix.Forms.FormPickLocation(
							libConnection, localConnection, defaultLocation, Form1.HELPFILENAME,
							"locationSelect.htm");
						// LocationCode and LocationDescription are read after this dialog closes,
						// and the location code keys every parameter lookup below.
						locationForm.ShowDialog();
						locationCode = locationForm.LocationCode;
						locationDescription = locationForm.LocationDescription;

						//Alter title bar to indicate login credentials and database version
						amc.TalratixSystem sys = config.GetSystem(prefix);
						string systemName = sys.Description;
						amb.LibraryOptions libOptions = new amb.LibraryOptions();
						libOptions.ConnectionString = libConnection;
						// Nullable ToString gives an empty string when there is no value, so a
						// missing version shows in the title as "[DB v]".
						decimal? dbVersion = libOptions.GetDecimalParameter(amb.LibraryOptions.OtherParameterType.TALRATIX_VERSION);

						// For example: "SMTPEmailTest (Login = P1 : Main [DB v6.1] - jo @ LIB -
						// Central)".
						this.Text = "SMTPEmailTest (Login = " + prefix + " : " + systemName +
							" [DB v" + dbVersion.ToString() +  "] - " + userName + " @ "
							+ locationCode + " - " + locationDescription + ")"; 
	
						string valString = libOptions.GetStringParameter(amb.LibraryOptions.OtherParameterType.EMAIL_CLIENT, locationCode);
						// The mail settings are loaded only when the email client
						// parameter is "S" or "D". Any other value leaves the form untouched and
						// shows an error, but the login still counts as successful.
						if (valString.Equals("S") || valString.Equals("D"))
						{
							buttonVDXILLEmail.Enabled = true;
							// The SMTPMailer box is ticked only when the location's email client
							// type is SMTP.
							checkBoxSMTPMailer.Checked = libOptions.GetEmailClient(locationCode).Equals(amb.LibraryOptions.EmailClientType.SMTP);

							textBoxSMTPServer.Text = libOptions.GetStringParameter(amb.LibraryOptions.OtherParameterType.SMTP_SERVER, locationCode);
							// Setting Checked raises CheckedChanged, and setting the security index
							// raises SelectedIndexChanged; both can reset the port to 25. So the
							// port is assigned after both.
							checkBoxAuthentication.Checked = libOptions.GetBoolParameter(amb.LibraryOptions.OtherParameterType.SMTP_REQUIRE_LOGIN, locationCode);
							if (checkBoxAuthentication.Checked)
							{
								textBoxUserName.Text = libOptions.GetStringParameter(amb.LibraryOptions.OtherParameterType.SMTP_LOGIN, locationCode);
								textBoxPassword.Text = libOptions.GetStringParameter(amb.LibraryOptions.OtherParameterType.SMTP_PASSWORD, locationCode);
								SetSecurityIndex(libOptions.GetSMTPTransportSecurity(locationCode).ToString());
							}
							else
							{
								textBoxUserName.Text = string.Empty;
								textBoxPassword.Text = string.Empty;
								SetSecurityIndex("None");
							}
							// A stored port above 0 is used as is; null, 0 or a negative value
							// falls back to 25. A value from 1 to 24 or above 999 lies outside the
							// control's range, so the assignment throws and the catch below
							// reports it.
							if (libOptions.GetIntParameter(amb.LibraryOptions.OtherParameterType.SMTP_PORT, locationCode).HasValue)
							{
								int port = libOptions.GetIntParameter(amb.LibraryOptions.OtherParameterType.SMTP_PORT, locationCode).Value;
								if (port > 0)
								{
									numericUpDownPort.Value = port;
								}
								else
								{
									numericUpDownPort.Value = 25;
								}
							}
							else
							{
								numericUpDownPort.Value = 25;
							}
							textBoxFrom.Text = libOptions.GetStringParameter(amb.LibraryOptions.OtherParameterType.SMTP_SENDER_ADDRESS, locationCode);
							textBoxBcc.Text = libOptions.GetStringParameter(amb.LibraryOptions.OtherParameterType.SMTP_BCC_ADDRESS, locationCode);
						}
						else
						{
							MessageBox.Show("The installation parameter Email client setting for " 
								+ locationCode + " - " + locationDescription + " is NOT set to use SMTP"
								, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
						gotLogon = true;
					}
				}
				else
				{
					// errorPath has not been set on this path, so the log call gets whatever value
					// the field already held.
					string message = "Configuration file not found - " + config.ConfigPath;
					Talratix.Logging.Logger.WriteErrorLog(errorPath, message);
					MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			catch (Exception e)
			{
				// Exceptions from loading the configuration, from either dialog or from any
				// parameter lookup end here, and the method returns false.
				Talratix.Logging.Logger.WriteErrorLog(errorPath, e);
				MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			return gotLogon;
		}

		/// <summary>
		/// Fills the subject and message with a sample request built from one stock item, chosen at
		/// random from all items loaded through libConnection.
		/// </summary>
		private void SetVdxEmail()
		{
			amb.Stockitem item = new amb.Stockitem();
			item.ConnectionString = libConnection;
			item.Query.Load();
			Random random = new Random();
			int rowCount = item.RowCount;
			// Random.Next(n) returns 0..n-1, so with 5 rows the index is 0 to 4; with 0 rows it
			// returns 0.
			int recordIndex = random.Next(rowCount);

			string title = "Unknown item";
			string author = "Mr Author";
			int index = 0;
			// The current row is tested before MoveNext. With recordIndex 3, rows 0, 1 and 2 are
			// passed over, and row 3 supplies Line1 and Line2. The defaults remain only if
			// MoveNext runs out before the index is reached.
			do
			{
				if (index.Equals(recordIndex))
				{
					title = item.Line1;
					author = item.Line2;
					break;
				}
				index++;
			}
			while (item.MoveNext());

			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Author: " + author);
			sb.AppendLine("Title: " + title);
			// ILLNumber is the random row index itself, so repeated clicks can produce different
			// numbers for the same item.
			sb.AppendLine("ILLNumber: " + recordIndex.ToString());
			sb.AppendLine("ClientName: ");
			textBoxMessage.Text = sb.ToString();
			// Setting these Text properties raises TextChanged, so EnableSend runs and can enable
			// Send once To, From and the server are filled.
			textBoxSubject.Text = "Talratix_ILL_Request";
		}

		/// <summary>
		/// Sends through the SMTPMailerLib component and returns true when no error text was
		/// collected; the failure text comes back in errorMessage.
		/// </summary>
		private bool SendSMTPMailer(SMTPSettings smtpSettings, out string errorMessage)
		{
			errorMessage = string.Empty;

			SMTPMailerLib.SMTPMailerCom objSMTPMailerCom = null;
			try
			{
				// Create instance of DLL object; where the component can't be created, the catch
				// below reports it as the send's error.
				objSMTPMailerCom = new SMTPMailerLib.SMTPMailerCom();
				string errorString = string.Empty;
				// Clears the component's message state before the new message is built.
				objSMTPMailerCom.ClearMessageS();

				// Set up the SMTP server settings
				objSMTPMailerCom.SetSMTPServerS(smtpSettings.Server, (short)smtpSettings.Port, smtpSettings.Authentication);
				if (smtpSettings.Authentication)
				{
					objSMTPMailerCom.SetLoginS(smtpSettings.Login);
					objSMTPMailerCom.SetPasswordS(smtpSettings.Password);
					objSMTPMailerCom.SetSecurityTypeS(smtpSettings.Security);
				}
				else
				{
					// Without authentication the security type is always "None", whatever the
					// combo shows.
					objSMTPMailerCom.SetSecurityTypeS("None");
				}
				objSMTPMailerCom.SetSenderMailS(smtpSettings.From);
				// Replies go to the sender address.
				objSMTPMailerCom.SetReplyToS(smtpSettings.From);
				// Each of Cc and Bcc is passed as a single recipient string and skipped when
				// empty; TextBox.Text, their source, is never null.
				if (!smtpSettings.Cc.Equals(string.Empty))
				{
					objSMTPMailerCom.AddCCRecipientS(smtpSettings.Cc, string.Empty);
				}
				if (!smtpSettings.Bcc.Equals(string.Empty))
				{
					objSMTPMailerCom.AddBCCRecipientS(smtpSettings.Bcc, string.Empty);
				}
				objSMTPMailerCom.SetSubjectS(smtpSettings.Subject);    // Set Subject

				// Add receiver
				objSMTPMailerCom.AddRecipientS(smtpSettings.To, string.Empty);

				// Add the message
				objSMTPMailerCom.AddMsgLineS(smtpSettings.Message);

				if (!string.IsNullOrEmpty(smtpSettings.Attachment))
				{
					objSMTPMailerCom.AddAttachmentS(smtpSettings.Attachment);
				}

				// Send Email
				objSMTPMailerCom.SendS();


				// The component reports failures as error text rather than by throwing. Non-empty
				// text is turned into an exception so that both kinds of failure fill errorMessage
				// in the same catch.
				errorString = objSMTPMailerCom.GetErrorString();
				if (!string.IsNullOrEmpty(errorString))
				{
					throw new Exception(errorString);
				}
			}
			catch (Exception ex)
			{
				errorMessage = ex.Message;
			}
			finally
			{
				// Disconnect from the SMTP Server
				if (objSMTPMailerCom != null)
				{
					// Runs after success or failure, but only if the component was created.
					objSMTPMailerCom.DisconnectRemoteServerS();
				}
			}
			return (errorMessage.Equals(string.Empty));
		}

		/// <summary>
		/// Sends through Talratix.Utilities.Email instead, with the same contract: true on success,
		/// and the failure text in errorMessage.
		/// </summary>
		private bool SendEmail(SMTPSettings smptpSettings, out string errorMessage)
		{
			errorMessage = string.Empty;
			try
			{
				string errMessage = string.Empty;
				Talratix.Utilities.SmtpSettings smtp;
				// Set up the SMTP server settings
				smtp = new Talratix.Utilities.SmtpSettings(smptpSettings.Server);
				// Login, password and port are copied into the settings only when authentication
				// is ticked.
				if (smptpSettings.Authentication)
				{
					smtp.Login = smptpSettings.Login;
					smtp.Password = smptpSettings.Password;
					smtp.Port = smptpSettings.Port;
				}

				Talratix.Utilities.Email eMail = new Talratix.Utilities.Email(smtp);
				if (!string.IsNullOrEmpty(smptpSettings.Attachment))
				{
					eMail.AddAttachment(smptpSettings.Attachment);
				}
				// Send takes subject, To, Cc, From and message; a false result is rethrown so the
				// catch copies its text out.
				if (!eMail.Send(smptpSettings.Subject, smptpSettings.To, smptpSettings.Cc, smptpSettings.From, smptpSettings.Message, out errMessage))
				{
					throw new Exception(errMessage);
				}
			}
			catch (Exception ex)
			{
				errorMessage = ex.Message;
			}
			return (errorMessage.Equals(string.Empty));
		}

		/// <summary>
		/// Runs on the worker thread started by buttonSend_Click; settings is the SMTPSettings
		/// object passed to Thread.Start.
		/// </summary>
		private void TrySend(object settings)
		{
			SMTPSettings smptpSettings;
			smptpSettings = (SMTPSettings)settings;

			// Every action button is disabled while the send is running and re-enabled afterwards
			// whatever the result, so a second send cannot start while one is still in progress.
			// The sample request button goes back to the state it had, as only a login enables it.
			bool vdxEnabled = buttonVDXILLEmail.Enabled;
			SetLoadingCircle(loadingCircle, true);
			this.EnableItem(buttonLogin, false);
			this.EnableItem(buttonAttachment, false);
			this.EnableItem(buttonExit, false);
			this.EnableItem(buttonSend, false);
			this.EnableItem(buttonVDXILLEmail, false);

			string errorMessage = string.Empty;
			bool sent = true;
			// The SMTPMailer flag copied from the checkbox decides which sending route is used.
			if (smptpSettings.SmtpMailer)
			{
				sent = SendSMTPMailer(smptpSettings, out errorMessage);
			}
			else
			{
				sent = SendEmail(smptpSettings, out errorMessage);
			}
			SetLoadingCircle(loadingCircle, false);
			if (sent)
			{
				// A success writes the full message details to the debug log before the message
				// box appears.
				Talratix.Logging.Logger.WriteDebugLog(errorPath, GetdetailsForDebugLog(smptpSettings, "Email sent successfully."));
				MessageBox.Show("Email sent successfully.", "Email Send", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else
			{
				// A failure writes the raw error to the error log, and the details with a failure
				// line to the debug log.
				Talratix.Logging.Logger.WriteErrorLog(errorPath, errorMessage);
				Talratix.Logging.Logger.WriteDebugLog(errorPath, GetdetailsForDebugLog(smptpSettings, "An error occured while sending the email."));
				MessageBox.Show("An error occured while sending the email.\n" + errorMessage, "Error sending email", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			this.EnableItem(buttonLogin, true);
			this.EnableItem(buttonAttachment, true);
			this.EnableItem(buttonExit, true);
			this.EnableItem(buttonSend, true);
			this.EnableItem(buttonVDXILLEmail, vdxEnabled);
		}

		/// <summary>
		/// textBoxAttachment is read-only, so this dialog is how a path gets into it. Cancelling
		/// keeps the previous path, and the dialog opens in the current working directory.
		/// </summary>
		private void OpenAttachment()
		{
			try
			{
				using (var form = new OpenFileDialog())
				{
					form.Filter = "All Files|*.*";
					form.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
					if (form.ShowDialog() == DialogResult.OK)
					{
						this.textBoxAttachment.Text = form.FileName;
					}
				}
			}
			catch (Exception ex)
			{
				Talratix.Logging.Logger.WriteErrorLog(errorPath, ex);
				MessageBox.Show("An error occured while loading the file.\n" + ex.Message, 
									"Error loading file", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Send is enabled only when To, From, Subject, Message and server are all non-empty. Cc,
		/// Bcc and attachment are optional, and text of only spaces counts as filled.
		/// </summary>
		private void EnableSend()
		{
			if (string.IsNullOrEmpty(textBoxTo.Text) || 
				string.IsNullOrEmpty(textBoxFrom.Text) || 
				string.IsNullOrEmpty(textBoxSubject.Text) || 
				string.IsNullOrEmpty(textBoxMessage.Text) ||
				string.IsNullOrEmpty(textBoxSMTPServer.Text))
			{
				buttonSend.Enabled = false;
			}
			else
			{
				buttonSend.Enabled = true;
			}

		}

		/// <summary>
		/// Applies the chosen security: "None" re-enables the SMTPMailer box and resets the port to
		/// 25, while SSL and TLS force the SMTPMailer route on and lock the box.
		/// </summary>
		private void SetSecurity()
		{
			switch (comboBoxSecurity.SelectedIndex)
			{
				case 0:
					checkBoxSMTPMailer.Enabled = true;
					// Choosing "None" resets the port to 25.
					numericUpDownPort.Value = 25;
					break;
				case 1:
					checkBoxSMTPMailer.Checked = true;
					checkBoxSMTPMailer.Enabled = false;
					// The match ignores case, so "smtp.GMAIL.com" gets port 465 under SSL and 587
					// under TLS; other servers keep their current port.
					if (textBoxSMTPServer.Text.ToLower().Contains("gmail"))
					{
						numericUpDownPort.Value = 465;
					}
					break;
				case 2:
					checkBoxSMTPMailer.Checked = true;
					checkBoxSMTPMailer.Enabled = false;
					if (textBoxSMTPServer.Text.ToLower().Contains("gmail"))
					{
						numericUpDownPort.Value = 587;
					}
					break;
				// SelectedIndex is -1 while nothing is chosen, so no control changes.
				default:
					break;
			}
		}

		/// <summary>
		/// Maps a security name to its combo position; any unknown name selects "None". A change of
		/// index raises SelectedIndexChanged, which runs SetSecurity.
		/// </summary>
		private void SetSecurityIndex(string securityType)
		{
			switch (securityType)
			{
				case "None":
					comboBoxSecurity.SelectedIndex = 0;
					break;
				case "SSL":
					comboBoxSecurity.SelectedIndex = 1;
					break;
				case "TLS":
					comboBoxSecurity.SelectedIndex = 2;
					break;
				default:
					comboBoxSecurity.SelectedIndex = 0;
					break;
			}
		}

		/// <summary>
		/// Builds the multi-line text for the debug log: both flags written as Y/N, the password
		/// always shown as asterisks, and every address, the subject, the attachment path and the
		/// message body.
		/// </summary>
		private string GetdetailsForDebugLog(SMTPSettings smptpSettings, string message)
		{
			string authentication;
			if (smptpSettings.Authentication)
			{
				authentication = "Y";
			}
			else
			{
				authentication = "N";
			}
			string smtpMailer;
			if (smptpSettings.SmtpMailer)
			{
				smtpMailer = "Y";
			}
			else
			{
				smtpMailer = "N";
			}

			StringBuilder message1 = new StringBuilder();
			message1.AppendLine(message);
			message1.AppendLine("SMTP Server details:");
			message1.AppendLine("Server: " + smptpSettings.Server + " - Port: " + 
				smptpSettings.Port.ToString() + " - Authentication: " + 
				authentication + " - SMTPMailer: " + smtpMailer);
			if (checkBoxAuthentication.Checked)
			{
				message1.AppendLine("User name: " + smptpSettings.Login + " - Password: " + 
					"********" + " - Security: " + smptpSettings.Security);
			}

			message1.AppendLine("Message details:");
			message1.AppendLine("To: " + smptpSettings.To);
			message1.AppendLine("Cc: " + smptpSettings.Cc);
			message1.AppendLine("Bcc: " + smptpSettings.Bcc);
			message1.AppendLine("From: " + smptpSettings.From);
			message1.AppendLine("Subject: " + smptpSettings.Subject);
			message1.AppendLine("Attachment: " + smptpSettings.Attachment);
			message1.AppendLine("Message: " + smptpSettings.Message);
			return message1.ToString();
		}

		delegate bool GetCheckBoxCallback(System.Windows.Forms.CheckBox checkBox);
		/// <summary>
		/// When called from a thread other than the control's, it calls itself through Invoke on
		/// the UI thread, then returns Checked.
		/// </summary>
		protected bool GetCheckBox(System.Windows.Forms.CheckBox checkBox)
		{
			if (checkBox.InvokeRequired)
			{
				GetCheckBoxCallback d = new GetCheckBoxCallback(GetCheckBox);
				Invoke(d, new object[] { checkBox });
			}

			return checkBox.Checked;
		}

		#endregion private methods

		#region event handlers

		private void buttonLogin_Click(object sender, EventArgs e)
		{
			DoLogon();
		}

		private void buttonAttachment_Click(object sender, EventArgs e)
		{
			OpenAttachment();
		}

		private void DoSomething(string param1, string param2, string param3)
		{
		}

		/// <summary>
		/// Reads every control here on the UI thread and passes the plain values to the worker
		/// thread. The controls are not read again during the send.
		/// </summary>
		private void buttonSend_Click(object sender, EventArgs e)
		{
			SMTPSettings smptpSettings = new SMTPSettings();
			smptpSettings.Server = textBoxSMTPServer.Text;
			smptpSettings.Port = (int)numericUpDownPort.Value;
			smptpSettings.Login = textBoxUserName.Text;
			smptpSettings.Password = textBoxPassword.Text;
			smptpSettings.Authentication = checkBoxAuthentication.Checked;
			smptpSettings.SmtpMailer = checkBoxSMTPMailer.Checked;
			smptpSettings.To = textBoxTo.Text;
			smptpSettings.Cc = textBoxCc.Text;
			smptpSettings.Bcc = textBoxBcc.Text;
			smptpSettings.From = textBoxFrom.Text;
			smptpSettings.Subject = textBoxSubject.Text;
			smptpSettings.Attachment = textBoxAttachment.Text;
			smptpSettings.Message = textBoxMessage.Text;
			// Takes the combo's Text, which is empty when no item was picked.
			smptpSettings.Security = comboBoxSecurity.Text;
			this.workerThread = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(TrySend));
			this.workerThread.Start(smptpSettings);
		}

		private void buttonExit_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void buttonVDXILLEmail_Click(object sender, EventArgs e)
		{
			SetVdxEmail();
		}

		/// <summary>
		/// Ticking the box enables the credentials group and re-applies the current security choice
		/// through SetSecurity. Unticking it restores port 25 and re-enables the SMTPMailer box,
		/// which SSL or TLS may have locked, but leaves it ticked.
		/// </summary>
		private void checkBoxAuthentication_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBoxAuthentication.Checked)
			{
				groupBoxAuthentication.Enabled = true;
				SetSecurity();
			}
			else
			{
				groupBoxAuthentication.Enabled = false;
				checkBoxSMTPMailer.Enabled = true;
				numericUpDownPort.Value = 25;
			}
		}

		private void comboBoxSecurity_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetSecurity();
		}

		/// <summary>
		/// These five handlers call EnableSend on every edit, so the Send button tracks the
		/// required fields as they change.
		/// </summary>
		private void textBoxTo_TextChanged(object sender, EventArgs e)
		{
			EnableSend();
		}

		private void textBoxFrom_TextChanged(object sender, EventArgs e)
		{
			EnableSend();
		}

		private void textBoxSubject_TextChanged(object sender, EventArgs e)
		{
			EnableSend();
		}

		private void textBoxMessage_TextChanged(object sender, EventArgs e)
		{
			EnableSend();
		}

		private void textBoxSMTPServer_TextChanged(object sender, EventArgs e)
		{
			EnableSend();
		}

		#endregion event handlers

	}
}
