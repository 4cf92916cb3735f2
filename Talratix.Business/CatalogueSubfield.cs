/*
 * Subclass of _CatalogueSubfield adding Clear, which flushes aggregate and where parameters, then
 * loaded data.
 */
#region

using Talratix.Data;

#endregion

namespace Talratix.Business
{
    public class CatalogueSubfield : _CatalogueSubfield
    {
        public void Clear()
        {
            Query.FlushAggregateParameters();
            Query.FlushWhereParameters();
            FlushData();
        }
    }
}
