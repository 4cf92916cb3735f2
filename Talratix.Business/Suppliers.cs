/*
 * Business-layer subclass of _Suppliers that adds only an empty default constructor.
 */
namespace Talratix.Business
{
    public class Suppliers : Talratix.Data._Suppliers
    {
        #region Constructors
        /// <summary>
        /// Default Constructor
        /// </summary>
        public Suppliers() { }
        #endregion Constructors
    }
}
