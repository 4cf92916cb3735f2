/*
 * Stores key/value settings as OpenOpacParams rows on the connection given to the constructor. Get
 * and GetAll clear earlier filters and loaded rows before loading. Save is an upsert: it relies on
 * Get leaving the matching row loaded, and it updates that row or adds a new one.
 */
using System;
using System.Collections.Generic;
using Talratix.Business;
using Talratix.Data;

namespace Talratix.OpenWebservices.LmsService
{
    public class OpenSettings : OpenOpacParams
    {
        public OpenSettings(string localConnection)
        {
            this.ConnectionString = localConnection;
        }

        public string Get(string key)
        {
            this.Query.FlushAggregateParameters();
            this.Query.FlushWhereParameters();
            this.FlushData();
            this.Where.Key.Value = key;
            if (this.Query.Load())
            {
                this.Rewind();
                // If several rows share the key, the first loaded row's value is returned.
                return this.Value;
            }

            return null;
        }

        public IDictionary<string, string> GetAll()
        {
            IDictionary<string, string> settings = new Dictionary<string, string>();
            this.Query.FlushAggregateParameters();
            this.Query.FlushWhereParameters();
            this.FlushData();
            if (this.Query.Load())
            {
                this.Rewind();
                do
                {
                    // Dictionary.Add throws on a duplicate key, so repeated keys in storage make
                    // GetAll fail.
                    settings.Add(this.Key, this.Value);
                } while (this.MoveNext());    
            }
            return settings;
        }

        public bool Save(string key, string value)
        {
            try
            {
                // When the key exists, Get has left that row current and it is updated in place.
                // When Get returns null, a new row is added, which also happens if the stored
                // value itself is null.
                if (this.Get(key) == null)
                {
                    this.AddNew();
                }

                this.Value = value;
                this.Key = key;
                // This calls the inherited persistence Save, not this two-argument overload.
                base.Save();
                this.Commit();
                    
                return true;
            }
            catch (Exception)
            {
                // Failures in the lookup, save or commit all produce false.
                return false;
            }
        }
    }
}
