/*
 * Drives the logon form and the location picker against the test database, using a Config built in
 * code. TestConfig points one system, with prefix "TE", at the same server and credentials as
 * TestDb. Each test seeds its own rows, opens the form, fills in its controls by name and clicks
 * OK. The test then reads the result from the form's properties.
 */
using System.Windows.Forms;
using Talratix.Configuration;
using Talratix.Forms;
using Xunit;

namespace Talratix.Tests.UI
{
    public class FormLogonTests
    {
        private static Config TestConfig()
        {
            // The host, port, instance and credentials match TestDb.ConnectionString, so the forms
            // query the seeded rows.
            TalratixSystem system = new TalratixSystem { Prefix = "TE", Description = "Test", RdbmsType = RdbmsType.Oracle };
            system.AddServer(new Server { TalratixDatabase = TalratixDatabase.Local, MachineName = "127.0.0.1", Port = 55432,
                Instance = "talratix", UserName = "talratix", Password = "talratix" });
            Config config = new Config();
            config.AddSystem(system);
            return config;
        }

        [Fact]
        public void LogonRefusesAnUnknownOperatorAndAcceptsAKnownOne()
        {
            TestDb.Execute("delete from OPERATOR where OPER_NAME like 'T033%'");
            TestDb.Execute("insert into OPERATOR (OPER_NAME, OPER_LOCATION) values ('T033OPER', 'T033L1')");

            using (FormLogon logon = new FormLogon(TestConfig(), @"\none.chm", "logon.htm"))
            {
                // The form is shown because PerformClick raises Click only on a visible, enabled
                // button.
                logon.Show();
                TextBox name = (TextBox) logon.Controls.Find("textBoxUserName", true)[0];
                Button ok = (Button) logon.Controls.Find("buttonOK", true)[0];

                name.Text = "T033NOBODY";
                ok.PerformClick();
                // An unknown name leaves DialogResult at None, so the form stays open and UserName
                // stays empty.
                Assert.Equal(DialogResult.None, logon.DialogResult);
                Assert.Equal(string.Empty, logon.UserName);

                // Lower-case input still finds the operator, and UserName comes back as the stored
                // "T033OPER".
                name.Text = "t033oper";
                ok.PerformClick();
                Assert.Equal(DialogResult.OK, logon.DialogResult);
                Assert.Equal("TE", logon.Prefix);
                Assert.Equal("T033OPER", logon.UserName);
                // DefaultLocation is the seeded OPER_LOCATION.
                Assert.Equal("T033L1", logon.DefaultLocation);
            }
        }

        [Fact]
        public void PickLocationKeepsTheDefaultUntilAnotherIsChosen()
        {
            TestDb.Execute("delete from LIB_LOCATIONS where LL_CODE like 'T033L%'");
            TestDb.Execute("insert into LIB_LOCATIONS (LL_CODE, LL_NAME, LL_GROUP) values ('T033L1', 'Main', 'G033'), ('T033L2', 'Branch', 'G033')");
            Config config = TestConfig();
            string local = config.GetConnectString("TE", TalratixDatabase.Local);

            using (FormPickLocation pick = new FormPickLocation(local, local, "T033L1", @"\none.chm", "locationSelect.htm"))
            {
                // Before the form is shown, the properties already hold the default code and its
                // LIB_LOCATIONS name.
                Assert.Equal("T033L1", pick.LocationCode);
                Assert.Equal("Main", pick.LocationDescription);

                pick.Show();
                ListBox list = (ListBox) pick.Controls.Find("listBoxLocations", true)[0];
                // List entries read "code - name", so the exact text picks the branch.
                list.SelectedIndex = list.FindStringExact("T033L2 - Branch");
                ((Button) pick.Controls.Find("buttonOK", true)[0]).PerformClick();

                Assert.Equal(DialogResult.OK, pick.DialogResult);
                Assert.Equal("T033L2", pick.LocationCode);
                Assert.Equal("Branch", pick.LocationDescription);
            }
        }
    }
}
