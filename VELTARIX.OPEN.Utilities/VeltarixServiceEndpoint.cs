using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Security;
using System.Xml;
using VELTARIX.OPEN.Contracts.Datacontracts;
using VELTARIX.OPEN.Contracts.ServiceContract;

namespace VELTARIX.OPEN.Utilities
{
    public class VeltarixServiceEndpoint
    {
        #region Endpoint creation helpers

        /// <summary>
        /// Creates the normalized binding.
        /// This keeps the bindings consistent in the application. (which is recommended !)
        /// The normalized binding is the default binding for all Veltarix services.
        /// </summary>
        /// <param name="address">The address.</param>
        /// <param name="bindingType">Type of the binding.</param>
        /// <returns></returns>
        public static ServiceEndpoint CreateEndpoint<T>(string address, BindingType bindingType)
            where T : IVeltarixService
        {
            ContractDescription contract = ContractDescription.GetContract(typeof(T));

            Binding binding;

            switch (bindingType)
            {
                case BindingType.Http:
                    binding = CreateHttpBinding(false);
                    break;
                case BindingType.Https:
                    binding = CreateHttpBinding(true);
                    break;
                default:
                    throw new NotImplementedException("CreateEndpoint Unknown binding type: " + bindingType);
            }

            ServiceEndpoint endpoint = new ServiceEndpoint(contract, binding, new EndpointAddress(address));

            return endpoint;
        }

        /// <summary>
        /// Creates binding.
        /// </summary>
        /// <param name="bindingType">Type of the binding.</param>
        /// <returns></returns>
        public static Binding CreateBinding(BindingType bindingType)
        {
            Binding binding;

            switch (bindingType)
            {
                case BindingType.Http:
                    binding = CreateHttpBinding(false);
                    break;
                case BindingType.Https:
                    binding = CreateHttpBinding(true);
                    break;
                default:
                    throw new NotImplementedException("CreateEndpoint Unknown binding type: " + bindingType);
            }

            return binding;
        }

        /// <summary>
        /// basicHttpBinding: With this binding it's important to watch out for the default message size,
        /// which is set to a rather small 64kb ("MaxArrayLength" is set to 16mb).
        /// You should set "MaxReceived- MessageSize" to the appropriate message size that your service will exchange.
        /// Depending on the type of data your services will need to exchange,
        /// you might also want to tweak the Dictionary Reader Quotas.
        /// </summary>
        /// <returns></returns>
        private static Binding CreateHttpBinding(bool secure)
        {
            BasicHttpBinding httpBinding = new BasicHttpBinding();
            httpBinding.CloseTimeout = new TimeSpan(0, 59, 0);

            httpBinding.MaxBufferPoolSize = Int32.MaxValue;

            httpBinding.MaxBufferSize = Int32.MaxValue;
            httpBinding.MaxReceivedMessageSize = Int32.MaxValue;
            httpBinding.OpenTimeout = new TimeSpan(0, 59, 0);
            httpBinding.ReceiveTimeout = new TimeSpan(0, 59, 0);
            httpBinding.SendTimeout = new TimeSpan(0, 59, 0);

            //this could be switched to Streamed in specific cases .. Buffered should be the default.
            httpBinding.TransferMode = TransferMode.Buffered;
            httpBinding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;

            httpBinding.ReaderQuotas = new XmlDictionaryReaderQuotas();
            httpBinding.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
            httpBinding.ReaderQuotas.MaxBytesPerRead = Int32.MaxValue;
            httpBinding.ReaderQuotas.MaxDepth = 32;
            httpBinding.ReaderQuotas.MaxNameTableCharCount = Int32.MaxValue;
            httpBinding.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;

            if (secure)
            {
                BasicHttpSecurity security = new BasicHttpSecurity();

                // The BasicHttpMessageSecurity properties includes algorithmSuite(determines the set of algorithms, 
                //including the signature, encryption, key wrap, and canonicalization algorithms,
                //and key size limits, to use when performing cryptographic operations for message security),
                //and clientCredentialType(determines which security credential to use to establish the identity of 
                //the client to the service; type of security credential varies depending on the type of credentials are used
                //for client) 
                BasicHttpMessageSecurity bhttpms = new BasicHttpMessageSecurity();
                bhttpms.ClientCredentialType = BasicHttpMessageCredentialType.Certificate;
                bhttpms.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Default;

                // The properties included in HttpTransportSecurity includes realm(determines the authentication realm 
                // to use for HTTP digest authentication), clientCredentialType(determines the type of credentials (such 
                // as Anonymous, Digest, etc) to use for HTTP proxy authentication), and proxyCredentialType 
                // (gets or sets the type of credentials to use for HTTP proxy authentication)
                HttpTransportSecurity httptransp = new HttpTransportSecurity();
                httptransp.ClientCredentialType = HttpClientCredentialType.None;
                httptransp.ProxyCredentialType = HttpProxyCredentialType.None;

                //assigning the values to BasicHttpSecurity
                security.Message = bhttpms;
                security.Mode = BasicHttpSecurityMode.Transport;
                security.Transport = httptransp;

                httpBinding.Security = security;


            }
            else
            {
                BasicHttpSecurity security = new BasicHttpSecurity();
                security.Mode = BasicHttpSecurityMode.TransportCredentialOnly;

                HttpTransportSecurity httptransp = new HttpTransportSecurity();
                httptransp.ClientCredentialType = HttpClientCredentialType.None;

                security.Transport = httptransp;
            }

            return httpBinding;
        }
        #endregion

    }
}
