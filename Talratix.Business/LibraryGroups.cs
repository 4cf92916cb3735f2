/*
 * LibraryGroups extends _LibraryGroups, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class LibraryGroups : _LibraryGroups
    {
        public LibraryGroups()
        {
        }
    }

}
