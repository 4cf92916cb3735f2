/*
 * Issues and renews library items for a borrower under the configured circulation rules, writing
 * item updates, stock history, memo deletions, charges and statistics. Each public entry point
 * first validates the borrower, which also reloads the itemsOnLoan list, then passes each barcode
 * to ValidateItem. ValidateItem sends an item already on loan to the same borrower through the
 * renewal checks and RenewItem, and any other item through the issue checks and IssueItem. The
 * borrower, item and stock history objects are inherited shared state, so a borrower must be
 * validated before items and the item loaded before the check helpers read it. A non-null
 * noBlockDueDate, set only by the dated CreateIssue, fixes the due date and lets items through
 * failed checks.
 */
using System;
using System.Collections.Generic;

using Talratix.Business;
using Talratix.Circulation.Parameters;
using Talratix.Data.Core;

namespace Talratix.Circulation
{
    public class Issue : CircCommon
    {
        /// <summary>
        /// Holds the rows currently on loan to the last validated borrower. ValidateBorrower clears
        /// and reloads it, the issue limit compares against its row count, GetItemTypeCount walks
        /// it, and RenewAll iterates it.
        /// </summary>
        private Stockitem itemsOnLoan;
        private bool      renewal;
        private bool      reserveIssue;
        private DateTime  newDueDate;
        /// <summary>
        /// Null for normal circulation. The dated CreateIssue sets it, and while it has a value the
        /// due-date calculation is replaced by this date and validation failures no longer block
        /// the issue or renewal.
        /// </summary>
        private DateTime? noBlockDueDate;

        /// <summary>
        /// Rebuilt by RenewAll on each call, so they describe only the most recent batch renewal.
        /// Renew and CreateIssue leave them untouched.
        /// </summary>
        private List<string> renewedItems;
        private List<string> unRenewedItems;

        /// <summary>
        /// Both flags are override switches read by the checks. A false allowReserveItem turns a
        /// reserved item into a blocking message, and a false allowRenewOverdueItem does the same
        /// for an overdue renewal.
        /// </summary>
        private bool allowReserveItem;
        private bool allowRenewOverdueItem;

        /// <summary>
        /// Set by RenewItem or IssueItem to the renew or loan charge applied, or reset to zero when
        /// no charge applies. A late fine is charged separately and is not included here.
        /// </summary>
        private decimal charge;


        /// <summary>
        /// Create a new instance of the Issue class
        /// </summary>
        /// <param name="circParams">The circulation rules as currently configured</param>
        public Issue(CircParams circParams)
            : base(circParams)
        {
            this.circParams = circParams;
            // The overdue-renewal override starts from the configured RenOverDueNoOverride value,
            // and a caller may change it through AllowRenewOverdueItem.
            allowRenewOverdueItem = circParams.RenOverDueNoOverride;

            // Loans are queried through their own Stockitem, separate from the inherited item
            // object, so loading one item does not disturb the borrower's loan list.
            itemsOnLoan = new Stockitem();
            itemsOnLoan.ConnectionString = this.circParams.ConnectStringLIB;

            renewal = false;
            reserveIssue = false;

            allowReserveItem = false;
            renewedItems = new List<string>();
            unRenewedItems = new List<string>();
            noBlockDueDate = null;
            charge         = 0.00M;
        }

        /// <summary>
        /// The new due date that the item will be due back
        /// </summary>
        public DateTime NewDueDate
        {
            get { return newDueDate; }
        }

        /// <summary>
        /// A collection of items on loan to a particular borrower
        /// </summary>
        public Stockitem ItemsOnLoan
        {
            get { return itemsOnLoan; }
        }

        /// <summary>
        /// A collection of items that were not renewed
        /// </summary>
        public List<string> UnRenewedItems
        {
            get { return unRenewedItems; }
        }

        /// <summary>
        /// A collection of items that were renewed
        /// </summary>
        public List<string> RenewedItems
        {
            get { return renewedItems; }
        }

        /// <summary>
        /// Allow the loaning of a reserved item if not accepted when issuing an item
        /// </summary>
        public bool AllowReserveItem
        {
            get { return allowReserveItem; }
            set { allowReserveItem = value; }
        }

