using System;
using Talratix.Business;
using VELTARIX.OPEN.Contracts.Datacontracts;

namespace Talratix.OpenWebservices.Mapper
{
    public class  DomainObjectMapper
    {
        /// <summary>
        /// Method to map a domain class to a dto class
        /// </summary>
        /// <typeparam name="TSource">Domain class</typeparam>
        /// <typeparam name="TDestination">Dto class</typeparam>
        /// <param name="source">Domain class</param>
        /// <returns>Dto class</returns>
        public TDestination Map<TSource, TDestination>(TSource source)
            where TDestination : class
        {
            // Dispatch depends on the generic type arguments, not the runtime type of source.
            // TSource must be exactly Borrower, not a subclass.
            if (typeof (TSource) == typeof(Borrower) && typeof (TDestination) == typeof (PatronAccountDto))
            {
                return (BorrowerToPatronAccountDtoConverter.Convert(source as Borrower) as TDestination);
            }
            else if (typeof(TSource) == typeof(Borrower) && typeof(TDestination) == typeof(PatronAccountCredentialsDto))
            {
                return (BorrowerToPatronAccountCredentialsDtoConverter.Convert(source as Borrower) as TDestination);
            }

            // Any source and destination pair not listed above throws here.
            throw new NotImplementedException();
        }
    }
}
