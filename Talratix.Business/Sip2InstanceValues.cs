/*
 * Gives Sip2InstanceValues a Clear method that resets its query settings and then its loaded data,
 * so the same object can be reused for a new load.
 */
using System;

using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    /// <summary>
    /// This object deals with the SIP2 Instance Values entity
    /// </summary>    
    [Serializable()]
    public class Sip2InstanceValues : _Sip2InstanceValues
    {
        //-----------------------------------------------------------------
        public void Clear()
        {
            this.Query.FlushAggregateParameters();
            this.Query.FlushWhereParameters();
            // Custom select columns are also reset here, so a later load does not keep an earlier
            // column list.
            this.Query.ClearCustomSelectColumns();
            this.FlushData();
        }
        //-----------------------------------------------------------------
    }
}
