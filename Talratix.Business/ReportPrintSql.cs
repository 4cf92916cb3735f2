using System;
using Talratix.Data;

namespace Talratix.Business
{
    /// <summary>
    /// This object deals with the Report Print Sql table
    /// </summary>   
    [Serializable()]
    public class ReportPrintSql : _ReportPrintSql
    {
        //-----------------------------------------------------------------
        public ReportPrintSql()
        {
        }
    }
}