        /// <summary>
        /// Allow the renewal of an overdue item if not accepted when renewing an item
        /// </summary>
        public bool AllowRenewOverdueItem
        {
            get { return allowRenewOverdueItem; }
            set { allowRenewOverdueItem = value; }
        }

        /// <summary>
        /// The charge that has been applied to a borrower
        /// </summary>
        public decimal Charge
        {
            get { return charge; }
        }


        /// <summary>
        /// Create a custom date issue (Batch Loading) where a specific date is required
        /// </summary>
        /// <param name="borrowerBarcode">The borrower barcode</param>
        /// <param name="itemBarcode">The item barcode to issue</param>
        /// <param name="dueDate">The date required for the item</param>
        /// <param name="message">Any message set on error</param>
        /// <param name="renewal">Specifies whether the item was loaned or renewed</param>
        /// <returns>True if an item created or renewed</returns>
        public bool CreateIssue(string borrowerBarcode, string itemBarcode, DateTime? dueDate, out string message, out bool renewal)
        {
            // Storing the date first matters: ValidateItem, RenewItem and IssueItem all read
            // noBlockDueDate to skip both validation and the due-date calculation.
            noBlockDueDate = dueDate;

            message   = string.Empty;
            this.renewal = false;
            bool issueRenew = false;

            circMessageType.MessageType = CircMessage.Type.Ok;
            circMessageType.Message     = string.Empty;

            // When the same borrower is already loaded, ValidateBorrower is skipped, so the
            // borrower status check does not repeat and itemsOnLoan is not reloaded between
            // consecutive items in a batch.
            if (borrower.Barcode.Equals(borrowerBarcode))
            {
                issueRenew = ValidateItem(itemBarcode, out message);
            }
            else
            {
                if (ValidateBorrower(borrowerBarcode, GroupSecurityPermissionType.Loan, out message))
                {
                    issueRenew = ValidateItem(itemBarcode, out message);
                }
            }

            // ValidateItem sets this.renewal to true only on a successful renewal, so the out
            // parameter tells the caller which path was taken.
            renewal = this.renewal;

            return issueRenew;
        }


        /// <summary>
        /// Create an issue or loan item for a particular borrower
        /// </summary>
        /// <param name="borrowerBarcode">The borrower barcode</param>
        /// <param name="itemBarcode">The item barcode to issue</param>
        /// <param name="message">Any message set on error</param>
        /// <returns></returns>
        public bool CreateIssue(string borrowerBarcode, string itemBarcode, out string message)
        {
            noBlockDueDate = null;
            message        = string.Empty;
            renewal        = false;

            circMessageType.MessageType = CircMessage.Type.Ok;
            circMessageType.Message     = string.Empty;

            // The && short-circuits, so ValidateItem runs only after the borrower is accepted and
            // itemsOnLoan has been loaded. The message returned is the one from whichever call ran
            // last.
            return (ValidateBorrower(borrowerBarcode, GroupSecurityPermissionType.Loan, out message) &&
                    ValidateItem(itemBarcode, out message));
        }


        /// <summary>
        /// Load all items on loan to the borrower and check the borrower state
        /// </summary>
        /// <param name="borrowerBarcode">The code for the borrower</param>
        /// <param name="groupSecurityPermissionType">The permission value to check against</param>
        /// <param name="message">Any message set on error</param>
        /// <returns>true if the borrower is active</returns>
        public bool ValidateBorrower(string borrowerBarcode, GroupSecurityPermissionType groupSecurityPermissionType, out string message)
        {
            message = string.Empty;

            // The loan list is refreshed only when the status check passes. On failure the old
            // rows stay in place, but callers then skip item validation.
            if (ValidateBorrowerStatusType(borrowerBarcode, groupSecurityPermissionType, out message))
            {
                itemsOnLoan.Clear();

                itemsOnLoan.Where.BorrowerBarcode.Value = borrowerBarcode;
                itemsOnLoan.Query.Load();
            }

            // Success is judged by an empty message rather than by the status call's return value.
            return (message.Equals(string.Empty));
        }


