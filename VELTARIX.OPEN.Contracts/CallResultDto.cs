/*
 * Pairs an operation's result with a list of error DTOs. Callers check HasErrors next to
 * ServiceResult, and AddExceptions feeds each item through AddException.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using VELTARIX.OPEN.Contracts.Exceptions;

namespace VELTARIX.OPEN.Contracts.Datacontracts.CallResults
{
    /// <summary>
    /// The answer of every service operation: the result and the errors met while producing it.
    /// </summary>
    [DataContract(Name = "CallResultDtoOf{0}")]
    public class CallResultDto<T>
    {
        public CallResultDto()
        {
            // DataContractSerializer does not run constructors, so only locally created instances
            // are sure to have this list.
            ServiceExceptions = new List<ServiceExceptionDto>();
        }

        [DataMember]
        public T ServiceResult { get; set; }

        [DataMember]
        public List<ServiceExceptionDto> ServiceExceptions { get; set; }

        public bool HasErrors
        {
            // The null check covers a received instance whose list was absent. AddException needs
            // the list to exist.
            get { return ServiceExceptions != null && ServiceExceptions.Count > 0; }
        }

        public void AddException(ServiceExceptionDto serviceException)
        {
            ServiceExceptions.Add(serviceException);
        }

        public void AddExceptions(IEnumerable<ServiceExceptionDto> serviceExceptions)
        {
            // Items are added in the order given, and a null sequence throws.
            foreach (ServiceExceptionDto serviceException in serviceExceptions)
            {
                AddException(serviceException);
            }
        }
    }
}
