/*
 * Business-layer subclass of _AuthorityFileImportList with only an empty public constructor.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class AuthorityFileImportList : _AuthorityFileImportList
    {
        public AuthorityFileImportList()
        {
        }
    }
}
