using System;
using System.Collections.Generic;
using System.Text;
using Talratix.Data;
using Talratix.Utilities;
using Talratix.Marc;


namespace Talratix.Cataloguing
{
    /// <summary>
    /// Builds MarcRecord objects from a catalogue entry's tag references, taking data either from
    /// shared authority subfields or from subfields stored only for this entry.
    /// </summary>
    public class CatalogueRecord : CataloguingShared
    {
        #region -- constructors --

        public CatalogueRecord(string catConnection)
            : base(catConnection)
        {

        }

        #endregion

        #region -- query --

        /// <summary>
        /// Query a MARC record for a catalogued item.
        /// </summary>
        /// <param name="catalogueId">ID of catalogue record.</param>
        /// <returns>A MARC record of the catalogued item.</returns>
        public MarcRecord Query(int catalogueId)
        {
            return Query(catalogueId, null, false);
        }

        /// <summary>
        /// Query a MARC record for a catalogued item. Include specified tags.
        /// </summary>
        /// <param name="catalogueId">ID of catalogue record.</param>
        /// <param name="tags">List of tags to include.</param>
        /// <returns>A MARC record of the catalogued item.</returns>
        public MarcRecord Query(int catalogueId, List<int> tags)
        {
            return Query(catalogueId, tags, false);
        }

        /// <summary>
        /// Query a MARC record for a catalogued item. Include all IDs.
        /// </summary>
        /// <param name="catalogueId">ID of catalogue record.</param>
        /// <param name="includeIds">Include the IDs of all fields and subfields.</param>
        /// <returns>A MARC record of the catalogued item.</returns>
        public MarcRecord Query(int catalogueId, bool includeIds)
        {
            return Query(catalogueId, null, includeIds);
        }

