/*
 * Drives the SMTP test form's private send, logon and sample-request methods by reflection,
 * against loopback listeners and the test database. Send fills in an SMTPSettings object and
 * starts a one-message server on a free port through Utilities.EmailTests.ServeOneMessage. It then
 * invokes the chosen send method and checks the recipients, the subject and the base64 attachment
 * in the recorded session. Answer runs a call that opens modal dialogs while a WinForms timer
 * answers them, collecting their titles. Database rows a test needs are inserted before it runs
 * and removed in finally blocks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using SMTPEmailTest;
using Talratix.VDXILLEmail;
using Xunit;

namespace Talratix.Tests.SMTPTest
{
    public class Form1Tests
    {
        /// <summary>
        /// Runs one query and returns its first column of the first row. Each value is bound as a
        /// parameter named "p"; the Oracle provider binds by position by default, so :1 and :2 take
        /// the values in order.
        /// </summary>
        private static object Scalar(string sql, params object[] values)
        {
            using (var connection = new Oracle.ManagedDataAccess.Client.OracleConnection(TestDb.ConnectionString))
            using (var command = new Oracle.ManagedDataAccess.Client.OracleCommand(sql, connection))
            {
                foreach (object value in values)
                {
                    command.Parameters.Add(new Oracle.ManagedDataAccess.Client.OracleParameter("p", value));
                }
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        // Sends as the Send button does, through the path the form's settings choose, to a listener on a
        // loopback port; returns the session the listener saw.
        private static string Send(SMTPSettings settings, string method)
        {
            // Port 0 gets a free port; the listener is started before sending so the form's
            // connection is accepted.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string attachment = Path.GetTempFileName();
            try
            {
                File.WriteAllText(attachment, "T020 attached text");
                // The server runs on a pool thread, so it can answer while the form's send method
                // blocks this thread.
                Task<List<string>> server = Task.Run(() => Utilities.EmailTests.ServeOneMessage(listener));
                settings.Server = "127.0.0.1";
                settings.Port = ((IPEndPoint)listener.LocalEndpoint).Port;
                settings.To = "ill@library.test";
                settings.Cc = "desk@library.test";
                settings.From = "talratix@library.test";
                settings.Subject = "T020 test";
                settings.Message = "Test message";
                settings.Attachment = attachment;

                using (Form1 form = new Form1())
                {
                    // The second element receives the method's out error text; Invoke writes out
                    // parameters back into the args array.
                    object[] args = { settings, null };
                    bool sent = (bool)typeof(Form1).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
                    Assert.True(sent, (string)args[1]);
                }
                // Waits up to ten seconds for the server to finish, then joins the lines it
                // recorded.
                Assert.True(server.Wait(10000));
                string session = string.Join("\n", server.Result);
                Assert.Contains("RCPT TO:<ill@library.test>", session);
                Assert.Contains("RCPT TO:<desk@library.test>", session);
                Assert.Contains("Subject: T020 test", session);
                Assert.Contains(Path.GetFileName(attachment), session);
                // The attachment's content must appear as base64 of its UTF-8 bytes.
                Assert.Contains(Convert.ToBase64String(Encoding.UTF8.GetBytes("T020 attached text")), session);
                return session;
            }
            finally
            {
                // The listener is stopped and the temp file deleted even when an assertion fails.
                listener.Stop();
                File.Delete(attachment);
            }
        }

        [Fact]
        public void EmailPathDeliversTheAttachment()
        {
            // The form hands the port to Talratix.Utilities.Email only with authentication on.
            SMTPSettings settings = new SMTPSettings { Authentication = true, Login = "t020", Password = "secret" };
            // The returned session is not needed here; Send has already checked it.
            Send(settings, "SendEmail");
        }

        [Fact]
        public void SmtpMailerPathDeliversTheAttachmentAndBcc()
        {
            // Only the mail component path passes Bcc on.
            SMTPSettings settings = new SMTPSettings { SmtpMailer = true, Security = "None", Bcc = "monitor@library.test" };
            string session = Send(settings, "SendSMTPMailer");
            Assert.Contains("RCPT TO:<monitor@library.test>", session);
        }

        // A loopback port that nothing listens on.
        private static int ClosedPort()
        {
            // The port is released straight away, so a connection to it is refused.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public void SmtpMailerPathReportsAnUnreachableServer()
        {
            int port = ClosedPort();
            SMTPSettings settings = new SMTPSettings { Server = "127.0.0.1", Port = port, To = "a@library.test",
                From = "b@library.test", Subject = "s", Message = "m" };
            using (Form1 form = new Form1())
            {
                object[] args = { settings, null };
                // With nothing listening, the method must return false and fill the error text.
                bool sent = (bool)typeof(Form1).GetMethod("SendSMTPMailer", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
                Assert.False(sent);
                Assert.NotEqual(string.Empty, (string)args[1]);
            }
        }

        // Runs the call with a timer that answers each dialog it opens (logon, location, message box); returns their titles.
        private static List<string> Answer(Form form, Action call, Action<Form> answer)
        {
            List<string> shown = new List<string>();
            // A WinForms timer ticks on the UI thread; a modal dialog runs its own message loop,
            // so ticks keep firing while the call is blocked in that dialog.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    // OpenForms is copied first because answering a dialog can close it and change
                    // the collection during the loop.
                    foreach (Form other in new ArrayList(Application.OpenForms))
                    {
                        // Skips the form under test, hidden forms, and dialogs that already have a
                        // result, so each dialog is answered once.
                        if (other != form && other.Visible && other.DialogResult == DialogResult.None)
                        {
                            shown.Add(other.Text);
                            answer(other);
                        }
                    }
                };
                timer.Start();
                call();
            }
            return shown;
        }

        [Fact]
        public void SendWithoutLogonLeavesTheSampleRequestButtonOff()
        {
            // A closed port makes the send fail: the only dialog should be the error box, and the
            // sample request button must stay disabled.
            int port = ClosedPort();
            SMTPSettings settings = new SMTPSettings { Server = "127.0.0.1", Port = port, SmtpMailer = true, Security = "None",
                To = "a@library.test", From = "b@library.test", Subject = "s", Message = "m" };
            using (Form1 form = new Form1())
            {
                form.Show();
                MethodInfo trySend = typeof(Form1).GetMethod("TrySend", BindingFlags.NonPublic | BindingFlags.Instance);
                // Every dialog that opens is closed.
                List<string> shown = Answer(form, () => trySend.Invoke(form, new object[] { settings }), other => other.Close());
                Assert.Equal(new[] { "Error sending email" }, shown);
                Assert.False(form.Controls.Find("buttonVDXILLEmail", true)[0].Enabled);
            }
        }

        [Fact]
        public void LogonKeepsTheStoredPortOfTheLocation()
        {
            // An existing configuration file under the common application data folder is kept; the
            // scripts copy is used only when none exists.
            string configPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "VELTARIX", "Talratix SMTP Email Test", "TalratixConfig.xml");
            if (!File.Exists(configPath))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(configPath));
                File.Copy(Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(Form1Tests).Assembly.Location), "../../../../scripts/TalratixConfig.xml")), configPath);
            }
            // Location T020P with options for email client "S", the loopback server, port 587 and
            // no login required; the finally block removes the same rows.
            TestDb.Execute("delete from LIB_LOCATIONS where LL_CODE = 'T020P'");
            TestDb.Execute("delete from LIB_OPTIONS where LL_CODE = 'T020P'");
            TestDb.Execute("insert into LIB_LOCATIONS (LL_CODE, LL_GROUP, LL_NAME) values ('T020P', 'MAIN', 'Port test')");
            TestDb.Execute("insert into LIB_OPTIONS (LL_CODE, LO_CODE, LO_VALUE) values ('T020P', 'EMAIL_CLIENT', 'S'), ('T020P', 'SMTP_SERVER', '127.0.0.1'), " +
                "('T020P', 'SMTP_PORT', '587'), ('T020P', 'SMTP_REQUIRE_LOGIN', 'N')");
            try
            {
                using (Form1 form = new Form1())
                {
                    form.Show();
                    MethodInfo doLogon = typeof(Form1).GetMethod("DoLogon", BindingFlags.NonPublic | BindingFlags.Instance);
                    bool loggedOn = false;
                    // The logon dialog gets user ADMIN, and the location list selects "T020P -
                    // Port test". Both are confirmed with OK. Any other dialog is closed.
                    List<string> shown = Answer(form, () => loggedOn = (bool)doLogon.Invoke(form, null), other =>
                    {
                        Control[] name = other.Controls.Find("textBoxUserName", true);
                        Control[] list = other.Controls.Find("listBoxLocations", true);
                        if (name.Length > 0)
                        {
                            name[0].Text = "ADMIN";
                        }
                        else if (list.Length > 0)
                        {
                            ((ListBox)list[0]).SelectedIndex = ((ListBox)list[0]).FindStringExact("T020P - Port test");
                        }
                        else
                        {
                            other.Close();
                            return;
                        }
                        ((Button)other.Controls.Find("buttonOK", true)[0]).PerformClick();
                    });
                    Assert.True(loggedOn);
                    // Two dialogs are expected: the logon and the location choice.
                    Assert.Equal(2, shown.Count);
                    // After logon the form shows the location's stored port 587 and security
                    // "None".
                    Assert.Equal(587M, ((NumericUpDown)form.Controls.Find("numericUpDownPort", true)[0]).Value);
                    Assert.Equal("None", form.Controls.Find("comboBoxSecurity", true)[0].Text);
                }
            }
            finally
            {
                TestDb.Execute("delete from LIB_OPTIONS where LL_CODE = 'T020P'");
                TestDb.Execute("delete from LIB_LOCATIONS where LL_CODE = 'T020P'");
            }
        }

        [Fact]
        public void SampleIllRequestIsOneTheVdxJobAccepts()
        {
            TestDb.Execute("delete from STK_ITEM where STK_ITEM_NO = 'T020I1'");
            // An item holding only a title and an author line, which the sample request should be
            // able to name.
            TestDb.Execute("insert into STK_ITEM (STK_ITEM_NO, STK_LINE1, STK_LINE2) values ('T020I1', 'T020 title', 'T020 author')");
            try
            {
                using (Form1 form = new Form1())
                {
                    form.Show();
                    // The private connection field is pointed at the test database, and the button
                    // is enabled directly, without a logon.
                    typeof(Form1).GetField("libConnection", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, TestDb.ConnectionString);
                    Button button = (Button)form.Controls.Find("buttonVDXILLEmail", true)[0];
                    button.Enabled = true;
                    button.PerformClick();

                    // As VDXEmailToILL.ProcessEmails takes a message: the subject, then the body's attributes.
                    Assert.Equal("Talratix_ILL_Request", form.Controls.Find("textBoxSubject", true)[0].Text);
                    EmailBodyParse parse = new EmailBodyParse();
                    parse.GetBodyAttributes(form.Controls.Find("textBoxMessage", true)[0].Text);
                    Assert.True(parse.MessageBodyAttributes.Count > 0);
                    // The reference field must parse as an integer from 0 to 10000.
                    int illNumber = int.Parse(parse.GetKeyValue(EmailBodyParse.VDX_REFERENCE_FIELD));
                    Assert.InRange(illNumber, 0, 10000);
                    // At least one item must match the parsed title and author, with a null author
                    // line counted as empty.
                    Assert.NotEqual(0L, Convert.ToInt64(Scalar("select count(*) from STK_ITEM where STK_LINE1 = :1 and coalesce(STK_LINE2, '') = :2",
                        parse.GetKeyValue(EmailBodyParse.VDX_TITLE_FIELD), parse.GetKeyValue(EmailBodyParse.VDX_AUTHOR_FIELD))));
                    // The sample request leaves the barcode field empty.
                    Assert.Equal(string.Empty, parse.GetKeyValue(EmailBodyParse.VDX_BARCODE_FIELD));
                }
            }
            finally
            {
                TestDb.Execute("delete from STK_ITEM where STK_ITEM_NO = 'T020I1'");
            }
        }
    }
}
