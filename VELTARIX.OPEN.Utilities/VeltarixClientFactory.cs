/*
 * Hands out service channels for contract T, keeping one VeltarixChannelFactory per
 * TransportDirection in a dictionary stored in VeltarixRuntimeCache. The cache key is the
 * RuntimeCacheType member named "ChannelFactories" plus the contract's type name, so ILmsService
 * maps to ChannelFactoriesILmsService. GetClient builds a factory the first time a direction is
 * requested and reuses it afterwards. ClearCache empties each factory and then drops the
 * dictionary, so the next request starts from an empty one.
 */
using System;
using System.Collections.Generic;
using VELTARIX.OPEN.Contracts.Datacontracts;

namespace VELTARIX.OPEN.Utilities
{
    using log4net;

    using VELTARIX.OPEN.Contracts.ServiceContract;

    public class VeltarixClientFactory<T> where T : class, IVeltarixService
    {

        /// <summary>
        /// The lock object.
        /// </summary>
        private static readonly object LockObject = new object();

        /// <summary>
        /// Gets the channel factories.
        /// </summary>
        /// <returns>A dictionary.</returns>
        public static Dictionary<TransportDirection, VeltarixChannelFactory<T>> GetChannelFactories()
        {
            lock (LockObject)
            {
                RuntimeCacheType runtimeCacheType;
                Enum.TryParse("ChannelFactories" + typeof(T).Name, out runtimeCacheType);
                var channelFactories = VeltarixRuntimeCache.GetCache(runtimeCacheType);
                if (channelFactories == null)
                {
                    channelFactories = new Dictionary<TransportDirection, VeltarixChannelFactory<T>>();
                    VeltarixRuntimeCache.SetCache(runtimeCacheType, channelFactories, RuntimeCacheExpiration.Sliding, new TimeSpan(1, 0, 0, 0));
                }

                return (Dictionary<TransportDirection, VeltarixChannelFactory<T>>)channelFactories;
            }
        }

        public static T GetClient(TransportDirection transportDirection, ISettingsManager veltarixSettingsManager)
        {
            lock (LockObject)
            {
                VeltarixChannelFactory<T> channelFactory;
                // The settings manager is used only when the factory for this direction is built.
                // Later calls reuse the cached factory and ignore the argument, and each call
                // still returns a new channel.
                if (GetChannelFactories().TryGetValue(transportDirection, out channelFactory))
                {
                    return channelFactory.CreateChannel();
                }

                channelFactory = new VeltarixChannelFactory<T>(transportDirection, veltarixSettingsManager);
                GetChannelFactories().Add(transportDirection, channelFactory);

                return channelFactory.CreateChannel();
            }
        }

        /// <summary>
        /// Clears the cache.
        /// </summary>
        public static void ClearCache()
        {
            lock (LockObject)
            {
                foreach (var channelFactory in GetChannelFactories())
                {
                    channelFactory.Value.ClearCache();
                }

                RuntimeCacheType runtimeCacheType;
                Enum.TryParse("ChannelFactories" + typeof(T).Name, out runtimeCacheType);
                VeltarixRuntimeCache.RemoveCache(runtimeCacheType);
            }
        }
    }
}
