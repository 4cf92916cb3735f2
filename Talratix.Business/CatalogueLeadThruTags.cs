/*
 * Business-layer subclass of _CatalogueLeadThruTags with only an empty public constructor.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class CatalogueLeadThruTags : _CatalogueLeadThruTags
    {
        public CatalogueLeadThruTags()
        {
        }
    }
}
