/*
 * Collects media file names for one catalogue entry and media type, optionally limited to a
 * library group, ordered by sequence. GetImageFiles calls Clear first so each query starts from
 * empty state.
 */
using System;
using System.Collections.Generic;
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class TalratixMedia : _TalratixMedia
    {
        public void Clear()
        {
            this.FlushData();
            this.Query.FlushWhereParameters();
            this.Query.FlushAggregateParameters();
        }

        /// <summary>
        /// Returns a list of cover images
        /// </summary>
        /// <param name="uniqueNo">Authority catalogue uniqueno</param>
        /// <returns></returns>
        public bool GetImageFiles(int uniqueNo, string type, string libGroup, out List<string> fileNames, bool coverOnly)
        {
            fileNames = new List<string>();

            // Without this, data and where or aggregate parameters from an earlier call would
            // still apply.
            this.Clear();
            this.Where.MediaEntity.Value = uniqueNo;
            this.Where.Type.Value = type;
            // Only select media if library group matches media or media group is blank (applies to all groups)
            if(!string.IsNullOrEmpty(libGroup))
            {
                this.Query.AddWhereConjunction(WhereParameter.ConjunctionType.And);
                this.Query.OpenWhereParenthesis();
                this.Where.LibraryGroupCode.Value = libGroup;
                // A second where parameter on the same column, joined with Or inside the
                // parentheses, also matches rows whose group is null.
                WhereParameter blankGroup = this.Where.TearOff.LibraryGroupCode;
                blankGroup.Operator = WhereParameter.OperatorType.IsNull;
                blankGroup.Conjunction = WhereParameter.ConjunctionType.Or;
                this.Query.CloseWhereParenthesis();
            }
            this.Query.AddOrderBy(ColumnNames.Sequence, WhereParameter.DirectionType.ASC);
            if (this.Query.Load())
            {
                // With coverOnly only the first row, the lowest sequence, is added; otherwise
                // every loaded row is added.
                do
                {
                    fileNames.Add(this.Filename);
                } while (!coverOnly && this.MoveNext());
            }

            // fileNames is never null; an empty list gives false.
            return fileNames.Count > 0;
        }
    }
}
