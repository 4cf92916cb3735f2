/*
 * LibraryFloorLocations extends _LibraryFloorLocations, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class LibraryFloorLocations : _LibraryFloorLocations
    {
        public LibraryFloorLocations()
        {
        }
    }
}
