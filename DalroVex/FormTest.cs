using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Talratix.Configuration;
using Talratix.Forms;

namespace DalroVex
{
    public partial class FormTest : ThreadFormBase
    {
        const String HELPFILE = @"\DalroVex.chm";
        const String HELPTOPIC = @"test1.html";

        #region Private members

        private TalratixSystem talratixSystem;
        private Config config;
        private bool stopTest;

        #endregion Private members

        #region Constructors

        public FormTest(Config config, TalratixSystem talratixSystem)
        {
            this.InitializeComponent();

            this.config = config;
            this.talratixSystem = talratixSystem;

            // KeyPreview lets the form's KeyUp handler see F1 even while a child control has
            // focus.
            this.KeyPreview = true;

            stopTest = false;
        }

        #endregion Constructors

        #region Private methods

        /// <summary>
        /// Displays the application help file
        /// </summary>
        private void DoHelp()
        {
            // HELPFILE starts with a backslash, so it is appended directly to the startup folder
            // path.
            String file = Application.StartupPath + HELPFILE;

            if (File.Exists(file))
            {
                Help.ShowHelp(this, file, HelpNavigator.Topic, HELPTOPIC);
            }
            else
            {
                MessageBox.Show("Help is not available: \\DalroVex.chm could not be found in the application folder", "DalroVex");
            }
        }

        /// <summary>
        /// Called from Load on the UI thread, so it sets controls directly. The connection tests
        /// themselves run in Run on a worker thread.
        /// </summary>
        private void StartTesting()
        {
            // Write the system being tested
            this.textSystemName.Text = this.talratixSystem.Description;

            // Disable the stop button
            this.buttonStop.Enabled = false;

            // Resize the result grid columns
            this.gridTest.Columns[0].Width = 110;
            this.gridTest.Columns[1].Width = 100;
            this.gridTest.Columns[2].Width = 50;
            // The error column takes whatever width remains after the three fixed columns (110 +
            // 100 + 50).
            this.gridTest.Columns[3].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;

            this.gridTest.Rows.Clear();

            // Create an empty row set
            String[] row = new String[3];

            // Insert the blank entries in the grid
            foreach (TalratixDatabase database in Enum.GetValues(typeof(TalratixDatabase)))
            {
                String databaseTitle = database.ToString().ToUpper();

                row[0] = databaseTitle;
                // The database name is the system prefix followed by the upper-cased enum name.
                // For example, prefix "LIB" and value Main give "LIBMAIN".
                row[1] = this.talratixSystem.Prefix + databaseTitle;
                row[2] = String.Empty;

                this.gridTest.Rows.Add(row);
            }

            // The worker enables Stop and disables Close itself once it begins, so Stop stays
            // disabled until testing is actually under way.
            this.workerThread = new Thread(this.Run);
            this.workerThread.Start();
        }

        private void Run()
        {
            try
            {
                bool passed = true;
                String error = "";

                // Make the status bubble visible
                this.SetLoadingCircle(this.loadingCircle, true);

                // Enable the stop button and disable the close button
                this.EnableItem(this.buttonStop, true);
                this.EnableItem(this.buttonClose, false);

                // Run the tests
                int row = 0;

                foreach (TalratixDatabase database in Enum.GetValues(typeof(TalratixDatabase)))
                {
                    this.SetTextBox(this.textStatus, database.ToString().ToUpper());

                    // The error text comes back as an out argument and is only shown when the test
                    // fails.
                    if (this.config.TestConnection(this.talratixSystem.Prefix, database, out error) == true)
                    {
                        // Successful test reported in the result column
                        this.SetDataGridViewTextCell(this.gridTest, row, 2, "OK");
                        this.SetDataGridViewTextCell(this.gridTest, row, 3, String.Empty);
                    }
                    else
                    {
                        // Failed test reported in the result column with the error details
                        this.SetDataGridViewTextCell(this.gridTest, row, 2, "Fail");
                        this.SetDataGridViewTextCell(this.gridTest, row, 3, error);

                        // Record the fact that the system failed
                        passed = false;
                    }

                    row++;

                    // The abort flag is checked only after a database finishes, so the test in
                    // progress always completes. Rows after the abort keep an empty result.
                    if (this.stopTest == true)
                    {
                        break;
                    }
                }

                if (this.stopTest == true)
                {
                    this.SetTextBox(this.textStatus, "Aborted by user");
                    // The flag is reset here so that a later run is not aborted as soon as it
                    // starts.
                    this.stopTest = false;
                }
                else if (passed == true)
                {
                    // Report the test has completed successfully
                    this.SetTextBox(this.textStatus, "Complete");
                }
                else
                {
                    // Report the test has completed with errors
                    this.SetTextBox(this.textStatus, "Complete with errors");
                }

                // Stop the status bubble from being visible
                this.SetLoadingCircle(this.loadingCircle, false);

                // Enable the close button and disable the Stop button
                this.EnableItem(this.buttonStop, false);
                this.EnableItem(this.buttonClose, true);

            }
            catch (ThreadAbortException)
            {
                // just ignore
            }
        }

        #endregion Private methods

        #region Event handlers

        private void FormTest_Load(object sender, EventArgs e)
        {
            this.StartTesting();
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            // Only sets a flag that the worker thread reads between databases. Stop is disabled at
            // once so the request cannot be repeated.
            this.stopTest = true;
            this.EnableItem(this.buttonStop, false);
            this.SetTextBox(this.textStatus, "Stopping...");
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FormTest_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
                this.DoHelp();
        }

        #endregion Event handlers

        #region Dispose pattern

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose pattern
    }
}
