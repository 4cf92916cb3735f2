/*
 * Business-layer subclass of _DcProcessRun; it adds nothing but a default constructor.
 */
namespace Talratix.Business
{
    public class DcProcessRun : Talratix.Data._DcProcessRun
    {
        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public DcProcessRun()
        {
        }

        #endregion Constructors
    }
}
