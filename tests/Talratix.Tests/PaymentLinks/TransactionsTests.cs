/*
 * Tests the CheckPaymentLinks program: Program.FindBorrowers and the Transactions WinForms dialog,
 * driven in process. Each test inserts a borrower and its transactions by SQL, with barcodes
 * starting T019. It then opens the dialog as the program does, clicks its controls, and checks the
 * database through Scalar and the dialog's text boxes. Any dialog that a click opens is answered
 * by a WinForms timer that polls Application.OpenForms while the click blocks. Cleanup runs both
 * before and after each test.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CheckPaymentLinks;
using Xunit;

namespace Talratix.Tests.PaymentLinks
{
    public class TransactionsTests : IDisposable
    {
        private const int Timeout = 30;

        public TransactionsTests()
        {
            // Cleaning at construction removes rows left by an earlier run that stopped before
            // Dispose.
            Dispose();
        }

        public void Dispose()
        {
            // Links and transactions are deleted before the borrowers they refer to by barcode.
            // Finance types are found by their T019 description.
            TestDb.Execute("delete from FIN_PAYMENTS_LINK where BOR_BARCODE like 'T019%'");
            TestDb.Execute("delete from FIN_TRANSACTIONS where FIN_BOR like 'T019%'");
            TestDb.Execute("delete from BORROWER where BOR_BAR_NO like 'T019%'");
            TestDb.Execute("delete from FIN_TYPES where FIN_DESC = 'T019'");
        }

        private static void AddBorrower(string barcode, decimal owing)
        {
            // BOR_NO is the same for every test borrower. The :1 and :2 values are bound in
            // argument order.
            TestDb.Execute("insert into BORROWER (BOR_NO, BOR_BAR_NO, BOR_SURNAME, BOR_GIVEN, BOR_OWING) values (9019, :1, 'Tester', 'Ann', :2)", barcode, owing);
        }

        // A debit charges value, a credit pays it.
        private static void AddTransaction(int id, string barcode, string creditOrDebit, decimal value, decimal paid)
        {
            // The type follows the credit-or-debit code: "DB" becomes OVERDUE and anything else
            // PAYMENT. FIN_COMMENTS is T019, which appears as the last field of the report line
            // checked below.
            TestDb.Execute("insert into FIN_TRANSACTIONS (FIN_TRAN_NO, FIN_BOR, FIN_CR, FIN_TYPE, FIN_VALUE, FIN_PAID, FIN_DATE, FIN_NAME, FIN_COMMENTS) " +
                "values (:1, :2, :3, :4, :5, :6, now(), 'Tester, Ann', 'T019')", id, barcode, creditOrDebit, creditOrDebit == "DB" ? "OVERDUE" : "PAYMENT", value, paid);
        }

        /// <summary>
        /// Every parameter is named "p". The Oracle command binds by position by default, so values
        /// must be given in the order of :1, :2 and so on. ExecuteScalar returns the first column
        /// of the first row, or null when no row matches.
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

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Find searches nested controls too. Indexing [0] throws when no control has the name,
            // so a renamed control fails the test at once.
            return (T) form.Controls.Find(name, true)[0];
        }

        // Opens the dialog for the borrower as the program does, from the borrowers it finds.
        private static Transactions Open(string barcode, StreamWriter sw, bool reRun)
        {
            // The borrower must be among those FindBorrowers returns, that is, its stored amount
            // must differ from its transactions. Otherwise balance is null. Every test that uses
            // Open sets its stored amount to differ.
            BorrowerBalance balance = Program.FindBorrowers(TestDb.ConnectionString, Timeout).Find(b => b.Barcode == barcode);
            Transactions form = new Transactions("T019OPER", "T019L", barcode, balance.AmtOwing, balance.BorAmtOwing,
                TestDb.ConnectionString, TestDb.ConnectionString, sw, Timeout, reRun);
            // Show rather than ShowDialog, so the test keeps control and drives the form directly.
            form.Show();
            return form;
        }

        // Selects the rows, the last by a click on its row header.
        private static void ClickRowHeaders(Transactions form, params int[] rows)
        {
            DataGridView grid = Find<DataGridView>(form, "dataGridView1");
            foreach (int row in rows)
            {
                // Selection alone is not enough: the click on the last row's header below is what
                // the dialog is expected to act on.
                grid.Rows[row].Selected = true;
            }
            System.Drawing.Rectangle header = grid.GetRowDisplayRectangle(rows[rows.Length - 1], false);
            // OnMouseClick is protected, so it is called through reflection. The point lies 5
            // pixels inside the top-left of the last row's display rectangle, where the row header
            // sits.
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, header.X + 5, header.Y + 5, 0) });
        }

        // Answers the next dialog the click opens (a message box or CreateDebitDialog) and returns its title.
        private static string Answer(Form owner, Button button, Action<Form> answer)
        {
            string shown = null;
            // This is the WinForms Timer, whose Tick runs on the UI thread. The modal window
            // opened by PerformClick keeps pumping messages, so the handler can find and answer it
            // while PerformClick is still blocked.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    // OpenForms is copied first, because answering can close a form and change the
                    // collection during the loop.
                    foreach (Form other in new ArrayList(Application.OpenForms))
                    {
                        // Only the first form other than the owner is answered. If the click opens
                        // nothing, shown stays null and is returned as null.
                        if (other != owner && shown == null)
                        {
                            shown = other.Text;
                            answer(other);
                        }
                    }
                };
                timer.Start();
                button.PerformClick();
            }
            return shown;
        }

        [Fact]
        public void FindsOnlyTheBorrowerWhoseStoredAmountDiffers()
        {
            AddBorrower("T019A", 5.00M);
            // T019A owes 5.00, matching its 5.00 debit, so it is not listed. T019B's transactions
            // come to 5.00 charged less 2.50 paid, which is 2.50, against a stored 1.00, so it is
            // listed. T019C has 0.00 and no transactions, so it matches and is not listed.
            AddTransaction(9019001, "T019A", "DB", 5.00M, 0.00M);
            AddBorrower("T019B", 1.00M);
            AddTransaction(9019002, "T019B", "DB", 5.00M, 0.00M);
            AddTransaction(9019003, "T019B", "CR", 0.00M, 2.50M);
            AddBorrower("T019C", 0.00M);

            List<BorrowerBalance> found = Program.FindBorrowers(TestDb.ConnectionString, Timeout).FindAll(b => b.Barcode.StartsWith("T019"));

            Assert.Single(found);
            Assert.Equal("T019B", found[0].Barcode);
            // AmtOwing is the amount worked out from the transactions. BorAmtOwing is the value
            // stored on the borrower.
            Assert.Equal(2.50M, found[0].AmtOwing);
            Assert.Equal(1.00M, found[0].BorAmtOwing);
        }

        [Fact]
        public void CreateLinkLinksACreditToTheDebitItPays()
        {
            AddBorrower("T019D", 9.00M);
            AddTransaction(9019011, "T019D", "DB", 5.00M, 0.00M);
            AddTransaction(9019012, "T019D", "CR", 0.00M, 5.00M);

            using (Transactions form = Open("T019D", StreamWriter.Null, false))
            {
                // Rows 0 and 1 are expected to be the debit and the credit. The 5.00 credit pays
                // the 5.00 debit in full, so the link leaves nothing outstanding and nothing
                // unlinked.
                ClickRowHeaders(form, 0, 1);
                Find<Button>(form, "buttonCreateLink").PerformClick();

                Assert.Equal(0.00M, Scalar("select AMOUNT_OUTSTANDING from FIN_PAYMENTS_LINK where CREDIT_ID = 9019012 and DEBIT_ID = 9019011"));
                Assert.Equal(0.00M, decimal.Parse(Find<TextBox>(form, "textBoxAmtUnlinked").Text));
            }
        }

        [Fact]
        public void CreateLinkRefusesSeveralCreditsWithSeveralDebits()
        {
            AddBorrower("T019E", 9.00M);
            AddTransaction(9019021, "T019E", "DB", 5.00M, 0.00M);
            AddTransaction(9019022, "T019E", "DB", 4.00M, 0.00M);
            AddTransaction(9019023, "T019E", "CR", 0.00M, 5.00M);
            AddTransaction(9019024, "T019E", "CR", 0.00M, 4.00M);

            using (Transactions form = Open("T019E", StreamWriter.Null, false))
            {
                ClickRowHeaders(form, 0, 1, 2, 3);
                // With two debits and two credits selected, the click is refused with a message
                // titled "Create Link". Answer closes it, and no link rows are written.
                Assert.Equal("Create Link", Answer(form, Find<Button>(form, "buttonCreateLink"), f => f.Close()));
                Assert.Equal(0L, Scalar("select count(*) from FIN_PAYMENTS_LINK where BOR_BARCODE = 'T019E'"));
            }
        }

        [Fact]
        public void CreateDebitBalancesACreditAndLinksIt()
        {
            // OVERDUE is also a debit type, yet the dialog is expected not to list it. T019CR is a
            // credit type and must not be listed either. All three are described as T019, so
            // Dispose removes them.
            TestDb.Execute("insert into FIN_TYPES (FIN_TYPE, FIN_DESC, FIN_CR_DB) values ('T019DB', 'T019', 'DB'), ('OVERDUE', 'T019', 'DB'), ('T019CR', 'T019', 'CR')");
            AddBorrower("T019F", 0.00M);
            // The borrower's only transaction is a 7.50 payment, so the new debit has to be 7.50
            // to balance it.
            AddTransaction(9019031, "T019F", "CR", 0.00M, 7.50M);
            List<object> listed = new List<object>();

            using (Transactions form = Open("T019F", StreamWriter.Null, false))
            {
                Answer(form, Find<Button>(form, "buttonCreateDebit"), f =>
                {
                    CreateDebitDialog dialog = (CreateDebitDialog) f;
                    // The type list is copied while the dialog is still open, before OK closes it.
                    listed.AddRange(new ArrayList(dialog.comboBoxTranType.Items).ToArray());
                    dialog.comboBoxTranType.SelectedItem = "T019DB";
                    dialog.textBoxComments.Text = "balancing";
                    Find<Button>(dialog, "buttonOK").PerformClick();
                });

                Assert.Contains("T019DB", listed);
                Assert.DoesNotContain("OVERDUE", listed);
                Assert.DoesNotContain("T019CR", listed);
                // The debit is expected to carry the operator and location passed to the form,
                // along with the chosen type and comments.
                object debitId = Scalar("select FIN_TRAN_NO from FIN_TRANSACTIONS where FIN_BOR = 'T019F' and FIN_CR = 'DB' and FIN_TYPE = 'T019DB' " +
                    "and FIN_VALUE = 7.50 and FIN_COMMENTS = 'balancing' and FIN_OPER = 'T019OPER' and FIN_LOC = 'T019L'");
                Assert.NotNull(debitId);
                // The existing credit is linked to the new debit with nothing outstanding, so the
                // amount owing shown drops to 0.00.
                Assert.Equal(0.00M, Scalar("select AMOUNT_OUTSTANDING from FIN_PAYMENTS_LINK where CREDIT_ID = 9019031 and DEBIT_ID = :1", debitId));
                Assert.Equal(0.00M, decimal.Parse(Find<TextBox>(form, "textBoxAmtOwing").Text));
            }
        }

        [Fact]
        public void UpdateBorrowerStoresTheAmountAndReportsTheChange()
        {
            AddBorrower("T019G", 2.00M);
            AddTransaction(9019041, "T019G", "DB", 5.00M, 0.00M);
            MemoryStream report = new MemoryStream();
            // Report lines go to memory so they can be read back after the form closes.
            StreamWriter sw = new StreamWriter(report);

            using (Transactions form = Open("T019G", sw, false))
            {
                Button update = Find<Button>(form, "buttonUpdateBorrower");
                // The update stores the worked-out 5.00 in place of 2.00. It then disables itself
                // and enables OK.
                update.PerformClick();

                Assert.Equal(5.00M, Scalar("select BOR_OWING from BORROWER where BOR_BAR_NO = 'T019G'"));
                Assert.False(update.Enabled);
                Assert.True(Find<Button>(form, "buttonOK").Enabled);
            }
            // StreamWriter buffers its output, so it is flushed before the bytes are read. The
            // line is split on commas into barcode, the old amount 2.00, the new amount 5.00 and
            // the transaction type, with the comments as the last field.
            sw.Flush();
            string[] line = System.Text.Encoding.UTF8.GetString(report.ToArray()).TrimEnd().Split(',');
            Assert.Equal(new[] { "T019G", "2.00", "5.00", "OVERDUE" }, new[] { line[0], line[1], line[2], line[3] });
            Assert.Equal("T019", line[line.Length - 1]);
        }

        [Fact]
        public void CancelClosesOnlyWhenConfirmed()
        {
            AddBorrower("T019H", 2.00M);
            AddTransaction(9019051, "T019H", "DB", 5.00M, 0.00M);
            // The first question is answered Cancel and the second OK.
            Queue<DialogResult> answers = new Queue<DialogResult>(new[] { DialogResult.Cancel, DialogResult.OK });
            List<bool> openAtClick = new List<bool>();
            List<string> asked = new List<string>();

            // The form is built directly with amounts 5.00 and 2.00, without FindBorrowers.
            // ShowDialog runs the modal loop in which both timers tick.
            using (Transactions form = new Transactions("T019OPER", "T019L", "T019H", 5.00M, 2.00M, TestDb.ConnectionString,
                TestDb.ConnectionString, StreamWriter.Null, Timeout, false))
            using (Timer clicker = new Timer { Interval = 100 })
            using (Timer answerer = new Timer { Interval = 100 })
            {
                // Cancel is clicked twice; its question is answered first with Cancel, then with OK.
                clicker.Tick += (sender, e) =>
                {
                    // Cancel is clicked twice, and the form's visibility is recorded at each
                    // click. A second true shows that the first Cancel answer kept the form open.
                    if (openAtClick.Count < 2)
                    {
                        openAtClick.Add(form.Visible);
                        Find<Button>(form, "buttonCancel").PerformClick();
                    }
                };
                answerer.Tick += (sender, e) =>
                {
                    foreach (Form other in new ArrayList(Application.OpenForms))
                    {
                        // Setting DialogResult on the question window closes it with that answer.
                        // Each queued answer is used only once.
                        if (other != form && answers.Count > 0)
                        {
                            asked.Add(other.Text);
                            other.DialogResult = answers.Dequeue();
                        }
                    }
                };
                clicker.Start();
                answerer.Start();
                // After the OK answer the form closes, and ShowDialog returns Cancel.
                Assert.Equal(DialogResult.Cancel, form.ShowDialog());
                Assert.Equal(new[] { true, true }, openAtClick);
                Assert.Equal(new[] { "Cancel processing", "Cancel processing" }, asked);
            }
        }
    }
}
