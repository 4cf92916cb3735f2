using System.Collections.Generic;
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class SruEventActions : _SruEventActions
    {
        /// <summary>
        /// Resets both parameter sets and loaded data so the object can run another query.
        /// </summary>
        public void Clear()
        {
            this.Query.FlushAggregateParameters();
            this.Query.FlushWhereParameters();
            this.FlushData();
        }

        /// <summary>
        /// Position in this list is the processing rank, so moving an entry changes which event
        /// applies first. A new list is built per call, so a caller may reorder or trim its copy.
        /// Catalogue deletes come after every stockitem event, and ShowInOpacNo is last.
        /// </summary>
        public static List<SruEventsType> GetEventOrder()
        {
            return new List<SruEventsType>
                {
                    SruEventsType.CatalogueCreate,              // order by catalogue before items 
                    SruEventsType.ManualCatalogueCreate,
                    SruEventsType.MarcTakeupCreate,
                    SruEventsType.CatalogueModify,
                    SruEventsType.ManualCatalogueModify,
                    SruEventsType.MarcTakeupModify,
                    SruEventsType.AuthorityModify,              // authorities applied before catalogue, so authority link is valid
                    SruEventsType.AuthorityDelete,
                    SruEventsType.StockitemCreate,
                    SruEventsType.ManualStockitemCreate,
                    SruEventsType.MarcTakeupItemCreate,
                    SruEventsType.StockitemModify,
                    SruEventsType.ManualStockitemModify,
                    SruEventsType.StockitemDelete,
                    SruEventsType.ManualStockitemDelete,
                    SruEventsType.ShowInOpacYes,                // set to show in OPAC - latest event applied (MAX audit reference)
                    SruEventsType.CatalogueDelete,
                    SruEventsType.ManualCatalogueDelete,
                    SruEventsType.ShowInOpacNo                  // set to hide in OPAC - latest event applied (MAX audit reference)
                };
        }
    }
}
