/*
 * Reads all stock item statistics codes through the inherited StockitemStatsCodes query. It
 * returns them either as CollectionDto objects cached for 24 hours or as a freshly built
 * code-to-name dictionary.
 */
using System.Collections.Generic;
using Talratix.Business;
using VELTARIX.OPEN.Utilities;
using VELTARIX.OPEN.Contracts.Datacontracts;

namespace Talratix.OpenWebservices.LmsService
{
    public class StockCodes : StockitemStatsCodes
    {
        public StockCodes(string localConnection)
        {
            ConnectionString = localConnection;
        }

        public List<CollectionDto> LoadAllStockCodes(bool refreshCache = false)
        {
            List<CollectionDto> returnList = (List<CollectionDto>)VeltarixRuntimeCache.GetCache(RuntimeCacheType.StockCodes);

            // A cache miss or a refresh request reloads the list. An empty list from a failed
            // Query.Load is returned but not cached.
            if (returnList == null || refreshCache)
            {
                returnList = new List<CollectionDto>();

                if (Query.Load())
                {
                    do
                    {
                        CollectionDto collectionDto = new CollectionDto();
                        collectionDto.Name = Name;
                        collectionDto.ShortName = Code;

                        returnList.Add(collectionDto);
                    } while (MoveNext());

                    VeltarixRuntimeCache.SetCache(RuntimeCacheType.StockCodes, returnList, RuntimeCacheExpiration.Absolute, new System.TimeSpan(24, 0, 0));
                }
            }
            return returnList;
        }

        public Dictionary<string, string> LoadAllStockCodesInDictionary()
        {
            // The dictionary is built on every call and is never cached.
            Dictionary<string, string> returnList = new Dictionary<string, string>();

            if (Query.Load())
            {
                do
                {
                    // Dictionary.Add throws ArgumentException if two rows share the same Code.
                    returnList.Add(Code, Name);
                } while (MoveNext());
            }
            return returnList;
        }
    }
}
