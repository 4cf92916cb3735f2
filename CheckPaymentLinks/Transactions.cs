/*
 * A dialog that lists one borrower's financial transactions in a grid and compares the amount
 * owing summed from those transactions with the amount stored on the borrower record. The
 * constructor loads the grid through SetData, which refills the bound list, totals the outstanding
 * amounts and calls SetAmountOwing to colour the totals and enable buttons. The user can link
 * selected credits to debits, overwrite the borrower's stored owing (appending a record of the
 * change to the caller's writer), or create a debit that offsets a credit. Each database change
 * ends by reloading through SetData with the current filter, which is tracked by whether Restore
 * All is enabled. The reRun flag decides whether Create Balance Debit follows the overall negative
 * owing or a single selected credit row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Text;

using Talratix.Business;
using Talratix.Utilities;

namespace CheckPaymentLinks
{
    public partial class Transactions : Form
    {
        private string userName;
        private string locationCode;
        /// <summary>
        /// Holds the list from the most recent SetData; WriteToBalanceChange and the non-reRun
        /// debit match read it after a reload.
        /// </summary>
        private List<FinancialTransaction> allTrans;
        private Talratix.Business.Borrower bor;
        private FinPaymentsLink fp;
        private FinancialLinkView flv;
        /// <summary>
        /// Writer supplied by the caller; this form only appends lines to it and never opens or
        /// closes it.
        /// </summary>
        private StreamWriter sw;
        /// <summary>
        /// One Line instance reused for every record written; its Fields are cleared before each
        /// record.
        /// </summary>
        private Line line;
        private string currentTableName = string.Empty;
        private string connectionStringLIB = string.Empty;
        private string connectionStringLOCAL = string.Empty;
        private string error = string.Empty;
        private decimal AmtOwing = 0.00M;       // This is from transactions
        private decimal BoramtOwing = 0.00M;       // This is in borrower
        /// <summary>
        /// Sum of the absolute outstanding amounts of the rows now loaded, not a signed net total.
        /// </summary>
        private decimal unlinkedBalance = 0.00M;
        /// <summary>
        /// Negative amount to offset with a new debit, taken from AmtOwing in SetAmountOwing or
        /// from the clicked row when reRun is set.
        /// </summary>
        private decimal creditAmount = 0.00M;
        private bool reRun;

        /// <summary>
        /// Row whose header was clicked last; in reRun mode Create Balance Debit reads its
        /// transaction.
        /// </summary>
        private DataGridViewRow currentRow;

        private BindingSource transactionBindingSource = new BindingSource();
        /// <summary>
        /// Cleared and refilled on each load rather than replaced, so the same binding source stays
        /// attached to the grid.
        /// </summary>
        private BindingList<FinancialTransaction> transactions = new BindingList<FinancialTransaction>();

        public Transactions(string userName, 
                            string locationCode, 
                            string borrowerBarcode, 
                            decimal amtOwing,
                            decimal boramtOwing,
                            string ConnectionStringLIB,
                            string ConnectionStringLOCAL,
                            StreamWriter sw, 
                            int queryTimeout,
                            bool reRun)
        {
            InitializeComponent();
            this.userName = userName;
            this.locationCode = locationCode;

            connectionStringLIB = ConnectionStringLIB;
            connectionStringLOCAL = ConnectionStringLOCAL;

            flv = new FinancialLinkView();
            flv.ConnectionString = connectionStringLIB;
            flv.Query.Timeout = queryTimeout;

            this.sw = sw;
            line = new Line();

            this.textBoxBorrower.Text = borrowerBarcode;
            this.AmtOwing = amtOwing;
            this.BoramtOwing = boramtOwing;
            this.reRun = reRun;
            // Starts with the flag false, the full view that Restore All returns to.
            SetData(false);
        }

        /// <summary>
        /// The unLinked flag goes straight to GetTransactions; Remove Linked loads with true and
        /// Restore All with false.
        /// </summary>
        private void SetData(bool unLinked)
        {
            allTrans = flv.GetTransactions(textBoxBorrower.Text, unLinked);

            // Disabled before every reload; SetAmountOwing turns it back on only when reRun is off
            // and the owing is negative.
            buttonCreateDebit.Enabled = false;
            transactions.Clear();
            decimal linkedBalance = 0.00M;
            foreach (FinancialTransaction t in allTrans)
            {
                transactions.Add(t);
                // Credits are stored as negative outstanding amounts, so they are negated before
                // adding; rows of -5.00 and 3.00 give a total of 8.00.
                if (t.OutstandingAmount < 0)
                {
                    linkedBalance += (-1) * t.OutstandingAmount;
                }
                else
                {
                    linkedBalance += t.OutstandingAmount;
                }
                // Remove Linked is enabled only in the full view and only if some row still has a
                // nonzero outstanding amount; this loop never disables it.
                if (!unLinked && t.OutstandingAmount != 0.00M)
                {
                    buttonRemoveLinked.Enabled = true;
                }
            }

            dataGridView1.AutoGenerateColumns = true;

            transactionBindingSource.DataSource = transactions;
            dataGridView1.DataSource = transactionBindingSource;

            // The count written here is also the bound that the row header click handler checks
            // row indexes against.
            textBoxRows.Text = transactions.Count.ToString();
            unlinkedBalance = linkedBalance;
            textBoxAmtUnlinked.Text = unlinkedBalance.ToString();

            SetAmountOwing();
        }

        private void SetAmountOwing()
        {
            // Decimal equality compares values, so 12.5 and 12.50 count as equal; any difference
            // flags both boxes red and offers the borrower update.
            if (!AmtOwing.Equals(BoramtOwing))
            {
                textBoxAmtOwing.BackColor = System.Drawing.Color.Red;
                textBoxBorOwing.BackColor = System.Drawing.Color.Red;
                buttonUpdateBorrower.Enabled = true;
            }
            else
            {
                textBoxAmtOwing.BackColor = System.Drawing.Color.White;
                textBoxBorOwing.BackColor = System.Drawing.Color.White;
                buttonUpdateBorrower.Enabled = false;
            }

            // In reRun mode this method leaves Create Balance Debit alone, because that button
            // then depends on the clicked row.
            if (!reRun)
            {
                if (AmtOwing < 0)
                {
                    buttonCreateDebit.Enabled = true;
                    creditAmount = AmtOwing;
                }
                else
                {
                    buttonCreateDebit.Enabled = false;
                }
            }

            textBoxAmtOwing.Text = AmtOwing.ToString();
            textBoxBorOwing.Text = BoramtOwing.ToString();

            // OK is enabled only when all three totals agree, for example 12.50 unlinked, 12.50
            // from transactions and 12.50 on the borrower.
            if (unlinkedBalance.Equals(AmtOwing) && AmtOwing.Equals(BoramtOwing))
            {
                buttonOK.Enabled = true;
            }
        }

        /// <summary>
        /// The click handler allows only one credit with several debits or several credits with one
        /// debit, so the nested loops pair one side against each entry of the other.
        /// </summary>
        private void CreateLink(List<FinancialTransaction> CreateLinksCredit, List<FinancialTransaction> CreateLinksDebit, decimal balance)
        {
            buttonCreateLink.Enabled = false;
            fp = new FinPaymentsLink();
            fp.ConnectionString = this.connectionStringLIB;
            foreach (FinancialTransaction ftCredit in CreateLinksCredit)
            {
                // Flips the credit to a positive amount on the bound object itself so it can be
                // compared with debit amounts directly.
                ftCredit.OutstandingAmount = (-1) * ftCredit.OutstandingAmount;
                foreach (FinancialTransaction ftDebit in CreateLinksDebit)
                {
                    // When credits and debits cancel exactly, every pair is linked with nothing
                    // left outstanding.
                    if (balance.Equals(0.00M))
                    {
                        fp.InsertLink(textBoxBorrower.Text, ftCredit.ID, ftDebit.ID, 0.00M);
                    }
                    else 
                    {
                        // Otherwise each credit is used up against debits in list order: credit 30
                        // with debits 20 and 25 links the first with 0 left (credit now 10), then
                        // the second with 15 left on the debit.
                        if (ftCredit.OutstandingAmount >= ftDebit.OutstandingAmount)
                        {
                            fp.InsertLink(textBoxBorrower.Text, ftCredit.ID, ftDebit.ID, 0.00M);
                            ftCredit.OutstandingAmount = ftCredit.OutstandingAmount - ftDebit.OutstandingAmount;
                            ftDebit.OutstandingAmount = 0.00M;
                        }
                        else
                        {
                            ftDebit.OutstandingAmount = ftDebit.OutstandingAmount - ftCredit.OutstandingAmount;
                            fp.InsertLink(textBoxBorrower.Text, ftCredit.ID, ftDebit.ID, ftDebit.OutstandingAmount);
                            ftCredit.OutstandingAmount = 0.00M;
                        }
                    }
                }
            }

            // Restore All being enabled means the filtered view is showing, so the reload keeps
            // the same view.
            if (buttonRestoreAll.Enabled)
            {
                SetData(true);
            }
            else
            {
                SetData(false);
            }
        }

        /// <summary>
        /// Writes the borrower's transactions to the change record, with barcode, old stored owing
        /// and new balance on the first line and those three fields blank on the lines after it.
        /// </summary>
        private void WriteToBalanceChange(decimal newBalance)
        {
            // Reloads with the flag true so allTrans holds that view's transactions before they
            // are written.
            SetData(true);
            if (allTrans.Count > 0)
            {
                for (int i = 0; i < allTrans.Count; i++)
                {
                    FinancialTransaction ft = allTrans[i];
                    line.Fields.Clear();
                    if (i.Equals(0))
                    {
                        line.Fields.Add(textBoxBorrower.Text);
                        // Called before BoramtOwing is overwritten, so this field is the stored
                        // owing before the update.
                        line.Fields.Add(BoramtOwing.ToString());
                        line.Fields.Add(newBalance.ToString());
                    }
                    else
                    {
                        line.Fields.Add(string.Empty);
                        line.Fields.Add(string.Empty);
                        line.Fields.Add(string.Empty);
                    }
                    line.Fields.Add(ft.Type);
                    line.Fields.Add(ft.DateEntered.ToShortDateString());
                    line.Fields.Add(ft.ChargeAmount.ToString());
                    line.Fields.Add(ft.PaidAmount.ToString());
                    line.Fields.Add(ft.OutstandingAmount.ToString());
                    line.Fields.Add(ft.BorName);
                    line.Fields.Add(ft.Item);
                    line.Fields.Add(ft.Title);
                    line.Fields.Add(ft.Comments);

                    line.WriteLine(sw);
                }
            }
            else
            {
                // With no transactions, a single three-field line still records the change.
                line.Fields.Clear();
                line.Fields.Add(textBoxBorrower.Text);
                line.Fields.Add(BoramtOwing.ToString());
                line.Fields.Add(newBalance.ToString());
                line.WriteLine(sw);
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
        }

        private void buttonCreateLink_Click(object sender, EventArgs e)
        {
            // Selected rows are split by sign: negative outstanding amounts are credits, the rest
            // are debits.
            List<FinancialTransaction> CreateLinksCredit= new List<FinancialTransaction>();
            List<FinancialTransaction> CreateLinksDebit = new List<FinancialTransaction>();
            decimal creditBalance = 0.00M;
            decimal debitBalance = 0.00M;
            decimal maxOutstandingDebit = 0.00M;
            
            for (int i = 0; i < dataGridView1.SelectedRows.Count; i++)
            {
                DataGridViewRow row = dataGridView1.SelectedRows[i];
                FinancialTransaction ft = (FinancialTransaction)row.DataBoundItem;
                if (ft.OutstandingAmount < 0)
                {
                    creditBalance = creditBalance + (-1) * ft.OutstandingAmount;
                    CreateLinksCredit.Add(ft);
                }
                else
                {
                    // The largest single debit is kept to limit how much may stay unpaid after
                    // linking.
                    if (ft.OutstandingAmount > maxOutstandingDebit)
                    {
                        maxOutstandingDebit = ft.OutstandingAmount;
                    }
                    debitBalance = debitBalance + ft.OutstandingAmount;
                    CreateLinksDebit.Add(ft);
                }
            }
            if (creditBalance > 0 && debitBalance > 0)
            {
                // Rejects selections with several credits and several debits, which CreateLink's
                // pairing does not handle.
                if (CreateLinksCredit.Count > 1 && CreateLinksDebit.Count > 1)
                {
                    MessageBox.Show("Only 1 Credit Transaction and multiple Debit Transactions \r\n                           OR\r\n1 Debit Transaction and multiple Credit Transactions \r\n               may be selected", "Create Link");

                    return;
                }
                decimal balance = creditBalance - debitBalance;
                if (balance.Equals(0.00M))
                {
                    CreateLink(CreateLinksCredit, CreateLinksDebit, 0.00M);
                }
                else
                {
                    if (creditBalance > debitBalance)
                    {
                        MessageBox.Show("For the selected transactions:  \r\n\r\nCredit balance = " + creditBalance + "\r\nDebit balance  = " + debitBalance + "\r\n\r\nThe Credit balance cannot be greater than the Debit balance", "Create Link");
                        return;
                    }
                    else if ((debitBalance - creditBalance) >= maxOutstandingDebit)
                    {
                        MessageBox.Show("For the selected transactions:  \r\n\r\nCredit balance = " + creditBalance + "\r\nDebit balance  = " + debitBalance + "\r\n\r\nThe amount remaining " + (debitBalance - creditBalance) + " cannot be greater than or equal to\r\n\r\nthe largest outstanding single Debit amount selected " + maxOutstandingDebit, "Create Link");
                        return;
                    }
                    else
                    {
                        DialogResult result = MessageBox.Show(this, "For the selected transactions:  \r\n\r\nCredit balance = " + creditBalance + "\r\nDebit balance  = " + debitBalance + "\r\n\r\nAre you sure the selected transactions are correct?", "Create Link", MessageBoxButtons.OKCancel);
                        if (result == DialogResult.OK)
                        {
                            // The positive leftover is passed as the balance, which sends
                            // CreateLink into its partial matching branch.
                            CreateLink(CreateLinksCredit, CreateLinksDebit, debitBalance - creditBalance);
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("There must be both Credit and Debit transactions for linking");
            }
        }

        private void buttonUpdateBorrower_Click(object sender, EventArgs e)
        {
            try
            {
                bor = new Talratix.Business.Borrower();
                bor.ConnectionString = connectionStringLIB;
                // Writes the transaction-derived owing onto the borrower; on failure the out
                // parameter carries the message shown.
                if (bor.UpdateBorrowerOwing(this.textBoxBorrower.Text, AmtOwing, out error))
                {
                    // The change is written to the record only when the previously stored owing
                    // was zero or more.
                    if (BoramtOwing >= 0)
                    {
                        WriteToBalanceChange(AmtOwing);
                    }
                    // Syncing the stored figure lets SetAmountOwing clear the red marking and
                    // disable this button.
                    BoramtOwing = AmtOwing;
                    SetAmountOwing();
                }
                else
                {
                    MessageBox.Show(error);
                }

            }
            catch
            {
                throw;
            }
        }

        private void dataGridView1_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only indexes below the loaded row count refer to a transaction; the displayed count
            // comes from SetData.
            if (e.RowIndex < Convert.ToInt32(textBoxRows.Text))
            {
                currentRow = dataGridView1.Rows[e.RowIndex];
                FinancialTransaction ft = (FinancialTransaction)currentRow.DataBoundItem;
                // Rows already settled at zero are deselected so they cannot join a link or a
                // debit.
                if (!ft.OutstandingAmount.Equals(0.00M))
                {
                    // Linking needs at least two selected rows; in reRun mode a multi-row
                    // selection also turns debit creation off.
                    if (dataGridView1.SelectedRows.Count > 1)
                    {
                        buttonCreateLink.Enabled = true;
                        if (reRun)
                        {
                            buttonCreateDebit.Enabled = false;
                        }
                    }
                    else
                    {
                        buttonCreateLink.Enabled = false;
                        if (reRun)
                        {
                            // In reRun mode a debit can be created only for a single selected
                            // credit row, whose transaction is then read through currentRow.
                            if (ft.OutstandingAmount < 0)
                            {
                                buttonCreateDebit.Enabled = true;
                            }
                            else
                            {
                                buttonCreateDebit.Enabled = false;
                            }
                        }

                    }
                }
                else
                {
                    dataGridView1.Rows[e.RowIndex].Selected = false;
                    buttonCreateLink.Enabled = false; 
                    if (reRun)
                    {
                        buttonCreateDebit.Enabled = false;
                    }
                }
            }
            else
            {
                dataGridView1.Rows[e.RowIndex].Selected = false;
                buttonCreateLink.Enabled = false;
                if (reRun)
                {
                    buttonCreateDebit.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Mono's DataGridView raises no RowHeaderMouseClick, so there a click on a row header is
        /// passed on from MouseClick.
        /// </summary>
        private void dataGridView1_MouseClick(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hit = dataGridView1.HitTest(e.X, e.Y);
            // On the .NET Framework the type lookup returns null, so this forwarding is skipped
            // and the native event is not handled twice.
            if (hit.Type == DataGridViewHitTestType.RowHeader && Type.GetType("Mono.Runtime") != null)
            {
                // The column index of -1 stands for the row header, as in the native event.
                dataGridView1_RowHeaderMouseClick(sender, new DataGridViewCellMouseEventArgs(-1, hit.RowIndex, e.X, e.Y, e));
            }
        }

        private void buttonRemoveLinked_Click(object sender, EventArgs e)
        {
            SetData(true);
            buttonRemoveLinked.Enabled = false;
            // Enabling Restore All is how the rest of the form knows the filtered view is showing.
            buttonRestoreAll.Enabled = true;
        }


        private void buttonRestoreAll_Click(object sender, EventArgs e)
        {
            SetData(false);
            buttonRestoreAll.Enabled = false;
            buttonRemoveLinked.Enabled = true;
        }

        private void buttonCreateDebit_Click(object sender, EventArgs e)
        {
            buttonCreateDebit.Enabled = false;
            FinancialTransaction ftMatched = null;
            if (reRun)
            {
                // In reRun mode the amount comes from the clicked credit row, so it is negative
                // here.
                ftMatched = (FinancialTransaction)currentRow.DataBoundItem;
                creditAmount = ftMatched.OutstandingAmount;
            }
            else
            {
                // Otherwise the first loaded transaction whose outstanding amount equals the
                // negative owing is taken as the credit to link, and none may match.
                foreach (FinancialTransaction ft in this.allTrans)
                {
                    if (ft.OutstandingAmount.Equals(creditAmount))
                    {
                        ftMatched = ft;
                        break;
                    }
                }
            }
            // The dialog receives the positive amount, so a credit of -7.50 is shown as 7.50.
            CreateDebitDialog cd = new CreateDebitDialog(connectionStringLOCAL, -1 * creditAmount);

                DialogResult result = cd.ShowDialog();

                
                if (result == DialogResult.OK)
                {
                    // Create the debit record
                    string comments = cd.textBoxComments.Text;
                    string debtType = cd.comboBoxTranType.Text;
                    try
                    {
                        bor = new Talratix.Business.Borrower();
                        bor.ConnectionString = connectionStringLIB;
                        bor.Clear();
                        // The borrower is loaded by barcode to supply the barcode and, when
                        // nothing matched, the name for the new record.
                        bor.Where.Barcode.Value = textBoxBorrower.Text;
                        if (bor.Query.Load())
                        {
                            FinancialTransactions ftrans = new FinancialTransactions();
                            ftrans.ConnectionString = connectionStringLIB;

                            ftrans.AddNew();
                            // The new record's id is taken here because the link inserted below
                            // needs it as the debit side.
                            int unique = ftrans.GetUniqueId("FIN_SYSTAB", "FIN_NUMBER");
                            ftrans.Id = unique;
                            ftrans.Date = System.DateTime.Now;
                            ftrans.DateModified = System.DateTime.Now;
                            ftrans.Type = debtType;
                            ftrans.CreditOrDebit = "DB";
                            ftrans.BorrowerBarcode = bor.Barcode;
                            ftrans.Quantity = 1;

                            if (ftMatched == null)
                            {
                                StringBuilder sb = new StringBuilder();
                                sb.Append(Format.FormatBorrowerName(bor.Surname, bor.GivenName, bor.Initials, bor.Title));
                                if (sb.Length > 100)
                                {
                                    // The formatted name is cut to 100 characters before it is
                                    // stored.
                                    sb.Length = 100;
                                }
                                ftrans.Name = sb.ToString();
                            }
                            else
                            {
                                ftrans.Name = ftMatched.BorName;
                                ftrans.StockitemBarcode = ftMatched.Item;
                                ftrans.Title = ftMatched.Title;
                            }
                            ftrans.User = this.userName;
                            ftrans.LocationCode = this.locationCode;
                            // Negating the negative credit amount stores the debit as a positive
                            // value with nothing paid.
                            ftrans.Value = -1 * creditAmount;
                            ftrans.Paid = 0.00M;
                            ftrans.Comments = comments;
                            // Save is followed by Commit, so the record exists before the link to
                            // it is inserted.
                            ftrans.Save();
                            ftrans.Commit();

                            if (ftMatched != null)
                            {
                                fp = new FinPaymentsLink();
                                fp.ConnectionString = this.connectionStringLIB;
                                // Links the matched credit to the new debit with nothing left
                                // outstanding.
                                fp.InsertLink(bor.Barcode, ftMatched.ID, unique, 0.00M);
                            }

                            // The owing is read back from the database, while BoramtOwing keeps
                            // its old value, so the reload may now offer Update Borrower Owing.
                            AmtOwing = ftrans.GetOutstandingBalance(bor.Barcode);

                            if (buttonRestoreAll.Enabled)
                            {
                                SetData(true);
                            }
                            else
                            {
                                SetData(false);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Borrower not on database");
                        }
                    }
                    catch
                    {
                        throw;
                    }
                }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closes the form only after the user confirms with OK; choosing Cancel in the message
            // box leaves the form open.
            DialogResult result = MessageBox.Show(this, "Are you sure you want to cancel all processing?", "Cancel processing", MessageBoxButtons.OKCancel);
            if (result == DialogResult.OK)
            {
                this.Close();
            }
        }
    }
}
