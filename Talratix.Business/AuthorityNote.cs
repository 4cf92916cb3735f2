/*
 * Adds a Clear method to _AuthorityNote that flushes its data and its query's where and aggregate
 * parameters, so the instance can be reused for a new query.
 */
using Talratix.Data.Core;
using Talratix.Data;

namespace Talratix.Business
{
    public class AuthorityNote : _AuthorityNote
    {
        #region Methods
        /// <summary>
        /// Clears the class.
        /// </summary>
        public void Clear()
        {
            FlushData();
            Query.FlushWhereParameters();
            Query.FlushAggregateParameters();
        }

        #endregion Methods
    }
}
