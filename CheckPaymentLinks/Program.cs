/*
 * Reads the configuration, logs the user on and builds both connection strings before any borrower
 * is examined. FindBorrowers then scans every borrower in one pass, and only after that pass does
 * the loop open a Transactions dialog for each mismatch. Every dialog shares a single report
 * writer and the re-run flag from the command line. The writer is disposed when the loop ends or
 * breaks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using Talratix.Business;
using Talratix.Configuration;
using Talratix.Forms;
using Talratix.Utilities;

namespace CheckPaymentLinks
{
    /// <summary>
    /// Logs on to a configured system and shows the transactions of each borrower whose stored
    /// amount owing differs from the one the financial transactions give, until one is cancelled.
    /// Stored amounts changed are written to BalanceChange.csv beside the program. With -r (a re-run)
    /// Create Debit acts on the selected credit row.
    /// </summary>
    public static class Program
    {
        private const string APPNAME = "Check Payment Links";
        private const string HELPFILENAME = @"\CheckPaymentLinks.chm";
        /// <summary>
        /// The leading backslash lets the name be appended straight to Application.StartupPath.
        /// </summary>
        private const string REPORTNAME = @"\BalanceChange.csv";
        /// <summary>
        /// One timeout is used for both query objects in FindBorrowers and for every Transactions
        /// dialog.
        /// </summary>
        private const int QUERYTIMEOUT = 300;

        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Config config = new Config(APPNAME);
            if (!config.Load())
            {
                MessageBox.Show("The configuration " + config.ConfigPath + " was not found.", APPNAME);
                return;
            }
            FormLogon logon = new FormLogon(config, HELPFILENAME, "logon.htm");
            if (logon.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Both strings use the same logon prefix. LIB feeds the borrower and financial
            // queries, and LOCAL goes only to the dialog.
            string connectionStringLIB = config.GetConnectString(logon.Prefix, TalratixDatabase.Lib);
            string connectionStringLOCAL = config.GetConnectString(logon.Prefix, TalratixDatabase.Local);
            bool reRun = new CommandLineParser(args).SwitchExists("r");

            // The true argument opens the report in append mode, so rows from earlier runs are
            // kept.
            using (StreamWriter sw = new StreamWriter(Application.StartupPath + REPORTNAME, true))
            {
                // The list is fixed before the first dialog opens, so corrections made in one
                // dialog never add or remove borrowers later in the loop.
                foreach (BorrowerBalance balance in FindBorrowers(connectionStringLIB, QUERYTIMEOUT))
                {
                    using (Transactions transactions = new Transactions(logon.UserName, logon.DefaultLocation, balance.Barcode,
                        balance.AmtOwing, balance.BorAmtOwing, connectionStringLIB, connectionStringLOCAL, sw, QUERYTIMEOUT, reRun))
                    {
                        // Any result other than Cancel moves on to the next borrower.
                        if (transactions.ShowDialog() == DialogResult.Cancel)
                        {
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The borrowers whose stored amount owing (none counts as 0) differs from their outstanding
        /// balance.
        /// </summary>
        public static List<BorrowerBalance> FindBorrowers(string connectionStringLIB, int queryTimeout)
        {
            List<BorrowerBalance> found = new List<BorrowerBalance>();
            Borrower bor = new Borrower();
            bor.ConnectionString = connectionStringLIB;
            bor.Query.Timeout = queryTimeout;
            FinancialTransactions ftrans = new FinancialTransactions(false, connectionStringLIB);
            ftrans.Query.Timeout = queryTimeout;

            // No where values are set, so every borrower row is read. If nothing loads, the list
            // comes back empty.
            if (bor.Query.Load())
            {
                do
                {
                    decimal amtOwing = ftrans.GetOutstandingBalance(bor.Barcode);
                    decimal borAmtOwing = bor.AmountOwing ?? 0.00M;
                    // Decimal comparison ignores scale, so 12.5 and 12.50 match. A null stored
                    // amount becomes 0.00, so an outstanding 12.50 is reported.
                    if (amtOwing != borAmtOwing)
                    {
                        found.Add(new BorrowerBalance { Barcode = bor.Barcode, AmtOwing = amtOwing, BorAmtOwing = borAmtOwing });
                    }
                } while (bor.MoveNext());
            }
            return found;
        }
    }

    /// <summary>
    /// AmtOwing comes from the financial transactions, and BorAmtOwing is the stored value after
    /// null is mapped to 0.
    /// </summary>
    public class BorrowerBalance
    {
        public string Barcode { get; set; }
        public decimal AmtOwing { get; set; }
        public decimal BorAmtOwing { get; set; }
    }
}
