/*
 * Manages Sip2 instance rows. Clear resets the query state, Delete removes one loaded instance
 * together with its rows in six related tables, and GetDescription finds a description not yet in
 * use. Delete acts only on an instance already among the loaded rows and does nothing if FindRow
 * misses it. Each related entity is loaded by InstanceID over this object's connection, then
 * deleted and saved. Commits run only after every save succeeds, and any failure rolls back all
 * seven entities and rethrows.
 */
using System;
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class Sip2Instances : _Sip2Instances
    {
        #region Methods
        public void Clear()
        {
            Query.FlushAggregateParameters();
            Query.FlushWhereParameters();
            // Unlike the other Clear methods in this code, custom select columns are reset too.
            Query.ClearCustomSelectColumns();
            FlushData();
        }

        public void Delete(int instanceId)
        {
            // Rewind returns to the start of the loaded rows before FindRow searches them.
            Rewind();
            if (FindRow(ColumnNames.InstanceID, instanceId))
            {
                Sip2InstanceMessages instanceMessages = new Sip2InstanceMessages();
                Sip2InstanceFields instanceFields = new Sip2InstanceFields();
                Sip2InstanceValues instanceValues = new Sip2InstanceValues();
                Sip2Parameters parameters = new Sip2Parameters();
                Sip2ParameterSources parameterSources = new Sip2ParameterSources();
                Sip2ParameterTargets parameterTargets = new Sip2ParameterTargets();

                try
                {
                    instanceMessages.ConnectionString = ConnectionString;
                    instanceMessages.Where.InstanceID.Value = instanceId;
                    instanceMessages.Query.Load();
                    instanceMessages.DeleteAll();
                    instanceMessages.Save();

                    instanceFields.ConnectionString = ConnectionString;
                    instanceFields.Where.InstanceID.Value = instanceId;
                    instanceFields.Query.Load();
                    instanceFields.DeleteAll();
                    instanceFields.Save();

                    instanceValues.ConnectionString = ConnectionString;
                    instanceValues.Where.InstanceID.Value = instanceId;
                    instanceValues.Query.Load();
                    instanceValues.DeleteAll();
                    instanceValues.Save();

                    // DeleteRow removes the row that FindRow matched, so the match above must
                    // still be current here.
                    DeleteRow();
                    Save();

                    parameters.ConnectionString = ConnectionString;
                    parameters.Where.InstanceID.Value = instanceId;
                    parameters.Query.Load();
                    parameters.DeleteAll();
                    parameters.Save();

                    parameterSources.ConnectionString = ConnectionString;
                    parameterSources.Where.InstanceID.Value = instanceId;
                    parameterSources.Query.Load();
                    parameterSources.DeleteAll();
                    parameterSources.Save();

                    parameterTargets.ConnectionString = ConnectionString;
                    parameterTargets.Where.InstanceID.Value = instanceId;
                    parameterTargets.Query.Load();
                    parameterTargets.DeleteAll();
                    parameterTargets.Save();

                    // All commits come after all saves, so a failing save leaves every entity
                    // uncommitted and the catch can roll them all back.
                    instanceMessages.Commit();
                    instanceFields.Commit();
                    instanceValues.Commit();
                    parameters.Commit();
                    parameterSources.Commit();
                    parameterTargets.Commit();
                    Commit();
                }
                catch (Exception ex)
                {
                    instanceMessages.Rollback();
                    instanceFields.Rollback();
                    instanceValues.Rollback();
                    parameters.Rollback();
                    parameterSources.Rollback();
                    parameterTargets.Rollback();
                    Rollback();

                    throw ex;
                }
            }
        }

        /// <summary>
        /// Gets a new description for a SIP instance by appending a number to the description passed in until it is not in use.
        /// </summary>
        /// <param name="description"></param>
        /// <returns></returns>
        public string GetDescription(string description)
        {
            // Example: if "Desk" and "Desk-1" both exist, the loop tries "Desk", then "Desk-1",
            // then "Desk-1-2", because each suffix is appended to the last candidate.
            bool getNew = true;
            int add = 0;
            do
            {
                // Clearing on each pass drops the previous candidate's where value before the new
                // one is set.
                Clear();
                Where.Description.Value = description;
                if (Query.Load())
                {
                    add++;
                    description = description + "-" + add;
                }
                else
                {
                    getNew = false;
                }
            } while (getNew);

            return description;
        }
        #endregion Methods
    }
}
