namespace Talratix.PublicKey {
    /// <summary>
    /// This object provides access to the publickey token string for all talratix library when 
    /// strong naming.
    /// 
    /// This string should NOT be changed once a release has been made.  Changing this
    /// string will cause all other assemblies in the project to no longer load as they
    /// have a dependency on this key.
    /// </summary>
    public static class PublicKeyStore {

        /// <summary>
        /// The value is private and reached only through Key, so other assemblies read it at run
        /// time rather than having a copy compiled into them.
        /// </summary>
        private const string PUBLICKEY = "Qan5FsrtlaM=";

        /// <summary>
        /// This method returns the public key to use when strongly naming assemblies for the 
        /// Talratix library
        /// </summary>
        public static string Key {
            // Always returns the same non-empty string; no state or input affects it.
            get {
                return PUBLICKEY;
            }
        }
    }
}
