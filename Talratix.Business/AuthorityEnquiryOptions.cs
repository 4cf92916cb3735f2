/*
 * Business-layer subclass of _AuthorityEnquiryOptions from Talratix.Data; it adds no behaviour
 * beyond the default constructor.
 */
namespace Talratix.Business
{
    public class AuthorityEnquiryOptions : Talratix.Data._AuthorityEnquiryOptions
    {
        #region Constructors
        /// <summary>
        /// Default constructor.
        /// </summary>
        public AuthorityEnquiryOptions()
        {
        }
        #endregion Constructors
    }
}