        /// <summary>
        /// Renew all items borrowed by the borrower
        /// </summary>
        /// <param name="borrowerBarcode">The borrower code</param>
        /// <param name="message">Any message set on error</param>
        /// <returns>True if all items were renewed</returns>
        public bool RenewAll(string borrowerBarcode, out string message)
        {
            noBlockDueDate = null;
            // Fresh lists on each call, so items from an earlier batch never appear in this
            // result.
            renewedItems   = new List<string>();
            unRenewedItems = new List<string>();

            message = string.Empty;

            bool renewAll = false;

            circMessageType.MessageType = CircMessage.Type.Ok;
            circMessageType.Message     = string.Empty;

            if (ValidateBorrower(borrowerBarcode, GroupSecurityPermissionType.Renew, out message))
            {
                // Rewind and do/while visit the first row before MoveNext is called, so the body
                // runs only when the list has rows.
                itemsOnLoan.Rewind();
                if (itemsOnLoan.RowCount > 0)
                do
                {
                    // Every row here is on loan to this borrower, so ValidateItem takes the
                    // renewal path. Its message is overwritten on each pass, and only the last
                    // item's message reaches the caller.
                    if (ValidateItem(itemsOnLoan.Barcode, out message))
                    {
                        renewedItems.Add(itemsOnLoan.Barcode);
                    }
                    else
                    {
                        UnRenewedItems.Add(itemsOnLoan.Barcode);
                    }
                } while (itemsOnLoan.MoveNext());
                // True only when every loan row was renewed. For example, 3 rows with 2 renewed
                // gives false. A borrower with no loans gives 0 == 0, which is true.
                renewAll = itemsOnLoan.RowCount.Equals(renewedItems.Count);
            }
            return renewAll;
        }


        /// <summary>
        /// Renew a particular item for a borrower
        /// </summary>
        /// <param name="borrowerBarcode">The borrower barcode</param>
        /// <param name="itemBarcode">The item barcode to renew</param>
        /// <param name="message">Any message set on error</param>
        /// <returns>True if the item was renewed</returns>
        public bool Renew(string borrowerBarcode, string itemBarcode, out string message)
        {
            noBlockDueDate              = null;
            message                     = string.Empty;
            renewal                     = false;
            circMessageType.MessageType = CircMessage.Type.Ok;
            circMessageType.Message     = string.Empty;

            if (ValidateBorrower(borrowerBarcode, GroupSecurityPermissionType.Renew, out message))
            {
                // The item is loaded here to confirm it is on loan to this borrower. Without this
                // guard, ValidateItem would treat any other item as a new issue and lend it
                // instead of renewing.
                if (item.LoadByBarcode(itemBarcode, circParams.CheckDigits, out message))
                {
                    if (item.IsOnLoan.Equals("Y") && item.BorrowerBarcode.Equals(borrower.Barcode))
                    {
                        if (ValidateItem(itemBarcode, out message))
                        {
                            return true;
                        }
                    }
                    else
                    {
                        message = GetMessage(CircMessage.Type.ItemRenewNotOnLoan, itemBarcode, borrowerBarcode);
                    }
                }
                else
                {
                    message = GetMessage(CircMessage.Type.ItemInvalid, itemBarcode);
                }

                // Reached when ValidateItem fails or the guards above set a message, so the result
                // is normally false.
                return message.Equals(string.Empty);
            }

            return false;
        }

        /// <summary>
        /// If not setup through post processItem then be need to update the borrower stats
        /// </summary>
        /// <param name="borrowerBarcode"></param>
        public void BorrowerStats(string borrowerBarcode)
        {
            // Delegates to the inherited stats update for callers that need borrower statistics
            // refreshed outside the issue and renewal paths.
            UpdateBorrowerStats(borrowerBarcode);
        }

        #region Private Methods

