using System.Xml.Serialization;

namespace Talratix.VDXILLEmail
{
    /// <summary>Represents email data in a serializable way.</summary>
    /// <remarks>Typically used to cache the data while import errors are corrected.</remarks>
    public class EmailData
    {
        private string title;
        private string author;
        private string externalReference;
        private string comments;
        private string borrowerBarcode;
        private string supplyingLibrary;
        //
        private string requestingLibrary;
        private string collectionLocation;
        //
        private bool processed;
        private bool fromCache;

        /// <summary>Initializes EmailData.</summary>
        public EmailData()
        {
            // XmlSerializer needs this parameterless constructor. Deserialised strings then pass
            // through the normalising setters, so cached values come back upper-case and trimmed.
            title = string.Empty;
            author = string.Empty;
            externalReference = string.Empty;
            borrowerBarcode = string.Empty;
            supplyingLibrary = string.Empty;
            requestingLibrary = string.Empty;
            collectionLocation = string.Empty;
            processed = false;
            fromCache = false;
        }

        /// <summary>Gets / Sets the title for the email data.</summary>
        public string Title
        {
            get { return title; }
            // The value is upper-cased in the current culture and then trimmed, so " Smith, J " is
            // stored as "SMITH, J". A null value throws because ToUpper is called on it. Every
            // string setter below follows the same rule.
            set { title = value.ToUpper().Trim(); }
        }

        /// <summary>Gets / Sets the author for the email data.</summary>
        public string Author
        {
            get { return author; }
            set { author = value.ToUpper().Trim(); }
        }

        /// <summary>Gets / Sets the external reference for the email data.</summary>
        public string ExternalReference
        {
            get { return externalReference; }
            set { externalReference = value.ToUpper().Trim(); }
        }

        /// <summary>Gets / Sets the comments for the email data.</summary>
        public string Comments
        {
            get { return comments; }
            set { comments = value.ToUpper().Trim(); }
        }

        /// <summary>Gets / Sets the borrower barcode for the email data.</summary>
        public string BorrowerBarcode
        {
            get { return borrowerBarcode; }
            set { borrowerBarcode = value.ToUpper().Trim(); }
        }

        /// <summary>Gets / Sets the supplying library for the email data.</summary>
        public string SupplyingLibrary
        {
            get { return supplyingLibrary; }
            set { supplyingLibrary = value.ToUpper().Trim(); }
        }

        /// <summary>Gets / Sets the requesting library for the email data.</summary>
        public string RequestingLibrary
        {
            get { return requestingLibrary; }
            set { requestingLibrary = value.ToUpper().Trim(); }
        }

        /// <summary>Gets / Sets the ILL collection library for the email data.</summary>
        public string CollectionLocation
        {
            get { return collectionLocation; }
            set { collectionLocation = value.ToUpper().Trim(); }
        }

        /// <summary>Gets / Sets whether the email data has been successfully processed.</summary>
        [XmlIgnore]
        public bool Processed
        {
            // [XmlIgnore] keeps this out of the cache file, so a deserialised instance reads false
            // from the constructor.
            get { return processed; }
            set { processed = value; }
        }

        /// <summary>Gets / Sets whether the email data is from cache.</summary>
        [XmlIgnore]
        public bool FromCache
        {
            // This is also left out of the XML, so it reads false after loading until a caller
            // sets it.
            get { return fromCache; }
            set { fromCache = value; }
        }

    }
}