        /// <summary>
        /// Query a MARC record for a catalogued item.
        /// </summary>
        /// <param name="catalogueId">ID of catalogue record.</param>
        /// <param name="tags">List of tags to include.</param>
        /// <param name="includeIds">Include the IDs of all fields and subfields.</param>
        /// <returns>A MARC record of the catalogued item.</returns>
        public MarcRecord Query(int catalogueId, List<int> tags, bool includeIds)
        {
            // When no references load, this record is returned empty, carrying only its own system
            // ID if includeIds is set.
            MarcRecord record = new MarcRecord();

            // include catalogue record ID
            if (includeIds)
                record.SystemId = new MarcSystemId(MarcIdType.Catalogue, catalogueId).ToString();

            // load catalogue references
            if (LoadCatalogueReferences(catalogueId, tags))
            {
                // The do-while loop reads the current row before calling MoveNext, so the cursor
                // must sit on the first reference.
                catalogueReferences.Rewind();

                do
                {
                    // get tag info
                    int tagNumber = (int)catalogueReferences.TagNumber;
                    int authorityId = (int)catalogueReferences.AuthorityId;
                    int catalogueTagId = (int)catalogueReferences.CatalogueTagId;

                    // Inside a do-while, continue jumps to the MoveNext condition, so a negative
                    // tag is skipped without stalling the loop.
                    if (tagNumber < 0)
                        continue;

                    // fixed fields
                    if (CatalogueUtilities.IsFixedLengthTag(tagNumber))
                    {
                        // load all subfields
                        if (catalogueTagId > 0 && LoadCatalogueSubfields(catalogueTagId, "a"))
                        {
                            // add to record
                            ControlField cf = new ControlField(tagNumber.ToString(), GetNonAuthoritySubfieldData());

                            // append tag & subfield IDs
                            if (includeIds)
                                cf.SystemId = new MarcSystemId(MarcIdType.NonAuthoritySubfield, (int)catalogueSubfields.Id).ToString();

                            record.ControlFields.Add(cf);
                        }
                    }

                    // variable fields
                    else
                    {
                        // include tag 1 as control field
                        if (tagNumber.Equals(1))
                        {
                            ControlField cf = null;

                            // load authority
                            if (authorityId > 0 && LoadAuthoritySubfields(authorityId, "a"))
                            {
                                cf = new ControlField(tagNumber.ToString(), GetAuthoritySubfieldData());

                                if (includeIds)
                                    cf.SystemId = new MarcSystemId(MarcIdType.AuthoritySubfield, (int)authoritySubfields.Id).ToString();
                            }
                            else if (catalogueTagId > 0 && LoadCatalogueSubfields(catalogueTagId, "a"))
                            {
                                cf = new ControlField(tagNumber.ToString(), GetNonAuthoritySubfieldData());

                                if (includeIds)
                                    cf.SystemId = new MarcSystemId(MarcIdType.NonAuthoritySubfield, (int)catalogueSubfields.Id).ToString();
                            }

                            // add to record
                            if (cf != null)
                                record.ControlFields.Add(cf);
                        }

                        // include rest
                        else
                        {
                            // build parent ID's
                            StringBuilder systemIds = new StringBuilder();

                            // load authority
                            LoadAuthority(authorityId);

                            // Indicators always come from the loaded authority, even when every
                            // subfield below is catalogue-only.
                            DataField df = new DataField(tagNumber.ToString(), authority.Indicator1, authority.Indicator2);

                            // load all authority subfields
                            if (authorityId > 0 && LoadAuthoritySubfields(authorityId))
                            {
                                // append authority system ID
                                if (includeIds)
                                    systemIds.Append(new MarcSystemId(MarcIdType.Authority, authorityId).ToString());
                                
                                // Authority subfields are added before catalogue-only subfields,
                                // which fixes their order in the output field.
                                do
                                {
                                    SubField sf = new SubField(authoritySubfields.Subfield, GetAuthoritySubfieldData());

                                    // append authority subfield system ID
                                    if (includeIds)
                                        sf.SystemId = new MarcSystemId(MarcIdType.AuthoritySubfield, (int)authoritySubfields.Id).ToString();

                                    df.SubFields.Add(sf);
                                }
                                while (authoritySubfields.MoveNext());
                            }

                            // load all catalogue-only subfields
                            if (catalogueTagId > 0 && LoadCatalogueSubfields(catalogueTagId))
                            {
                                // append catalogue-only ID
                                if (includeIds)
                                {
                                    // The "|" separator is written only when an authority ID is
                                    // already present. The result is the authority ID, "|", then
                                    // the catalogue-only ID, or just one ID when only one source
                                    // has subfields.
                                    if (systemIds.Length > 0)
                                        systemIds.Append("|");

                                    systemIds.Append(new MarcSystemId(MarcIdType.NonAuthority, catalogueTagId).ToString());
                                }

                                do
                                {
                                    SubField sf = new SubField(catalogueSubfields.Subfield, GetNonAuthoritySubfieldData());

                                    // include catalogue subfield ID
                                    if (includeIds)
                                        sf.SystemId = new MarcSystemId(MarcIdType.NonAuthoritySubfield, (int)catalogueSubfields.Id).ToString();

                                    df.SubFields.Add(sf);
                                }
                                while (catalogueSubfields.MoveNext());
                            }

                            // include appended system ID's
                            if (includeIds)
                                df.SystemId = systemIds.ToString();

                            // The field is added even when neither source supplied subfields, in
                            // which case it carries indicators only.
                            record.DataFields.Add(df);
                        }
                    }
                }
                while (catalogueReferences.MoveNext());
            }

            return record;
        }

        /// <summary>
        /// Query subfield data from authority.
        /// </summary>
        private string GetAuthoritySubfieldData()
        {
            string subfieldData = string.Empty;

            // With no current row, this returns an empty string.
            if (authoritySubfields.RowCount > 0)
            {
                subfieldData = authoritySubfields.Data;

                // convert to unicode
                if (authoritySubfields.Diacritic.ToUpper().Equals("Y"))
                    subfieldData = UnicodeConverter.ToUnicode(subfieldData);
            }

            return subfieldData;
        }

        /// <summary>
        /// Query subfield data from non-authority.
        /// </summary>
        private string GetNonAuthoritySubfieldData()
        {
            string subfieldData = string.Empty;

            if (catalogueSubfields.RowCount > 0)
            {
                // init sb with subfield
                StringBuilder data = new StringBuilder(catalogueSubfields.Data);
                // Long text is appended before Unicode conversion, so both parts are converted
                // together. For example, Data "abc" with long text "def" is converted as "abcdef".
                int catalogueLongId = (int)catalogueSubfields.LongId;

                // init text block
                if (catalogueLongId > 0 && catalogueLong.FindRow(_CatalogueLong.ColumnNames.Id, catalogueLongId))
                    data.Append(catalogueLong.Data);

                // convert to unicode
                if (catalogueSubfields.Diacritic.ToUpper().Equals("Y"))
                    subfieldData = UnicodeConverter.ToUnicode(data.ToString());
                else
                    subfieldData = data.ToString();
            }

            return subfieldData;
        }

        #endregion
    }
}