        private bool ValidateItem(string itemBarcode, out string message)
        {
            message = string.Empty;

            // CheckDigits is passed through to the barcode lookup. A lookup failure replaces any
            // lookup message with the generic invalid-item message.
            if (item.LoadByBarcode(itemBarcode, circParams.CheckDigits, out message))
            {
                // This is the branch point between renewing an item already held by this borrower
                // and issuing any other item.
                if (item.IsOnLoan.Equals("Y") && item.BorrowerBarcode.Equals(borrower.Barcode))
                {
                    // ValidateRenewal always runs, even with a fixed date. Its failure message is
                    // then discarded, because RenewItem resets message when it starts.
                    if (ValidateRenewal(out message) || noBlockDueDate.HasValue)
                    {
                        if (RenewItem(out message))
                        {
                            //update borrower stats
                            renewal = true;
                            // Borrower renewal counts are updated only after the item rows and
                            // history have been committed.
                            Borrower.UpdateBorrowerRenewals(borrower.Barcode);
                            return true;
                        }
                    }
                }
                else
                {
                    // ValidateIssue is evaluated first, so it still resets renewal and
                    // reserveIssue before the fixed-date bypass applies.
                    if (ValidateIssue(out message) || noBlockDueDate.HasValue)
                    {
                        // On the fixed-date path a failed ValidateIssue may have stopped before
                        // the reserve check, so it runs here to set reserveIssue. IssueItem then
                        // overwrites any message it produces.
                        if (noBlockDueDate.HasValue)
                        {
                            CheckReserveForIssue(out message);
                        }

                        if (IssueItem(out message))
                        {
                            //update borrower stats
                            renewal = false;
                            Borrower.UpdateBorrowerLoans(borrower.Barcode);
                            return true;
                        }
                    }
                }
            }
            else
            {
                message = GetMessage(CircMessage.Type.ItemInvalid, itemBarcode);
            }

            // Returns false whenever a check left a message. An empty message here means no step
            // failed with a reason.
            return message.Equals(string.Empty);
        }


