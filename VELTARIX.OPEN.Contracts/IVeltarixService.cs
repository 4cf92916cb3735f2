/*
 * Declares the operations shared by every Veltarix service contract, which ILmsService and the
 * others inherit. These return bare values rather than CallResultDto.
 */
using System.Collections.Generic;
using System.ServiceModel;
using VELTARIX.OPEN.Contracts.Datacontracts;

namespace VELTARIX.OPEN.Contracts.ServiceContract
{
    /// <summary>
    /// The operations every Veltarix service offers (implemented by VeltarixServiceBase).
    /// </summary>
    [ServiceContract]
    public interface IVeltarixService
    {
        [OperationContract]
        bool IsAvailable();

        /// <summary>
        /// Settings arrive as pairs keyed by ConfigSettingsType, and every value is a string
        /// whatever the setting holds.
        /// </summary>
        [OperationContract]
        bool SetSettings(List<KeyValuePair<ConfigSettingsType, string>> configSettings);

        [OperationContract]
        bool SetSslRequired(bool sslRequired);

        /// <summary>
        /// The date is passed as a string.
        /// </summary>
        [OperationContract]
        string GetLogFile(string dateYyyymmddString);

        [OperationContract]
        bool RecycleHost();

        [OperationContract]
        bool RecycleWindowsService();
    }
}
