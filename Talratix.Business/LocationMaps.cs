/*
 * LocationMaps extends _LocationMaps, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class LocationMaps : _LocationMaps
    {
        public LocationMaps()
        {
        }
    }
}
