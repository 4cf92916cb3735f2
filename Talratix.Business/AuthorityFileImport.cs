/*
 * Business-layer subclass of _AuthorityFileImport with only an empty public constructor.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class AuthorityFileImport : _AuthorityFileImport
    {
        public AuthorityFileImport()
        {
        }
    }
}
