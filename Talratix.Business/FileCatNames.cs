using System;
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class FileCatNames : _FileCatNames
    {
        #region Methods

        /// <summary>
        /// Clears the instance.
        /// </summary>
        public void Clear()
        {
            // Flushes loaded rows, where filters and aggregates so a later load starts from an
            // empty query.
            FlushData();
            Query.FlushWhereParameters();
            Query.FlushAggregateParameters();
        }

        /// <summary>
        /// Loads all saved files of the given file type.
        /// </summary>
        /// <param name="fileType"></param>
        /// <returns></returns>
        public bool LoadSavedFiles(CatalogueFileType fileType)
        {
            // An empty user means the user filter is skipped, so files for every user are
            // returned.
            return LoadSavedFiles(fileType, string.Empty);
        }

        /// <summary>
        /// Loads all saved files of the given file type for the given user.
        /// </summary>
        /// <param name="fileType"></param>
        /// <param name="user"></param>
        /// <returns></returns>
        public bool LoadSavedFiles(CatalogueFileType fileType, string user)
        {
            Clear();

            // Only the type filter is always applied; a null or empty user leaves the user column
            // unfiltered.
            Where.Type.Value = FileTypeToString(fileType);
            if (!string.IsNullOrEmpty(user))
            {
                Where.User.Value = user;
            }
            
            // Newest files come first because rows are ordered by date descending.
            Query.AddOrderBy(ColumnNames.Date, WhereParameter.DirectionType.DESC);

            return Query.Load();
        }

        #region Private Methods
        /// <summary>
        /// Converts the given catalogue file type to the string required in the database.
        /// </summary>
        /// <param name="fileType"></param>
        /// <returns></returns>
        private string FileTypeToString(CatalogueFileType fileType)
        {
            // Any file type not matched below falls back to "A", the same value as Authority.
            string result = "A";
            switch (fileType)
            {
                case CatalogueFileType.Authority: result = "A"; break;
                case CatalogueFileType.Catalogue: result = "C"; break;
            }

            return result;
        }

        #endregion Private Methods

        #endregion Methods
    }
}
