/*
 * Supplies the circulation locations as LocationDto objects, read through the inherited
 * LibraryLocations query and kept in the runtime cache for 24 hours.
 */
using System.Collections.Generic;
using Talratix.Business;
using VELTARIX.OPEN.Utilities;
using VELTARIX.OPEN.Contracts.Datacontracts;
using Talratix.Circulation.Parameters;
using Talratix.Data.Core;

namespace Talratix.OpenWebservices.LmsService
{
    public class Locations : LibraryLocations
    {
        public Locations(string localConnection)
        {
            ConnectionString = localConnection;
        }

        public List<LocationDto> LoadAllLocations(CircParams circParams, bool refreshCache = false)
        {
            List<LocationDto> returnList = (List<LocationDto>)VeltarixRuntimeCache.GetCache(RuntimeCacheType.Locations);
            if (returnList == null || refreshCache)
            {
                returnList = new List<LocationDto>();
                // Restricts the query to the codes returned by GetValidCircLocations, using an IN
                // comparison on Code.
                Where.Code.Value = circParams.GetValidCircLocations();
                Where.Code.Operator = WhereParameter.OperatorType.In;
                if (Query.Load())
                {
                    // The do/while reads the current row before the first MoveNext, so the row
                    // that Query.Load positioned on is included.
                    do
                    {
                        LocationDto locationDto = new LocationDto();
                        locationDto.Name = Name;
                        locationDto.ShortName = Code;
                        returnList.Add(locationDto);
                    } while (MoveNext());

                    // Only a successful load is cached. When Load returns false, an empty list is
                    // returned and the next call queries again.
                    VeltarixRuntimeCache.SetCache(RuntimeCacheType.Locations, returnList, RuntimeCacheExpiration.Absolute, new System.TimeSpan(24, 0, 0));
                }
            }
            return returnList;
        }
    }
}
