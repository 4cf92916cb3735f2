/*
 * AuthorityFileImportHeader extends _AuthorityFileImportHeader, adding only an empty public
 * constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class AuthorityFileImportHeader : _AuthorityFileImportHeader
    {
        public AuthorityFileImportHeader()
        {
        }
    }
}
