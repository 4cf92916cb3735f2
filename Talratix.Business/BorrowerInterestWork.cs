/*
 * Business-layer subclass of _BorrowerInterestWork with only an empty public constructor.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class BorrowerInterestWork : _BorrowerInterestWork
    {
        public BorrowerInterestWork()
        {
        }
    }
}
