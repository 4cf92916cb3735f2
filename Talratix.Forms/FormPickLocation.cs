/*
 * Runs a modal location picker that is filled in the constructor. LoadLocations reads every
 * library location in code order from the local database. It lists only those for which the group
 * security of the default location grants login view permission. OK, Enter and a double-click on
 * the list all go through DoOK, which copies the selected entry into the output fields and closes
 * the dialog. Load errors appear on the form instead of being thrown, and OK stays disabled while
 * the list is empty.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Talratix.Business;
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Forms
{
    /// <summary>
    /// Lets the operator choose the library location to work at. The list holds the locations
    /// (LIB_LOCATIONS) that the group security of the default location lets the operator log in
    /// at; the default location is selected at first. LocationCode and LocationDescription hold the
    /// default location until OK is pressed on another.
    /// </summary>
    public class FormPickLocation : Form
    {
        #region Private members

        private string helpFile;
        private string helpTopic;
        private string locationCode;
        private string locationDescription;

        private ListBox listBoxLocations;
        private Label labelMessage;
        private Button buttonOK;
        private Button buttonCancel;
        private Button buttonHelp;

        #endregion Private members

        #region Constructors

        public FormPickLocation(string libConnection, string localConnection, string defaultLocation, string helpFile, string helpTopic)
        {
            this.InitializeComponent();

            this.helpFile = Application.StartupPath + helpFile;
            this.helpTopic = helpTopic;
            this.buttonHelp.Visible = File.Exists(this.helpFile);
            this.KeyPreview = true;

            // If the dialog is cancelled the caller gets the default code back. Its description is
            // filled only if the default appears in the permitted list; otherwise it stays empty.
            this.locationCode = defaultLocation;
            this.locationDescription = string.Empty;

            this.LoadLocations(libConnection, localConnection, defaultLocation);
        }

        #endregion Constructors

        #region Public properties

        public string LocationCode
        {
            get { return this.locationCode; }
        }

        public string LocationDescription
        {
            get { return this.locationDescription; }
        }

        #endregion Public properties

        #region Private methods

        private void LoadLocations(string libConnection, string localConnection, string defaultLocation)
        {
            try
            {
                // Permissions are loaded once, for the default location, using both connections,
                // rather than separately for each listed location.
                GroupSecurity groupSecurity = new GroupSecurity(libConnection, localConnection);
                groupSecurity.Load(defaultLocation);

                LibraryLocations locations = new LibraryLocations();
                locations.ConnectionString = localConnection;
                // The list shows the locations in ascending code order.
                locations.Query.AddOrderBy(_LibraryLocations.ColumnNames.Code, WhereParameter.DirectionType.ASC);

                // Load returns true when at least one row exists and leaves the first row current.
                // The do-while loop then moves on with MoveNext until the rows run out; with no
                // rows the loop is skipped.
                if (locations.Query.Load())
                {
                    do
                    {
                        // A location that the default location's group may not log in to is left
                        // out of the list.
                        if (groupSecurity.CheckPermission(GroupSecurityTableType.Login, GroupSecurityPermissionType.View, locations.Code))
                        {
                            Location location = new Location(locations.Code, locations.Name);
                            this.listBoxLocations.Items.Add(location);

                            // The match is exact and case-sensitive, so a default that differs
                            // only in case is not preselected, and the list then starts with
                            // nothing selected.
                            if (string.Equals(location.Code, defaultLocation))
                            {
                                this.listBoxLocations.SelectedItem = location;
                                this.locationDescription = location.Description;
                            }
                        }
                    }
                    while (locations.MoveNext());
                }

                // This covers both the case of no rows and the case of no permitted rows.
                if (this.listBoxLocations.Items.Count == 0)
                {
                    this.labelMessage.Text = "No library location is available";
                }
            }
            catch (Exception ex)
            {
                // An exception replaces any earlier message, and entries added before it stay in
                // the list.
                this.labelMessage.Text = ex.Message;
            }

            // This runs after the catch, so OK is enabled whenever anything was listed, even after
            // an error, and disabled for an empty list.
            this.buttonOK.Enabled = this.listBoxLocations.Items.Count > 0;
        }

        private void DoOK()
        {
            Location location = this.listBoxLocations.SelectedItem as Location;
            // The list has no selection when the default location was not listed and nothing has
            // been clicked yet.
            if (location == null)
            {
                this.labelMessage.Text = "Select a library location";
                return;
            }

            this.locationCode = location.Code;
            this.locationDescription = location.Description;
            // The fields are set before DialogResult closes the dialog, so the caller reads the
            // new choice.
            this.DialogResult = DialogResult.OK;
        }

        private void DoHelp()
        {
            if (File.Exists(this.helpFile))
            {
                Help.ShowHelp(this, this.helpFile, HelpNavigator.Topic, this.helpTopic);
            }
        }

        #endregion Private methods

        #region Event handlers

        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.DoOK();
        }

        /// <summary>
        /// A double-click accepts the current selection in the same way as OK.
        /// </summary>
        private void listBoxLocations_DoubleClick(object sender, EventArgs e)
        {
            this.DoOK();
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            this.DoHelp();
        }

        private void FormPickLocation_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
                this.DoHelp();
        }

        #endregion Event handlers

        #region InitializeComponent

        private void InitializeComponent()
        {
            this.listBoxLocations = new ListBox();
            this.labelMessage = new Label();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.buttonHelp = new Button();
            this.SuspendLayout();
            // 
            // listBoxLocations
            // 
            this.listBoxLocations.Location = new Point(12, 12);
            this.listBoxLocations.Name = "listBoxLocations";
            this.listBoxLocations.Size = new Size(300, 212);
            this.listBoxLocations.TabIndex = 0;
            this.listBoxLocations.DoubleClick += new EventHandler(this.listBoxLocations_DoubleClick);
            // 
            // labelMessage
            // 
            this.labelMessage.ForeColor = Color.Red;
            this.labelMessage.Location = new Point(12, 230);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new Size(300, 30);
            this.labelMessage.TabIndex = 1;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new Point(75, 265);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(156, 265);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonHelp
            // 
            this.buttonHelp.Location = new Point(237, 265);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new Size(75, 23);
            this.buttonHelp.TabIndex = 4;
            this.buttonHelp.Text = "Help";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new EventHandler(this.buttonHelp_Click);
            // 
            // FormPickLocation
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(324, 300);
            this.Controls.Add(this.listBoxLocations);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonHelp);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPickLocation";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Select Location";
            this.KeyUp += new KeyEventHandler(this.FormPickLocation_KeyUp);
            this.ResumeLayout(false);
        }

        #endregion InitializeComponent

        /// <summary>
        /// One entry of the list: a location code and its name.
        /// </summary>
        private class Location
        {
            public Location(string code, string description)
            {
                this.Code = code;
                this.Description = description;
            }

            public string Code { get; private set; }
            public string Description { get; private set; }

            public override string ToString()
            {
                // The list box displays this text: code MAIN with name Central shows as "MAIN -
                // Central".
                return this.Code + " - " + this.Description;
            }
        }
    }
}
