/*
 * Business-layer class that adds nothing to _AccountNumberBudget beyond a default constructor.
 */
using Talratix.Data;

namespace Talratix.Business
{
    public class AccountNumberBudget : _AccountNumberBudget
    {
        #region Constructors
        public AccountNumberBudget()
        {
        }
        #endregion Constructors
    }
}
