/*
 * Builds the visible, unexpired memo lines for one borrower, newest effective date first, using
 * the inherited memo query.
 */
namespace Talratix.OpenWebservices.LmsService
{
    #region using ...
    using System.Collections.Generic;
    using Talratix.Data.Core ;
    using Talratix.Business;
    #endregion

    public class BorrowerMessages : BorrowerMemos
    {
        public BorrowerMessages(string libConnection)
        {
            this.ConnectionString = libConnection;
        }

        public List<string> LoadAllMessages(int borrowerId)
        {
           
           List<string> listOfMessages = new List<string>();
           
            this.Clear();
            this.Where.BorrowerId.Value = borrowerId;
            this.Query.AddOrderBy(BorrowerMemos.ColumnNames.EffectiveDate, WhereParameter.DirectionType.DESC);

            
                if (this.Query.Load())
                {
                    
                    this.Rewind();
                    do
                    {
                        // A row is kept only if Display is "y" or "o" in any case and EndDate is
                        // set and later than now, so memos with no end date are left out.
                        if(this.Display.ToLower() =="y" || this.Display.ToLower() == "o")
                        if (this.EndDate != null && this.EndDate > System.DateTime.Now)
                        {
                            // A missing EffectiveDate prints as DateTime.MinValue's short date
                            // before the memo text.
                            listOfMessages.Add(this.EffectiveDate.GetValueOrDefault().ToShortDateString() + " " + this.MemoData);
                        }
                    }
                    while (this.MoveNext());
                  


                }
                // The list is empty when the load returns no rows.
                return listOfMessages ;
            }
        }
    }
