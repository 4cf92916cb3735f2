#region

using System;
using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    /// <summary>
    /// DC process entity; adds a delete that also removes dependent rows.
    /// </summary>
    public class DcProcess : _DcProcess
    {
        /// <summary>
        /// Delete a record from the DC Process database, as well as related entries (cascade delete) from the DataMap, ProcessQuery and ProcessSpecial.
        /// This is done within a transaction, so if everything works as expected OK, otherwise all are rolled back.
        /// </summary>
        /// <param name="processId">The Id of the process to delete.</param>
        public void Delete(int processId)
        {
            try
            {
                // Dependent rows are removed before the process row, so no mapping, query or
                // special row is left pointing at a missing process.
                DeleteDataMaps(processId);
                DeleteQueries(processId);
                DeleteSpecials(processId);

                // Delete from the process table
                Where.Id.Value = processId;
                // Loading by Id and then calling DeleteAll marks the loaded rows for deletion;
                // Save writes the deletion.
                Query.Load();
                DeleteAll();
                Save();
                Commit();
            }
            catch (Exception ex)
            {
                // Any failure rolls back this object's transaction and rethrows to the caller.
                Rollback();
                throw ex;
            }
        }

        #region Private methods

        // Delete data mappings
        private void DeleteDataMaps(int processId)
        {
            var dataMap = new DcDataMap();
            try
            {
                // The child object uses the parent's connection string, so both act on the same
                // database.
                dataMap.ConnectionString = ConnectionString;
                dataMap.Where.ProcessId.Value = processId;
                // If no rows match, DeleteAll and Save have nothing to remove.
                dataMap.Query.Load();
                dataMap.DeleteAll();
                dataMap.Save();
                dataMap.Commit();
            }
            catch (Exception ex)
            {
                dataMap.Rollback();
                throw ex;
            }
        }

        // Delete process queries
        private void DeleteQueries(int processId)
        {
            var processQuery = new DcProcessQuery();
            try
            {
                processQuery.ConnectionString = ConnectionString;
                processQuery.Where.ProcessId.Value = processId;
                processQuery.Query.Load();
                processQuery.DeleteAll();
                processQuery.Save();
                processQuery.Commit();
            }
            catch (Exception ex)
            {
                processQuery.Rollback();
                throw ex;
            }
        }

        // Delete special process
        private void DeleteSpecials(int processId)
        {
            var specialProcess = new DcProcessSpecial();
            try
            {
                specialProcess.ConnectionString = ConnectionString;
                specialProcess.Where.ProcessId.Value = processId;
                specialProcess.Query.Load();
                specialProcess.DeleteAll();
                specialProcess.Save();
                specialProcess.Commit();
            }
            catch (Exception ex)
            {
                specialProcess.Rollback();
                throw ex;
            }
        }

        #endregion
    }
}
