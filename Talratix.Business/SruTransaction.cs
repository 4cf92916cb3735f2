using System;
using System.Text;
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    /// <summary>
    /// This object handles the Sru Transaction entity   
    /// </summary>
    [Serializable()]    
	public class SruTransaction : _SruTransaction
	{
        //------------------------------------------------------
        public void Clear()
        {
            this.Query.FlushAggregateParameters();
            this.Query.FlushWhereParameters();
            this.FlushData();
        }
        //------------------------------------------------------
        public bool LoadActiveTransactions(int targetId)
        {
            Clear();
            this.Where.SruTargetId.Value = targetId;

            StringBuilder sb = new StringBuilder();
            // This builds the value list for the IN filter, for example "0, 1", taken from the
            // numeric values of the two statuses.
            sb.Append(((int)SruUploadStatusType.New).ToString() + ", ");
            sb.Append(((int)SruUploadStatusType.Retry).ToString());

            this.Where.UploadStatus.Value = sb.ToString();
            this.Where.UploadStatus.Operator = WhereParameter.OperatorType.In;
            // Rows that are locked are left out, so only unlocked new or retryable uploads are
            // returned.
            this.Where.Locked.Value = "N";

            //'order by the datecreated and the id
            this.Query.AddOrderBy(_SruTransaction.ColumnNames.DateCreated, WhereParameter.DirectionType.ASC);
            this.Query.AddOrderBy(_SruTransaction.ColumnNames.Id, WhereParameter.DirectionType.ASC);

            return this.Query.Load();
        }
        //------------------------------------------------------
    }
}
