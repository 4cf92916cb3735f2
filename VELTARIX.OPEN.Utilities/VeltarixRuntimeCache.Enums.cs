namespace VELTARIX.OPEN.Utilities
{
    /// <summary>
    /// The kind of expiration used for a runtime cache entry.
    /// </summary>
    public enum RuntimeCacheExpiration
    {
        /// <summary>
        /// Absolute removes the entry at a fixed time; Sliding extends its lifetime on each access.
        /// </summary>
        Absolute = 0,
        Sliding = 1,
        Medium = 2,
    }

    /// <summary>
    /// The keys of the runtime cache entries.
    /// </summary>
    public enum RuntimeCacheType
    {
        /// <summary>
        /// Member names are looked up as text by VeltarixClientFactory as "ChannelFactories" plus
        /// the contract name, so renaming one breaks that lookup silently.
        /// </summary>
        Configuration = 0,
        Log = 1,
        SettingsManager = 2,
        IsConfigured = 3,
        ChannelFactoriesILmsService = 4,
        ChannelFactoriesISearchService = 5,
        ChannelFactoriesICentralFrontendService = 6,
        ChannelFactoriesIFrontendService = 7,
        ChannelFactoryCentralFrontendService = 8,
        SolrSearchRepository = 9,
        SolrIndexRepository = 10,
        UpdateCatalogueInProgress = 11,
        DbConfigurationManager = 12,
        OpenTarget = 13,
        CentralServiceDetails = 14,
        StockCodes = 15,
        StockForms = 16,
        Locations = 17,
        Counter = 18,
        PatronAccount = 19,
        ConfigurationCurrentTab = 20,
        LastViewedItems = 21,
        SavedQueriesSettings = 22,
        MyCartSettings = 23,
        SavedListsSettings = 24,
        PatronAccountCurrentTab = 25,
        CoverImage = 26,
        StoredImages = 27,
        ImageFromThumbnail = 28,
        Formats = 29,
        CatelogueCoverImage = 30,
        AllCatelogueImage = 31,
        OpenTargetSettings = 32,
        TalratixSettingsManager = 33,
    }
}