        private bool ValidateRenewal(out string message)
        {
            message = string.Empty;

            // The item's permanent location must grant the Renew permission under group security.
            // Otherwise nothing else is checked.
            if (circParams.GroupSecurity.CheckPermission(GroupSecurityTableType.Item, GroupSecurityPermissionType.Renew, item.PermanentLocationCode))
            {
                DateTime dueDate;
                string   issueType;
                bool     getDueDate;

                // An inter-library-loan item can be renewed only when its ILLRenewAllowed flag is
                // "Y". The message then blocks the remaining checks.
                if (item.ILLDueDate != null)
                {
                    if (!item.ILLRenewAllowed.Equals("Y"))
                    {
                        message = GetMessage(CircMessage.Type.ItemRenewILL, item.ILLSupplier, item.ILLDueDate.Value.ToShortDateString());
                    }
                }

                if (message.Equals(string.Empty))
                {
                    if (GetLoanParameters(out message))
                    {
                        getDueDate = false;

                        // With a fixed date, the item's existing IssueType is used in place of a
                        // calculated one.
                        if (noBlockDueDate.HasValue)
                        {
                            dueDate = noBlockDueDate.Value;
                            dueDate = dueDate.Date;
                            dueDate = LoadUtils.DateMaxTime(dueDate);
                            issueType = item.IssueType;
                            getDueDate = true;
                        }
                        else
                        {
                            // The renewal due date is calculated from the current DateDue, not
                            // from today. The first argument false marks this as a renewal, while
                            // IssueItem passes true.
                            if (circParams.GetDueDate(false, item.LoanType, item.DateDue.Value, item.ILLDueDate, out dueDate, out issueType))
                            {
                                getDueDate = true;
                            }
                        }

                        if (getDueDate)
                        {
                            // For issue type "D", a renewal that would not move the due date later
                            // is refused. For example, a current due date of the 10th and a
                            // calculated date of the 10th is rejected.
                            if (issueType.Equals("D"))
                            {
                                if (dueDate.Date <= item.DateDue.Value)
                                {
                                    message = GetMessage(CircMessage.Type.ItemRenewNoDateChange);
                                    return message.Equals(string.Empty);
                                }
                            }

                            if (item.ForLoan.Equals("N"))
                            {
                                message = GetMessage(CircMessage.Type.ItemNotForLoan, "Renewal");
                            }
                            else
                            {
                                if (CheckRenewal(out message))
                                {
                                    // Overdue is judged against IssueDue, which carries a time of
                                    // day, so an item becomes overdue partway through its due
                                    // date.
                                    if (item.IssueDue.Value < DateTime.Now && !allowRenewOverdueItem)
                                    {
                                        //only set if parameter is false
                                        message = GetMessage(CircMessage.Type.ItemNoRenew, "overdue");
                                    }

                                    if (message.Equals(string.Empty))
                                    {
                                        // The reserved check runs only if the overdue check left
                                        // no message, so at most one of the two messages is
                                        // reported.
                                        if (item.IsReserved.Value > 0 && !allowReserveItem)
                                        {
                                            //only set if parameter is false
                                            message = GetMessage(CircMessage.Type.ItemNoRenew, "reserved");
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            message = GetMessage(CircMessage.Type.ItemDueDateError, circParams.ExceptionMessage);
                        }
                    }
                }
            }
            else
            {
                message = GetMessage(CircMessage.Type.ItemGroupRestrict, "renewed");
            }
            return message.Equals(string.Empty);
        }


        private bool ValidateIssue(out string message)
        {
            message = string.Empty;

            renewal = false;
            reserveIssue = false;

            if (circParams.GroupSecurity.CheckPermission(GroupSecurityTableType.Item, GroupSecurityPermissionType.Loan, item.PermanentLocationCode))
            {
                if (item.BorrowerBarcode.Equals(item.Barcode))
                {
                    // The limit counts every loan. For example, with a maximum of 5 and 5 items
                    // already on loan, the sixth issue is refused.
                    if (itemsOnLoan.RowCount >= circParams.BorrowerTypeParam.MaxItemsOnLoan)
                    {
                        message = GetMessage(CircMessage.Type.BorrowerTypeMaxOnLoan, circParams.BorrowerTypeParam.MaxItemsOnLoan, borrower.TypeCode );
                    }
                    else
                    {
                        if (item.ForLoan.Equals("N"))
                        {
                            message = GetMessage(CircMessage.Type.ItemNotForLoan, "Issue");
                        }
                        else
                        {
                            if (GetLoanParameters(out message))
                            {
                                // The count of loans that match this item's category is passed to
                                // CheckIssue, which applies the per-category limits.
                                int matchedValue = GetItemTypeCount();

                                // The reserve check runs only after the loan limits pass. It may
                                // still add a blocking message or mark the issue as fulfilling a
                                // reserve.
                                if (CheckIssue(matchedValue, out message))
                                {
                                    CheckReserveForIssue(out message);
                                }
                            }
                        }
                    }
                }
                else
                {
                    message = GetMessage(CircMessage.Type.ItemAlreadyOnLoan);
                }
            }
            else
            {
                message = GetMessage(CircMessage.Type.ItemGroupRestrict, "issued");
            }

            return message.Equals(string.Empty);
        }


        /// <summary>
        /// Renew an item for a borrower
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        private bool RenewItem(out string message)
        {
            message = string.Empty;


            string stockComment;
            decimal fine      = 0;
            string statCode   = string.Empty;
            bool   getDueDate = false;

            // A fixed date is truncated to its day and passed through LoadUtils.DateMaxTime,
            // replacing the configured loan period.
            if (noBlockDueDate.HasValue)
            {
                newDueDate = noBlockDueDate.Value;
                newDueDate = newDueDate.Date;
                newDueDate = LoadUtils.DateMaxTime(newDueDate);
                getDueDate = true;
            }
            else
            {
                if (circParams.GetDueDate(false, item.LoanType, item.DateDue.Value, item.ILLDueDate, out newDueDate, out stockComment))
                {
                    getDueDate = true;
                }
            }

            if (getDueDate)
            {
                // The fine is based on DateDue, the date part only, and statCode receives the
                // overdue description used in the charge text.
                if (item.DateDue.Value < DateTime.Now)
                {
                    fine = circParams.GetFineAmount(DateTime.Now, item.DateDue.Value, circParams.LoginLocation, out statCode);
                }

                Stockitem speciaItem = new Stockitem();
                speciaItem.ConnectionString = circParams.ConnectStringLIB;

                try
                {
                    // An item whose ItemType is "N" is updated on its own. Any other item loads
                    // every row sharing its RelatedId, so all linked parts are renewed together.
                    if (item.ItemType.Equals("N"))
                    {
                        speciaItem = item;
                    }
                    else
                    {
                        speciaItem.Where.RelatedId.Value = item.RelatedId;
                        speciaItem.Query.Load();
                    }

                    stockComment = "Renewed at " + circParams.LoginLocation + " by " + circParams.UserLogin + " for " + 
                        GetBorrowerName() + " Now Due: " + newDueDate.ToShortDateString() + " " + newDueDate.ToShortTimeString();

                    // Each linked row gets the same new due date, and each row's TimesRenewed and
                    // NoOfRenewals counters increase by one. One RENEW history record is written
                    // per row.
                    do
                    {
                        speciaItem.DateDue        = newDueDate.Date;
                        speciaItem.IssueDue       = newDueDate;
                        speciaItem.IssueDate      = DateTime.Now;
                        speciaItem.TimesRenewed   = speciaItem.TimesRenewed + 1;
                        speciaItem.NoOfRenewals   = speciaItem.NoOfRenewals + 1;

                        if (circParams.CheckStockTake(speciaItem.Key1, speciaItem.Key2, speciaItem.Key3, speciaItem.Key4, speciaItem.Key5, speciaItem.Key6))
                        {
                            speciaItem.LastStockTake = DateTime.Now;
                            UpdateStocktake(circParams.StockTakeID);
                        }

                        WriteStockHistory("RENEW", speciaItem.Barcode, 0, stockComment);

                    } while (speciaItem.MoveNext());

                    // Item rows are committed before stock history. If an exception occurs, both
                    // are rolled back and the exception is rethrown, so charges and statistics are
                    // skipped.
                    speciaItem.Save();
                    speciaItem.Commit();

                    stkHistory.Save();
                    stkHistory.Commit();
                }
                catch
                {
                    speciaItem.Rollback();
                    stkHistory.Rollback();
                    throw;
                }

                // A positive late fine becomes a LATEFINE charge and sets the first part of the
                // returned message. A successful renewal can therefore still return a non-empty
                // message.
                if (fine > 0)
                {
                    InsertCharge("LATEFINE", fine, "Renewed Item was overdue by " + statCode);

                    message = GetMessage(CircMessage.Type.ItemRenewOverdueFine, fine);
                }

                // A renew charge from the borrower type is applied and recorded in Charge. When a
                // fine message already exists, a combined fine-and-charge message is appended
                // after " - ".
                if (circParams.BorrowerTypeItem != null && circParams.BorrowerTypeItem.RenewCharge > 0)
                {
                    InsertCharge("RENEW", circParams.BorrowerTypeItem.RenewCharge, "Renewal Charge");
                    charge = circParams.BorrowerTypeItem.RenewCharge;

                    if (string.IsNullOrEmpty(message))
                    {
                        message = GetMessage(CircMessage.Type.ItemRenewCharge, circParams.BorrowerTypeItem.RenewCharge);
                    }
                    else
                    {
                        message += " - " + GetMessage(CircMessage.Type.ItemRenewOverdueFineAndCharge, fine, circParams.BorrowerTypeItem.RenewCharge);
                    }
                }
                else
                {
                    charge = 0.00M;
                }

                // Renewal statistics are written only when the borrower type keeps statistics.
                if (circParams.BorrowerTypeParam.KeepStatistics)
                {
                    WriteStatistics(StatisticsCodes.StatsType.Renewal);
                }

                return true;
            }

            message = GetMessage(CircMessage.Type.ItemDueDateError, circParams.ExceptionMessage);

            return false;
        }


        /// <summary>
        /// try to issue an item to a borrower
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        private bool IssueItem(out string message)
        {
            string statCode = string.Empty;
            message = string.Empty;
            string stockComment;
            // Defaults to "D" so the fixed-date path stores that issue type, because GetDueDate is
            // not called in that case.
            string issueType = "D";
            bool getDueDate = false;

            if (noBlockDueDate.HasValue)
            {
                newDueDate = noBlockDueDate.Value;
                newDueDate = newDueDate.Date;
                newDueDate = LoadUtils.DateMaxTime(newDueDate);
                getDueDate = true;
            }
            else
            {
                if (circParams.GetDueDate(true, item.LoanType, DateTime.Now, item.ILLDueDate, out newDueDate, out issueType))
                {
                    if (issueType.Equals("D"))
                    {
                        // For issue type "D", a calculated due date on or before tomorrow is
                        // replaced by today's DateMaxTime value and a message is set. For example,
                        // issuing on the 10th with a calculated date of the 11th makes the item
                        // due on the 10th.
                        if (newDueDate.Date <= DateTime.Now.Date.AddDays(1))
                        {
                            message = GetMessage(CircMessage.Type.ItemLoanDateRestriction);
                            newDueDate = LoadUtils.DateMaxTime(DateTime.Now);
                        }
                    }

                    getDueDate = true;
                }
            }

            if (getDueDate)
            {
                BorrowerMemos borrowerMemos = new BorrowerMemos();
                borrowerMemos.ConnectionString = circParams.ConnectStringLIB;

                Stockitem specialItem = new Stockitem();
                specialItem.ConnectionString = circParams.ConnectStringLIB;

                try
                {
                    // Only an issue flagged by CheckReserveForIssue removes the borrower's
                    // reserve. The item's reserve count is then refreshed from the delete result.
                    if (reserveIssue)
                    {
                        ReserveDelete reserveDelete = new ReserveDelete(circParams, borrower, item);

                        if (reserveDelete.ReserveDeleteForIssue())
                        {
                            item.IsReserved = reserveDelete.ReserveCountForItem;
                        }
                    }

                    // An item whose Id equals its RelatedId is updated alone. Otherwise every row
                    // sharing the RelatedId is loaded and issued together.
                    if (item.Id.Equals(item.RelatedId))
                    {
                        specialItem = item;

                    }
                    else
                    {
                        specialItem.Where.RelatedId.Value = item.RelatedId;
                        specialItem.Query.Load();
                    }

                    // One memo object is reused across rows. Each pass saves the deletions marked
                    // on the previous row before Clear, and the Save after the loop persists the
                    // last row's deletions.
                    do
                    {
                        //re-use the object
                        borrowerMemos.Save();
                        borrowerMemos.Commit();
                        borrowerMemos.Clear();

                        borrowerMemos.Where.StockitemBarcode.Value = specialItem.Barcode;
                        borrowerMemos.Where.Type.Value = "'RESGET','RESRET'";
                        borrowerMemos.Where.Type.Operator = WhereParameter.OperatorType.NotIn;

                        if (borrowerMemos.Query.Load())
                        {
                            borrowerMemos.DeleteAll();
                        }

                        // NoOfRenewals is reset to zero for the new loan, while TimesBorrowed
                        // accumulates across loans.
                        specialItem.IsOnLoan      = "Y";
                        specialItem.DateDue       = newDueDate.Date;
                        specialItem.IssueDue      = newDueDate;
                        specialItem.IssueDate     = DateTime.Now;
                        specialItem.NoOfRenewals  = 0;
                        specialItem.TimesBorrowed = specialItem.TimesBorrowed + 1;
                        specialItem.BorrowerBarcode   = borrower.Barcode;
                        specialItem.BorrowerName      = GetBorrowerName();
                        specialItem.IssueType = issueType;
                        specialItem.IssueLocationCode = circParams.LoginLocation;
                        specialItem.LastActiveDate    = DateTime.Now;

                        //update the location code
                        specialItem.TemporaryLocationCode = circParams.LoginLocation;

                        // For floating stock, as judged by form and stats code, the permanent
                        // location also moves to the issuing location.
                        if (circParams.CheckFloating(specialItem.FormCode, specialItem.StatsCode))
                        {
                            specialItem.PermanentLocationCode = circParams.LoginLocation;
                        }

                        if (circParams.CheckStockTake(specialItem.Key1, specialItem.Key2, specialItem.Key3, specialItem.Key4, specialItem.Key5, specialItem.Key6))
                        {
                            specialItem.LastStockTake = DateTime.Now;
                            UpdateStocktake(circParams.StockTakeID);
                        }

                        stockComment = "Issued at " + circParams.LoginLocation + " by " + circParams.UserLogin + " to " +
                            GetBorrowerName() + " Due: " + newDueDate.ToShortDateString() + " " + newDueDate.ToShortTimeString();

                        WriteStockHistory("ISSUE", specialItem.Barcode, 0, stockComment);

                    } while (specialItem.MoveNext());

                    // Items, then memos, then stock history are committed in turn. Any exception
                    // rolls all three back and rethrows before charges or statistics are applied.
                    specialItem.Save();
                    specialItem.Commit();

                    borrowerMemos.Save();
                    borrowerMemos.Commit();

                    stkHistory.Save();
                    stkHistory.Commit();
                }
                catch
                {
                    specialItem.Rollback();
                    borrowerMemos.Rollback();
                    stkHistory.Rollback();
                    throw;
                }

                // Charge is always reassigned here: zero without a borrower-type item or loan
                // charge, otherwise the loan charge, which is also inserted as an ISSUE charge.
                if (circParams.BorrowerTypeItem == null)
                {
                    charge = 0.0M;
                }
                else
                {
                    if (circParams.BorrowerTypeItem.LoanCharge > 0)
                    {
                        InsertCharge("ISSUE", circParams.BorrowerTypeItem.LoanCharge, "Issue Charge");
                        charge = circParams.BorrowerTypeItem.LoanCharge;

                        if (string.IsNullOrEmpty(message))
                        {
                            message = GetMessage(CircMessage.Type.ItemIssueCharge, circParams.BorrowerTypeItem.LoanCharge);
                        }
                        else
                        {
                            // Keeps the earlier date-restriction message and appends the charge
                            // message after " - ".
                            message += " - " + GetMessage(CircMessage.Type.ItemIssueCharge, circParams.BorrowerTypeItem.LoanCharge);
                        }
                    }
                    else
                    {
                        charge = 0.0M;
                    }
                }

                if (circParams.BorrowerTypeParam.KeepStatistics)
                {
                    WriteStatistics();
                }

                return true;
            }

            message = GetMessage(CircMessage.Type.ItemDueDateError, circParams.ExceptionMessage);

            return false;
        }


        /// <summary>
        /// Write a statistics record for a loan and a return
        /// </summary>
        private void WriteStatistics()
        {
            // An issue statistic is always written. A second, foreign-issue statistic is added
            // when the item's permanent location differs from the login location.
            WriteStatistics(StatisticsCodes.StatsType.Issue);

            if (item.PermanentLocationCode != circParams.LoginLocation)
            {
                WriteStatistics(StatisticsCodes.StatsType.ForeignIssue);
            }
        }


        /// <summary>
        /// Counts the borrower's loans in the same category as the current item. The category is
        /// the loan type when the item has one, otherwise the stats code or form code depending on
        /// LoanbyItemStats. This walk moves the itemsOnLoan cursor.
        /// </summary>
        private int GetItemTypeCount()
        {
            int matchedValue = 0;
            if (itemsOnLoan.RowCount > 0)
            {
                itemsOnLoan.Rewind();

                do
                {
                    // For example, with LoanbyItemStats true, no loan type, and 3 loans of which 2
                    // share the item's stats code, the result is 2.
                    if (string.IsNullOrEmpty(item.LoanType))
                    {
                        if (circParams.LoanbyItemStats)
                        {
                            if (item.StatsCode.Equals(itemsOnLoan.StatsCode)) { matchedValue += 1; }
                        }
                        else
                        {
                            if (item.FormCode.Equals(itemsOnLoan.FormCode)) { matchedValue += 1; }
                        }
                    }
                    else
                    {
                        if (item.LoanType.Equals(itemsOnLoan.LoanType)) { matchedValue += 1; }
                    }
                } while (itemsOnLoan.MoveNext());
            }

            return matchedValue;
        }

        private void CheckReserveForIssue(out string message)
        {
            message = string.Empty;

            // Items with no reserves leave reserveIssue unchanged and the message empty.
            if (item.IsReserved.Value > 0)
            {
                Reservation reservation = new Reservation();
                reservation.ConnectionString = circParams.ConnectStringLIB;

                int topReserve = 0;

                // If the top-reserve check fails, nothing is set and the issue proceeds. A
                // positive topReserve marks the issue as fulfilling a reserve. Otherwise the
                // allowReserveItem override decides whether AlreadyReservedItem sets the flag or a
                // blocking message is returned.
                if (reservation.CheckTopReserve(borrower.Barcode, item.Barcode, out topReserve))
                {
                    if (topReserve > 0)
                    {
                        reserveIssue = true;
                    }
                    else if (allowReserveItem)
                    {
                        reserveIssue = reservation.AlreadyReservedItem(borrower.Barcode, item.Barcode, out topReserve);
                    }
                    else
                    {
                        message = GetMessage(CircMessage.Type.ItemReservedLoan);
                    }
                }
            }
        }
        #endregion Private Methods
    }
}
