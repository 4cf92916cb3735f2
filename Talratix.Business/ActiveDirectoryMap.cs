/*
 * Business-layer class that adds nothing to _ActiveDirectoryMap beyond a default constructor.
 */
using Talratix.Data;

namespace Talratix.Business
{
    public class ActiveDirectoryMap : _ActiveDirectoryMap
    {
        #region Constructors
        public ActiveDirectoryMap()
        {
        }
        #endregion Constructors
    }
}
