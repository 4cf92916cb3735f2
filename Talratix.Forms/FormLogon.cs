/*
 * Runs a modal logon dialog. The constructor fills the system list from the configuration, and the
 * OK, Help and Log buttons each call a private method. DoLogon builds a connection string for the
 * chosen system's local database and queries the operators by the capitalised name. On a match it
 * stores the result fields before setting DialogResult, which closes the dialog. LogFile has to be
 * set after construction before errors are logged or the log viewer can be reached. F1 opens help
 * from any control because KeyPreview passes key events to the form first.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Talratix.Business;
using Talratix.Configuration;

namespace Talratix.Forms
{
    /// <summary>
    /// Logs an operator on to one of the systems of the configuration. OK looks the operator name,
    /// in capitals, up in the system's operators; a known operator closes the dialog with OK and leaves Prefix,
    /// UserName and DefaultLocation (the operator's location) set, an unknown one is refused with a
    /// message on the form. Database errors are shown the same way and written to the log at
    /// LogFile when it is set.
    /// </summary>
    public class FormLogon : Form
    {
        #region Private members

        private Config config;
        private string helpFile;
        private string helpTopic;
        private string logFile;
        /// <summary>
        /// These hold the prefix, operator name and location of the last successful logon, and are
        /// empty strings until then, so a cancelled dialog leaves all three empty.
        /// </summary>
        private string prefix;
        private string userName;
        private string defaultLocation;

        private Label labelSystem;
        private ComboBox comboBoxSystem;
        private Label labelUserName;
        private TextBox textBoxUserName;
        private Label labelMessage;
        private Button buttonOK;
        private Button buttonCancel;
        private Button buttonHelp;
        private Button buttonLog;

        #endregion Private members

        #region Constructors

        public FormLogon(Config config, string helpFile, string helpTopic)
        {
            this.InitializeComponent();

            this.config = config;
            // No separator is added between the startup folder and the name, so the passed name
            // must begin with one; with a startup folder of C:\App, a name of \x.chm gives
            // C:\App\x.chm.
            this.helpFile = Application.StartupPath + helpFile;
            this.helpTopic = helpTopic;
            // The Help button's visibility is decided only once, here; DoHelp checks that the file
            // exists again before opening it.
            this.buttonHelp.Visible = File.Exists(this.helpFile);
            // The Log button stays hidden until LogFile is given a non-empty path.
            this.buttonLog.Visible = false;
            this.KeyPreview = true;

            this.prefix = string.Empty;
            this.userName = string.Empty;
            this.defaultLocation = string.Empty;

            foreach (TalratixSystem system in this.config.Systems)
            {
                this.comboBoxSystem.Items.Add(new SystemItem(system));
            }
            // With no systems the list stays empty, and DoLogon stops at its system check.
            if (this.comboBoxSystem.Items.Count > 0)
            {
                this.comboBoxSystem.SelectedIndex = 0;
            }
        }

        #endregion Constructors

        #region Public properties

        /// <summary>
        /// The path the errors are logged against (see Talratix.Logging.Logger); the log button
        /// shows only when it is set.
        /// </summary>
        public string LogFile
        {
            get { return this.logFile; }
            set
            {
                this.logFile = value;
                // A null or empty path hides the Log button, so ViewLog can only be reached when a
                // path is set.
                this.buttonLog.Visible = !string.IsNullOrEmpty(value);
            }
        }

        public string Prefix
        {
            get { return this.prefix; }
        }

        public string UserName
        {
            get { return this.userName; }
        }

        public string DefaultLocation
        {
            get { return this.defaultLocation; }
        }

        #endregion Public properties

        #region Private methods

        private void DoLogon()
        {
            SystemItem system = this.comboBoxSystem.SelectedItem as SystemItem;
            // The name is trimmed and upper-cased before the checks, so "  abc " is looked up,
            // stored and reported as ABC, and input of only spaces counts as empty.
            string name = this.textBoxUserName.Text.Trim().ToUpper();

            if (system == null)
            {
                this.labelMessage.Text = "Select a system";
                return;
            }
            if (name.Length == 0)
            {
                this.labelMessage.Text = "Enter the operator name";
                return;
            }

            try
            {
                User user = new User();
                // Each attempt reads from the local database of the selected system, which is
                // found by its prefix.
                user.ConnectionString = this.config.GetConnectString(system.Prefix, TalratixDatabase.Local);
                user.Where.Name.Value = name;

                // Load returns true when a row matches the name. The outputs are set before
                // DialogResult because setting DialogResult closes the modal dialog, and the
                // caller reads them afterwards.
                if (user.Query.Load())
                {
                    this.prefix = system.Prefix;
                    this.userName = name;
                    this.defaultLocation = user.LocationCode;
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    // The dialog stays open so the operator can correct the name or the system.
                    this.labelMessage.Text = "Operator " + name + " is not known on " + system.Prefix;
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a bad connection, stays on the form as text; it is written
                // to the log only when LogFile is set.
                this.labelMessage.Text = ex.Message;
                if (!string.IsNullOrEmpty(this.logFile))
                {
                    Talratix.Logging.Logger.WriteErrorLog(this.logFile, ex);
                }
            }
        }

        private void DoHelp()
        {
            if (File.Exists(this.helpFile))
            {
                Help.ShowHelp(this, this.helpFile, HelpNavigator.Topic, this.helpTopic);
            }
        }

        /// <summary>
        /// Shows the log that Talratix.Logging.Logger writes beside LogFile.
        /// </summary>
        private void ViewLog()
        {
            // Keeps the log path up to and including its last backslash and appends the configured
            // log file name, so C:\Logs\err.txt with LogFileName app.log gives C:\Logs\app.log. A
            // path with no backslash gives -1 + 1 = 0, which leaves only the bare file name.
            string file = this.logFile.Substring(0, this.logFile.LastIndexOf("\\") + 1) + this.config.LoggingConfig.LogFileName;

            if (!File.Exists(file))
            {
                MessageBox.Show("The log " + file + " does not exist", this.Text);
                return;
            }

            // The viewer is disposed when ShowDialog returns, because a form shown modally is not
            // disposed when it closes.
            using (Form form = new Form())
            {
                TextBox text = new TextBox();
                text.Multiline = true;
                text.ReadOnly = true;
                text.ScrollBars = ScrollBars.Both;
                text.WordWrap = false;
                text.Dock = DockStyle.Fill;
                // The whole file is read once when the viewer opens and is not refreshed
                // afterwards.
                text.Text = File.ReadAllText(file);
                form.Text = file;
                form.Size = new Size(700, 450);
                form.StartPosition = FormStartPosition.CenterParent;
                form.Controls.Add(text);
                form.ShowDialog(this);
            }
        }

        #endregion Private methods

        #region Event handlers

        /// <summary>
        /// The OK button has no DialogResult of its own, so only a successful DoLogon closes the
        /// dialog with OK.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.DoLogon();
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            this.DoHelp();
        }

        private void buttonLog_Click(object sender, EventArgs e)
        {
            this.ViewLog();
        }

        private void FormLogon_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
                this.DoHelp();
        }

        #endregion Event handlers

        #region InitializeComponent

        /// <summary>
        /// Through AcceptButton and CancelButton, Enter presses OK and Escape presses Cancel;
        /// Cancel closes with DialogResult.Cancel and leaves the outputs empty.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelSystem = new Label();
            this.comboBoxSystem = new ComboBox();
            this.labelUserName = new Label();
            this.textBoxUserName = new TextBox();
            this.labelMessage = new Label();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.buttonHelp = new Button();
            this.buttonLog = new Button();
            this.SuspendLayout();
            // 
            // labelSystem
            // 
            this.labelSystem.AutoSize = true;
            this.labelSystem.Location = new Point(12, 18);
            this.labelSystem.Name = "labelSystem";
            this.labelSystem.Size = new Size(41, 13);
            this.labelSystem.TabIndex = 0;
            this.labelSystem.Text = "System";
            // 
            // comboBoxSystem
            // 
            this.comboBoxSystem.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxSystem.Location = new Point(90, 14);
            this.comboBoxSystem.Name = "comboBoxSystem";
            this.comboBoxSystem.Size = new Size(240, 21);
            this.comboBoxSystem.TabIndex = 1;
            // 
            // labelUserName
            // 
            this.labelUserName.AutoSize = true;
            this.labelUserName.Location = new Point(12, 50);
            this.labelUserName.Name = "labelUserName";
            this.labelUserName.Size = new Size(48, 13);
            this.labelUserName.TabIndex = 2;
            this.labelUserName.Text = "Operator";
            // 
            // textBoxUserName
            // 
            this.textBoxUserName.Location = new Point(90, 46);
            this.textBoxUserName.Name = "textBoxUserName";
            this.textBoxUserName.Size = new Size(240, 20);
            this.textBoxUserName.TabIndex = 3;
            // 
            // labelMessage
            // 
            this.labelMessage.ForeColor = Color.Red;
            this.labelMessage.Location = new Point(12, 76);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new Size(318, 30);
            this.labelMessage.TabIndex = 4;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new Point(12, 112);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 23);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(93, 112);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonLog
            // 
            this.buttonLog.Location = new Point(174, 112);
            this.buttonLog.Name = "buttonLog";
            this.buttonLog.Size = new Size(75, 23);
            this.buttonLog.TabIndex = 7;
            this.buttonLog.Text = "Log";
            this.buttonLog.UseVisualStyleBackColor = true;
            this.buttonLog.Click += new EventHandler(this.buttonLog_Click);
            // 
            // buttonHelp
            // 
            this.buttonHelp.Location = new Point(255, 112);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new Size(75, 23);
            this.buttonHelp.TabIndex = 8;
            this.buttonHelp.Text = "Help";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new EventHandler(this.buttonHelp_Click);
            // 
            // FormLogon
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(344, 147);
            this.Controls.Add(this.labelSystem);
            this.Controls.Add(this.comboBoxSystem);
            this.Controls.Add(this.labelUserName);
            this.Controls.Add(this.textBoxUserName);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonLog);
            this.Controls.Add(this.buttonHelp);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLogon";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Logon";
            this.KeyUp += new KeyEventHandler(this.FormLogon_KeyUp);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion InitializeComponent

        /// <summary>
        /// One system of the list, shown as its prefix and description.
        /// </summary>
        private class SystemItem
        {
            public SystemItem(TalratixSystem system)
            {
                this.Prefix = system.Prefix;
                this.Description = system.Description;
            }

            public string Prefix { get; private set; }
            public string Description { get; private set; }

            public override string ToString()
            {
                // The combo box displays this text: prefix ABC with description Main shows as "ABC
                // - Main".
                return this.Prefix + " - " + this.Description;
            }
        }
    }
}
