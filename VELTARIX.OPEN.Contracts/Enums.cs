namespace VELTARIX.OPEN.Contracts.Datacontracts
{
    /// <summary>
    /// The keys of the settings; the member names are the keys in settings.config.
    /// </summary>
    public enum ConfigSettingsType
    {
        BindingType,
        EndPointAddress,
        LoggerLevel,
        Currency
    }

    public enum BindingType
    {
        Http,
        Https
    }

    /// <summary>
    /// The direction a client asks the Central Frontend Service an endpoint for.
    /// </summary>
    public enum TransportDirection
    {
    }

    /// <summary>
    /// Log levels: the upper-case ones are those of log4net, Debug and Service those of the
    /// Talratix settings manager (console or service run).
    /// </summary>
    public enum LoggerLevel
    {
        DEBUG,
        INFO,
        WARN,
        ERROR,
        FATAL,
        Debug,
        Service
    }

    public enum SearchStatisticsType
    {
        SimpleSearch,
        History,
        AdvancedSearch,
        MaterialType,
        MaterialTypeIllustrated,
        IllPage
    }

    public enum SearchEngineUpdateAction
    {
        UpdateIndex,
        DeleteStockitem,
        DeleteIndex
    }

    public enum ReservationPickupStatus
    {
        ReadyToCollect,
        InTransit,
        Expired,
        NotReady
    }
}
