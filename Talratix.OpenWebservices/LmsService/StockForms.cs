using System;
using System.Resources;
using Talratix.Data.Core;
using VELTARIX.OPEN.Utilities;
using System.Collections.Generic;
using VELTARIX.OPEN.Contracts.Datacontracts;

namespace Talratix.OpenWebservices.LmsService
{
    public class StockForms : Talratix.Business.StockitemForms
    {
        public StockForms(string localConnection)
        {
            this.ConnectionString = localConnection;
        }

        /// <summary>
        /// Load All Stock Forms from the CataloguingStkform table, getting the Name an Shorttname/Code
        /// Save this information to cache
        /// </summary>
        /// <returns>Result as a list of FormatDto</returns>
        public List<FormatDto> LoadAllStockForms(bool refreshCache = false)
        {
            // The cache is shared by all instances and keyed only by RuntimeCacheType.Formats. A
            // missing entry comes back as null.
            var response = (List<FormatDto>)VeltarixRuntimeCache.GetCache(RuntimeCacheType.Formats);
            // Passing refreshCache reloads from the table even while a cached list exists.
            if (response == null || refreshCache)
            {
                response = new List<FormatDto>();
                if (this.Query.Load())
                {
                    do
                    {
                        var dto = new FormatDto();
                        dto.Name = this.Name;
                        dto.ShortName = this.Code;
                        response.Add(dto);

                    } while (this.MoveNext());
                    // The entry expires one day after it is set, since TimeSpan(1, 0, 0, 0) is 1
                    // day. It is stored only when at least one row loaded, so an empty table is
                    // queried again on every call.
                    VeltarixRuntimeCache.SetCache(RuntimeCacheType.Formats, response, RuntimeCacheExpiration.Absolute, new TimeSpan(1, 0, 0, 0));
                }
            }
            return response;
        }

        /// <summary>
        /// Load All Stock Forms from the CataloguingStkform table, getting the Name an Shorttname/Code
        /// </summary>
        /// <returns>Result as a Dictionary of string</returns>
        public Dictionary<string, string> LoadAllStockFormsInDictionary()
        {
            var response = new Dictionary<string, string>();

            // This method bypasses the cache and queries the table on every call.
            if (this.Query.Load())
            {
                do
                {
                    // Dictionary.Add throws ArgumentException on a duplicate Code and
                    // ArgumentNullException on a null Code.
                    response.Add(this.Code, this.Name);

                } while (this.MoveNext());
            }

            return response;
        }
    }
}
