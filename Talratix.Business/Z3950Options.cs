/*
 * Business-layer class over _Z3950Options with only a default constructor.
 */
using Talratix.Data;

namespace Talratix.Business
{
    public class Z3950Options : _Z3950Options
    {
        #region Constructors
        public Z3950Options()
        {
        }
        #endregion Constructors
    }
}
