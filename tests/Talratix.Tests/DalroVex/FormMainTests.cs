/*
 * Drives the DalroVex editor forms without a user. Each test loads the run configuration from the
 * scripts folder and then either opens FormMain on a changed copy through the -p switch, or opens
 * FormSystemEdit or FormTest on an in-memory config. It works controls found by name and checks
 * the form and the saved file. Message boxes and the modal test dialog run their own message
 * loops, so WinForms timers started beforehand tick inside those loops and close them. Temp files
 * are deleted in finally.
 */
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using DalroVex;
using Talratix.Configuration;
using Talratix.Utilities;
using Xunit;

namespace Talratix.Tests.DalroVex
{
    public class FormMainTests
    {
        /// <summary>
        /// Goes four levels up from the test assembly's folder and then into scripts. The tests
        /// below read fixed rows and values from this file, such as AM as the first system.
        /// </summary>
        private static readonly string RunConfigPath = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(FormMainTests).Assembly.Location), "../../../../scripts/TalratixConfig.xml"));

        /// <summary>
        /// A copy of the runs' configuration, changed as given, in a file of its own.
        /// </summary>
        private static string CopyRunConfig(Action<Config> change)
        {
            Config config = new Config();
            Assert.True(config.LoadRemote(RunConfigPath));
            // The change runs on the loaded config before saving, so the copy holds the run values
            // plus the test's edits. The caller owns and deletes the file.
            change(config);
            string path = Path.Combine(Path.GetTempPath(), "dalrovex-" + Guid.NewGuid() + ".xml");
            config.SaveRemote(path);
            return path;
        }

        private static FormMain StartedOn(string path)
        {
            // The path arrives through a -p switch in the MINUSPLUS style. Show creates the
            // controls without blocking, unlike ShowDialog.
            FormMain form = new FormMain(new CommandLineParser(new[] { "-p", path }, CommandLineSwitchType.MINUSPLUS));
            form.Show();
            return form;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested containers too and takes the first match. An absent name makes the
            // index throw.
            return (T) form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void FormShowsTheFileAndTheLoggingSaveWritesItBack()
        {
            string path = CopyRunConfig(config => config.Sip2ServerConfig.PortNumber = 6123);
            try
            {
                using (FormMain form = StartedOn(path))
                {
                    DataGridView grid = Find<DataGridView>(form, "gridSystems");
                    Assert.Equal(path, Find<TextBox>(form, "textPath").Text);
                    Assert.Equal("AM", grid.Rows[0].Cells[0].Value);
                    Assert.Equal("Test", grid.Rows[1].Cells[1].Value);
                    Assert.Equal("MAIN", Find<TextBox>(form, "textBoxSruPusherLocation").Text);
                    // 6123 comes from the edit made to the copy, while 5 for the maximum file size
                    // comes unchanged from the run configuration.
                    Assert.Equal(6123m, Find<NumericUpDown>(form, "numericUpDownPortNumber").Value);
                    Assert.Equal(5m, Find<NumericUpDown>(form, "numericUpDownMaxFileSize").Value);

                    // The Logging tab is selected first, as a user would do before pressing its
                    // Save.
                    Find<TabControl>(form, "tabControlConfig").SelectedTab = Find<TabPage>(form, "tabPageLogging");
                    Find<NumericUpDown>(form, "numericUpDownMaxFileSize").Value = 8;
                    Find<CheckBox>(form, "checkBoxDebugLogging").Checked = true;
                    Find<Button>(form, "buttonLoggingSave").PerformClick();
                }

                // Reloading after the form is disposed checks what reached the file: both logging
                // edits and the SIP2 port, which the logging save must keep.
                Config saved = new Config();
                Assert.True(saved.LoadRemote(path));
                Assert.Equal(8, saved.LoggingConfig.MaxFileSize);
                Assert.True(saved.LoggingConfig.DebugLogEnabled);
                Assert.Equal(6123, saved.Sip2ServerConfig.PortNumber);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void DeletingASystemAServiceUsesIsRefused()
        {
            string path = CopyRunConfig(config =>
            {
                // XX is referenced by OPENConfiguration.Prefix and YY by nothing. Added after the
                // run's systems, they land in grid rows 2 and 3.
                config.AddSystem(new TalratixSystem { Prefix = "XX", Description = "Used by OPEN" });
                config.AddSystem(new TalratixSystem { Prefix = "YY", Description = "Unused" });
                config.OPENConfiguration.Prefix = "XX";
            });
            try
            {
                string shown = null;
                using (FormMain form = StartedOn(path))
                using (System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer())
                {
                    // The refusal is a message box; it is closed as a user would.
                    closer.Interval = 100;
                    closer.Tick += (sender, e) =>
                    {
                        // OpenForms is copied into an ArrayList first, because closing a form
                        // removes it from that collection, and that would break enumeration over
                        // it directly.
                        foreach (Form other in new ArrayList(Application.OpenForms))
                        {
                            if (other != form)
                            {
                                // Any form other than the main one is the message box, and its
                                // caption is recorded so the test can tell whether one appeared.
                                shown = other.Text;
                                other.Close();
                            }
                        }
                    };
                    closer.Start();
                    DataGridView grid = Find<DataGridView>(form, "gridSystems");
                    Button delete = Find<Button>(form, "buttonDeleteSystem");

                    grid.CurrentCell = grid.Rows[3].Cells[0];
                    // Deleting the unused YY is expected to show no box.
                    delete.PerformClick();
                    Assert.Null(shown);
                    grid.CurrentCell = grid.Rows[2].Cells[0];
                    // Deleting XX is refused with a box captioned DalroVex, and the grid keeps
                    // three rows.
                    delete.PerformClick();
                    Assert.Equal("DalroVex", shown);
                    Assert.Equal(3, grid.Rows.Count);
                }

                // The file shows that the deletion of YY was written without a separate save,
                // while XX stayed.
                Config saved = new Config();
                Assert.True(saved.LoadRemote(path));
                Assert.NotNull(saved.GetSystem("XX"));
                Assert.Null(saved.GetSystem("YY"));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void DeletingTheSystemOfTheSip2ServerIsRefused()
        {
            string path = CopyRunConfig(config =>
            {
                config.AddSystem(new TalratixSystem { Prefix = "XX", Description = "Used by SIP2" });
                // Here the system is referenced through Sip2ServerConfig.Prefix instead of OPEN.
                config.Sip2ServerConfig.Prefix = "XX";
            });
            try
            {
                using (FormMain form = StartedOn(path))
                using (System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer())
                {
                    // The refusal is a message box; it is closed as a user would.
                    closer.Interval = 100;
                    closer.Tick += (sender, e) =>
                    {
                        foreach (Form other in new ArrayList(Application.OpenForms))
                        {
                            // The caption is not checked here; closing the box only keeps the
                            // click from blocking.
                            if (other != form)
                                other.Close();
                        }
                    };
                    closer.Start();
                    DataGridView grid = Find<DataGridView>(form, "gridSystems");
                    grid.CurrentCell = grid.Rows[2].Cells[0];
                    Find<Button>(form, "buttonDeleteSystem").PerformClick();
                }

                Config saved = new Config();
                Assert.True(saved.LoadRemote(path));
                // XX still being in the file shows the delete was refused.
                Assert.NotNull(saved.GetSystem("XX"));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void EditingAnOracleSystemKeepsItOracle()
        {
            Config config = new Config();
            Assert.True(config.LoadRemote(RunConfigPath));
            TalratixSystem system = config.GetSystem("AM");

            // OK is pressed with no edits, so the dialog must write back the same RdbmsType and
            // server ports rather than reset them. 55432 is the Stats port taken from the run
            // configuration.
            using (FormSystemEdit form = new FormSystemEdit(system))
            {
                form.Show();
                Find<Button>(form, "buttonOK").PerformClick();

                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(RdbmsType.Oracle, system.RdbmsType);
                Assert.Equal(55432, system.GetServer(TalratixDatabase.Stats).Port);
            }
        }

        [Fact]
        public void ConnectionTestReportsAReachableAndAnUnreachableDatabase()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int closedPort = ((IPEndPoint) listener.LocalEndpoint).Port;
            listener.Stop();
            Config config = new Config();
            Assert.True(config.LoadRemote(RunConfigPath));
            TalratixSystem system = config.GetSystem("AM");
            // Only the Cat server is moved to a port with no listener; the other servers keep the
            // run configuration's settings.
            system.GetServer(TalratixDatabase.Cat).Port = closedPort;

            using (FormTest form = new FormTest(config, system))
            using (System.Windows.Forms.Timer poll = new System.Windows.Forms.Timer())
            {
                // Shown as FormMain shows it; closed once the test has finished and Close is enabled again.
                TextBox status = Find<TextBox>(form, "textStatus");
                Button close = Find<Button>(form, "buttonClose");
                // The deadline clicks Close regardless, so a test that never completes cannot hang
                // ShowDialog; the asserts then fail instead.
                DateTime until = DateTime.Now.AddSeconds(60);
                poll.Interval = 100;
                poll.Tick += (sender, e) =>
                {
                    // Close is pressed only once the status reads Complete and the form has
                    // enabled Close again after its run.
                    if ((status.Text.StartsWith("Complete") && close.Enabled) || DateTime.Now > until)
                        close.PerformClick();
                };
                poll.Start();
                // ShowDialog blocks until Close is clicked, and the timer keeps ticking inside its
                // loop.
                form.ShowDialog();

                DataGridView grid = Find<DataGridView>(form, "gridTest");
                // Only the second row is expected to fail, with a message in column 3. The first
                // and third rows pass, and the status reports errors.
                Assert.Equal("Complete with errors", status.Text);
                Assert.Equal("OK", grid.Rows[0].Cells[2].Value);
                Assert.Equal("Fail", grid.Rows[1].Cells[2].Value);
                Assert.NotEqual(string.Empty, grid.Rows[1].Cells[3].Value);
                Assert.Equal("OK", grid.Rows[2].Cells[2].Value);
            }
        }
    }
}
