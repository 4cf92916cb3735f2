/*
 * Builds index-ready catalogue entries, each with the stock items a caller may see, from the
 * catalogue, library and local databases. GetCatalogueIds supplies ids. LoadData either turns MARC
 * tag rows from GetCatalogues into one merged CatalogueToBeIndexedDto per catalogue id, or just
 * seeds a DTO per id. AddStockItemsToCatalogueList then attaches converted stock items and their
 * summary values, and entries with no stock items are dropped. The base-class query objects
 * (catalogue, catalogueReferences, authority, the subfield cursors, catalogueLong) are shared and
 * reloaded by each call, so the subfield readers only give meaningful data straight after the
 * matching Load call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Talratix.Configuration;
using Talratix.Cataloguing;
using Talratix.Data;
using Talratix.Data.Core;
using Talratix.Marc;
using VELTARIX.OPEN.Contracts.Datacontracts;
using VELTARIX.OPEN.Utilities;
using Talratix.Circulation.Parameters;
using Talratix.Business;
namespace Talratix.OpenWebservices.LmsService
{
    /// <summary>
    /// Holds one location list for its lifetime, loaded in the constructor, while stock codes and
    /// forms are reloaded on every stock item conversion.
    /// </summary>
    public class CatalogueAndStockitems : CataloguingShared
    {
        readonly CircParams _circParams;

        /// <summary>
        /// Overwritten by each ConvertStockitemToStockItemDto call, so it only holds the result of
        /// the latest load.
        /// </summary>
        List<CollectionDto> _stockCodes;

        List<FormatDto> _stockForms;

        /// <summary>
        /// Looked up by ShortName against a stock item's TemporaryLocationCode to get a display
        /// name; null skips the lookup.
        /// </summary>
        List<LocationDto> _locations;
        
        string connectStringLOCAL;

        readonly Config _talratixConfig;

        /// <summary>
        /// The base receives the catalogue and library connection strings, and the local connection
        /// string kept here serves the location, stock code and stock form lookups.
        /// </summary>
        public CatalogueAndStockitems(Config talratixConfig, CatalogueParameters catalogueParameters, CircParams circParams)
            : base(circParams.ConnectStringCAT, circParams.ConnectStringLIB, catalogueParameters)
        {
            connectStringLOCAL = circParams.ConnectStringLOCAL;
            _talratixConfig = talratixConfig;
            _circParams = circParams;
            var locations = new Locations(connectStringLOCAL);
            _locations = locations.LoadAllLocations(_circParams, false);
        }

        /// <summary>
        /// Returns ids of catalogue rows whose Restrict flag is not 'Y', in ascending Id order, and
        /// only those whose library group grants View permission to the caller.
        /// </summary>
        public List<string> GetCatalogueIds()
        {
            // Clearing resets filters and ordering left on the shared query object by earlier
            // calls.
            catalogue.Clear();
            var result = new List<string>();
            
            catalogue.Where.Restrict.Value = 'Y';
            catalogue.Where.Restrict.Operator = WhereParameter.OperatorType.NotEqual;
            
            catalogue.Query.AddOrderBy(_Catalogue.ColumnNames.Id, WhereParameter.DirectionType.ASC);
            catalogue.Query.Timeout = _talratixConfig.OPENConfiguration.QueryTimeout;
            
            if (catalogue.Query.Load())
            {
                do
                {
                    // Only entries whose library group grants View permission are returned.
                    if (_circParams.GroupSecurity.CheckPermissionGroup(GroupSecurityTableType.Catalogue,
                        GroupSecurityPermissionType.View, catalogue.LibraryGroupCode))
                    {
                        // A null Id becomes "0" through GetValueOrDefault.
                        result.Add(catalogue.Id.GetValueOrDefault().ToString());
                    }
                } while (catalogue.MoveNext());
            }

            // The logged count is the query's row count before the permission filter, so it can
            // exceed the number of ids returned.
            Talratix.Logging.Logger.WriteDebugLog(_talratixConfig.ConfigPath,
                "GetCatalogueIds - returned - " + catalogue.RowCount);
            // Distinct removes repeated ids before returning.
            return result.Distinct().ToList();
        }

        /// <summary>
        /// Wraps the single id in a list so it takes the same MARC-reading path as the batch call.
        /// </summary>
        public List<CatalogueToBeIndexedDto> LoadCatalogueAndStockItemData(string id,
            MarcFieldSettingsDto marcFieldSettings)
        {
            return LoadData(new List<string> { id }, marcFieldSettings);
        }

        public List<CatalogueToBeIndexedDto> LoadAllCatalogueAndStockItemData(List<string> catalogueIds,
            MarcFieldSettingsDto marcFieldSettings)
        {
            return LoadData(catalogueIds, marcFieldSettings);
        }

        /// <summary>
        /// Uses the overload without MARC settings, so the entries carry only Id and stock item
        /// data.
        /// </summary>
        public List<CatalogueToBeIndexedDto> LoadAllStockItemData(List<string> catalogueIds)
        {
            return LoadData(catalogueIds);
        }

        /// <summary>
        /// Flattens one stock item row into a StockItemDto, resolving temporary location, stock
        /// code and form codes to display names. A code with no match, or a null lookup list,
        /// leaves the name empty.
        /// </summary>
        public StockItemDto ConvertStockitemToStockItemDto(Talratix.Business.Stockitem stockitem)
        {
            // Availability is an exact, case-sensitive match of the circulation status text
            // "Available".
            var isAvailable = (stockitem.GetCirculationStatus() == "Available");
            // Any ForLoan value other than "no", ignoring case, counts as for loan, so "No" and
            // "NO" are false while "Y" or "" are true.
            var forLoan = (stockitem.ForLoan.ToLower() != "no");
            // ProcessCode takes priority as the reported status. For example, ProcessCode "" falls
            // back to GetCirculationStatus, while a non-empty ProcessCode is reported even when
            // the item is available.
            var circulationStatus = stockitem.ProcessCode;
            if (string.IsNullOrEmpty(circulationStatus))
            {
                circulationStatus = stockitem.GetCirculationStatus();
            }

            var tempLocn = string.Empty;
            if (_locations != null)
            {
                // Matching uses case-sensitive Equals on ShortName, and the first matching
                // location wins.
                var location = _locations.FindIndex(l => l.ShortName.Equals((stockitem.TemporaryLocationCode)));
                if (location != -1)
                {
                    tempLocn = _locations[location].Name;
                }
            }

            var stockcodeName = string.Empty;
            // Stock codes are read again from the local database for every item converted, so
            // converting many items repeats this query each time.
            var stockcodes = new StockCodes(connectStringLOCAL);
            _stockCodes = stockcodes.LoadAllStockCodes(false);
            if (_stockCodes != null)
            {
                var stock = _stockCodes.FindIndex(l => l.ShortName.Equals(stockitem.StatsCode));
                if (stock != -1)
                {
                    stockcodeName = _stockCodes[stock].Name;
                }
            }

            var formatName = string.Empty;
            // Stock forms are reloaded per item in the same way and matched on FormCode.
            var stockforms = new StockForms(connectStringLOCAL);
            _stockForms = stockforms.LoadAllStockForms(false);
            if (_stockForms != null)
            {
                var format = _stockForms.FindIndex(l => l.ShortName.Equals(stockitem.FormCode));
                if (format != -1)
                {
                    formatName = _stockForms[format].Name;
                }
            }

            // Both dates are passed as yyyymmdd strings. A null IsReserved becomes "False", and
            // the arguments are positional, so their order must match the StockItemDto
            // constructor.
            return new StockItemDto(circulationStatus, VeltarixDateConvert.DateToYyyymmddString(stockitem.DateDue),
                tempLocn, stockitem.FloorLocationCode, stockitem.IsReserved.GetValueOrDefault().ToString(),
                stockitem.Id.ToString(), stockitem.CatalogueId.GetValueOrDefault().ToString(),
                isAvailable, forLoan, formatName, stockcodeName, stockitem.Line6,
                VeltarixDateConvert.DateToYyyymmddString(stockitem.DateReceived), stockitem.Barcode);
        }

        /// <summary>
        /// Collects subfield values from every data field whose tag matches an entry in the list.
        /// An entry with an empty TagSubField takes every subfield of the field, otherwise only
        /// subfields with that code. For example, field 020 with $a "123" and $q "pbk" gives
        /// ["123"] for entry (020, a) and ["123", "pbk"] for entry (020, ""). Entries repeated in
        /// the list add their values again.
        /// </summary>
        public List<string> GetTagInfos(MarcRecord marcRecord, List<TagInfoDto> list)
        {
            var result = new List<string>();
            if (list == null)
            {
                // A null list yields an empty result rather than failing, so unconfigured fields
                // simply stay empty.
                return result;
            }

            foreach (var dataField in marcRecord.DataFields)
            {
                foreach (var tiDto in list)
                {
                    if (dataField.Tag == tiDto.TagNumber)
                    {
                        foreach (var subField in dataField.SubFields)
                        {
                            if (!string.IsNullOrEmpty(tiDto.TagSubField))
                            {
                                if (tiDto.TagSubField == subField.Code)
                                {
                                    result.Add(subField.Value);
                                }
                            }
                            else
                            {
                                result.Add(subField.Value);
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Joins with single spaces, so ["A", "B"] gives "A B", and no matches give "".
        /// </summary>
        public string GetTagInfo(MarcRecord marcRecord, List<TagInfoDto> list)
        {
            return string.Join(" ", GetTagInfos(marcRecord, list)).Trim();
        }

        /// <summary>
        /// Reads catalogue reference rows and turns each row into its own MarcRecord holding one
        /// control or data field. One catalogue id therefore produces several records, which
        /// LoadData merges by SystemId.
        /// </summary>
        public List<MarcRecord> GetCatalogues(List<string> catalogueIds, MarcFieldWithTagInfo marcFieldWithTagInfo)
        {
            Talratix.Logging.Logger.WriteDebugLog(_talratixConfig.ConfigPath,
                "In - GetCatalogues - No. of ids - " + catalogueIds?.Count);
            var marcRecordList = new List<MarcRecord>();
            // Clearing drops filters from earlier calls on the shared reference query.
            catalogueReferences.Clear();

            // With null or empty ids no id filter is set, so references for the chosen tags are
            // read across all catalogues.
            if (catalogueIds != null && catalogueIds.Count > 0)
            {
                // BuildInClause keeps only ids that parse as integers.
                catalogueReferences.Where.CatalogueId.Value = BuildInClause(catalogueIds);
                catalogueReferences.Where.CatalogueId.Operator = WhereParameter.OperatorType.In;
            }

            var tagsOnly = marcFieldWithTagInfo.ListOfTagsOnly();
            if (tagsOnly != null && tagsOnly.Count > 0)
            {
                catalogueReferences.Where.TagNumber.Value = BuildInClause(tagsOnly);
                catalogueReferences.Where.TagNumber.Operator = WhereParameter.OperatorType.In;
            }
            else
            {
                // With no configured tags nothing is queried and an empty list is returned, so
                // LoadData then returns no entries.
                return marcRecordList;
            }

            // Rows come in Sequence order only, not grouped by catalogue id, so records of
            // different catalogues may interleave.
            catalogueReferences.Query.AddOrderBy(_CatalogueReferences.ColumnNames.Sequence, WhereParameter.DirectionType.ASC);
            catalogueReferences.Query.Timeout = _talratixConfig.OPENConfiguration.QueryTimeout;

            if (catalogueReferences.Query.Load())
            {
                // Rewind puts the cursor on the first row before the do/while reads it, and
                // MoveNext advances it at the end of each pass.
                catalogueReferences.Rewind();
                do
                {
                    var marcRecord = new MarcRecord();
                    // Null tag, authority or catalogue tag ids fall back to 0, which the checks
                    // below treat as absent.
                    var tagNumber = 0;
                    var authorityId = 0;
                    var catalogueTagId = 0;

                    if (catalogueReferences.TagNumber != null)
                    {
                        tagNumber = (int) catalogueReferences.TagNumber;
                    }

                    if (catalogueReferences.AuthorityId != null)
                    {
                        authorityId = (int) catalogueReferences.AuthorityId;
                    }

                    if (catalogueReferences.CatalogueTagId != null)
                    {
                        catalogueTagId = (int)catalogueReferences.CatalogueTagId;
                    }
                    marcRecord.SystemId = catalogueReferences.CatalogueId.ToString();

                    Talratix.Logging.Logger.WriteDebugLog(_talratixConfig.ConfigPath,
                        "GetCatalogues - Id = " + marcRecord.SystemId + "- Tag = " + tagNumber + "- AuthNo = " +
                        authorityId + "- CatTagNo = " + catalogueTagId);

                    if (tagNumber >= 0)
                    {
                        // Fixed-length tags are read only from the catalogue's own subfield "a"
                        // and become control fields.
                        if (CatalogueUtilities.IsFixedLengthTag(tagNumber))
                        {
                            if (catalogueTagId > 0)
                            {
                                if (LoadCatalogueSubfields(catalogueTagId, "a"))
                                {
                                    var controlField = new ControlField(tagNumber.ToString(), GetNonAuthoritySubfieldData());
                                    marcRecord.ControlFields.Add(controlField);
                                }
                            }
                        }
                        else if (tagNumber.Equals(1))
                        {
                            ControlField controlField = null;
                            if (authorityId > 0 && LoadAuthoritySubfields(authorityId, "a"))
                            {
                                controlField = new ControlField(tagNumber.ToString(), GetAuthoritySubfieldData());
                            }
                            else if (catalogueTagId > 0 && LoadCatalogueSubfields(catalogueTagId, "a"))
                            {
                                controlField = new ControlField(tagNumber.ToString(), GetNonAuthoritySubfieldData());
                            }
                            if (controlField != null)
                            {
                                marcRecord.ControlFields.Add(controlField);
                            }
                        }
                        else
                        {
                            // LoadAuthority runs even when authorityId is 0, and the field's
                            // indicators are read from the authority object afterwards.
                            LoadAuthority(authorityId);

                            var datafield = new DataField(tagNumber.ToString(),
                                authority.Indicator1, authority.Indicator2);

                            // Authority subfields are added before the catalogue's own subfields,
                            // so a field using both lists the authority values first.
                            if (authorityId > 0)
                            {
                                if (LoadAuthoritySubfields(authorityId))
                                {
                                    do
                                    {
                                        // Each pass reads the current subfield row, because
                                        // GetAuthoritySubfieldData reads wherever the
                                        // authoritySubfields cursor stands.
                                        var sub = new SubField(authoritySubfields.Subfield, GetAuthoritySubfieldData());
                                        datafield.SubFields.Add(sub);
                                    } while (authoritySubfields.MoveNext());
                                }
                            }

                            if (catalogueTagId > 0)
                            {
                                if (LoadCatalogueSubfields(catalogueTagId))
                                {
                                    do
                                    {
                                        // GetNonAuthoritySubfieldData reads the current
                                        // catalogueSubfields row, and may append a continuation
                                        // from catalogueLong.
                                        var sub = new SubField(catalogueSubfields.Subfield,
                                            GetNonAuthoritySubfieldData());
                                        datafield.SubFields.Add(sub);
                                    } while (catalogueSubfields.MoveNext());
                                }
                            }
                            marcRecord.DataFields.Add(datafield);
                        }
                        // The record is added even when no field was built, for example a
                        // fixed-length tag with catalogueTagId 0. It then carries only its
                        // SystemId.
                        marcRecordList.Add(marcRecord);
                    }
                } while (catalogueReferences.MoveNext());
            }
            return marcRecordList;
        }

        /// <summary>
        /// Merges the single-field records into one DTO per catalogue id, attaches stock items, and
        /// returns only entries that ended up with stock items.
        /// </summary>
        List<CatalogueToBeIndexedDto> LoadData(List<string> catalogueIds, MarcFieldSettingsDto marcFieldSetting)
        {
            Talratix.Logging.Logger.WriteDebugLog(_talratixConfig.ConfigPath,
                "In - LoadData - No. of ids - " + catalogueIds?.Count);
            var marcFieldDtos = new MarcFieldWithTagInfo(marcFieldSetting);
            var marcRecordList = GetCatalogues(catalogueIds, marcFieldDtos);
            var catalogueInformationDtos =
                new Dictionary<string, CatalogueToBeIndexedDto>();
            foreach (var marcRecord in marcRecordList)
            {
                // The first record seen for an id creates its DTO, and later records with the same
                // id add to it.
                if (!catalogueInformationDtos.ContainsKey(marcRecord.SystemId))
                {
                    catalogueInformationDtos.Add(marcRecord.SystemId,
                        new CatalogueToBeIndexedDto());
                }
                catalogueInformationDtos[marcRecord.SystemId].Id = marcRecord.SystemId;
                catalogueInformationDtos[marcRecord.SystemId].ISBN.AddRange(
                    GetTagInfos(marcRecord, marcFieldDtos.Isbn));
                // Scalar fields are built by appending each record's joined text and trimming. A
                // record whose field does not match the tag list adds "", so values come only from
                // matching records. Two matching records are appended with no separator: "Foo" and
                // "Bar" give "FooBar".
                catalogueInformationDtos[marcRecord.SystemId].ISSN =
                    (catalogueInformationDtos[marcRecord.SystemId].ISSN
                     + GetTagInfo(marcRecord, marcFieldDtos.Issn)).Trim();
                catalogueInformationDtos[marcRecord.SystemId].Languages.AddRange(
                    GetTagInfos(marcRecord, marcFieldDtos.Languages));
                catalogueInformationDtos[marcRecord.SystemId].Authors.AddRange(
                    GetTagInfos(marcRecord, marcFieldDtos.Authors));
                catalogueInformationDtos[marcRecord.SystemId].Title =
                    (catalogueInformationDtos[marcRecord.SystemId].Title
                     + GetTagInfo(marcRecord, marcFieldDtos.Title)).Trim();
                catalogueInformationDtos[marcRecord.SystemId].Publisher =
                    (catalogueInformationDtos[marcRecord.SystemId].Publisher
                     + GetTagInfo(marcRecord, marcFieldDtos.Publisher)).Trim();
                catalogueInformationDtos[marcRecord.SystemId].PublicationDate =
                    (catalogueInformationDtos[marcRecord.SystemId].PublicationDate
                     + GetTagInfo(marcRecord, marcFieldDtos.PublicationDate)).Trim();
                catalogueInformationDtos[marcRecord.SystemId].PhysicalDescription =
                    (catalogueInformationDtos[marcRecord.SystemId].PhysicalDescription
                     + GetTagInfo(marcRecord, marcFieldDtos.PhysicalDescription)).Trim();
                catalogueInformationDtos[marcRecord.SystemId].Notes =
                    (catalogueInformationDtos[marcRecord.SystemId].Notes
                     + GetTagInfo(marcRecord, marcFieldDtos.Notes)).Trim();
                catalogueInformationDtos[marcRecord.SystemId].Summary =
                    (catalogueInformationDtos[marcRecord.SystemId].Summary
                     + GetTagInfo(marcRecord, marcFieldDtos.Summary)).Trim();
                // Subjects and other links use their own formatters, while list fields such as
                // ISBN and authors keep every matched value, duplicates included.
                catalogueInformationDtos[marcRecord.SystemId].Subjects.AddRange(
                    GetTagInfosSubjects(marcRecord, marcFieldDtos.Subjects));
                catalogueInformationDtos[marcRecord.SystemId].Contributors.AddRange(
                    GetTagInfos(marcRecord, marcFieldDtos.Contributors));
                catalogueInformationDtos[marcRecord.SystemId].OtherLinks.AddRange(
                    GetTagInfosOtherLinks(marcRecord, marcFieldDtos.OtherLinks));
                catalogueInformationDtos[marcRecord.SystemId].Series.AddRange(
                    GetTagInfos(marcRecord, marcFieldDtos.Series));               
            }
            // Stock items are attached only after all MARC data is merged, and one stock query
            // runs per catalogue id.
            AddStockItemsToCatalogueList(catalogueInformationDtos);

            Talratix.Logging.Logger.WriteDebugLog(_talratixConfig.ConfigPath,
                "Out - LoadData - catDto - " + catalogueInformationDtos.Values);
            // Entries whose stock list is empty are left out, so a catalogue with no visible,
            // permitted items is never returned.
            return catalogueInformationDtos.Values.ToList().Where(x => x.StockItemDtos.Count() != 0).ToList();
        }

        /// <summary>
        /// Seeds one DTO per distinct id with no MARC data, then attaches stock items. Repeated ids
        /// collapse into one entry.
        /// </summary>
        List<CatalogueToBeIndexedDto> LoadData(List<string> catalogueIds)
        {
            Talratix.Logging.Logger.WriteDebugLog(_talratixConfig.ConfigPath,
                "In - LoadData - No. of ids - " + catalogueIds.Count);
            var catalogueInformationDtos =
                new Dictionary<string, CatalogueToBeIndexedDto>();
            foreach (var catalogueId in catalogueIds)
            {
                if (!catalogueInformationDtos.ContainsKey(catalogueId))
                {
                    catalogueInformationDtos.Add(catalogueId,
                        new CatalogueToBeIndexedDto());
                }
                catalogueInformationDtos[catalogueId].Id = catalogueId;
            }
            AddStockItemsToCatalogueList(catalogueInformationDtos);
            Talratix.Logging.Logger.WriteDebugLog(_talratixConfig.ConfigPath,
                "Out - LoadData - catDto - " + catalogueInformationDtos.Values);
            return catalogueInformationDtos.Values.ToList().Where(x => x.StockItemDtos.Count()!=0).ToList();
        }

        /// <summary>
        /// For each catalogue id, loads items shown in the OPAC (ShowInOpac "Y"), ordered by due
        /// date and then Key1. It appends those whose permanent location passes the View check, and
        /// updates the entry's summary fields as it goes.
        /// </summary>
        void AddStockItemsToCatalogueList(Dictionary<string, CatalogueToBeIndexedDto> catalogueInformationDtos)
        {
            foreach (var kvp in catalogueInformationDtos)
            {
                // A fresh Stockitem per catalogue avoids filters carried over from the previous
                // query, and it is pointed at the library connection.
                var dataStockitem = new Talratix.Business.Stockitem();
                dataStockitem.Clear();
                dataStockitem.ConnectionString = libConnection;
                dataStockitem.Where.CatalogueId.Value = kvp.Key;
                dataStockitem.Where.ShowInOpac.Value = "Y";
                dataStockitem.Query.AddOrderBy(_Stockitem.ColumnNames.DateDue, WhereParameter.DirectionType.ASC);
                dataStockitem.Query.AddOrderBy(_Stockitem.ColumnNames.Key1, WhereParameter.DirectionType.ASC);
                if (dataStockitem.Query.Load())
                {
                    do
                    {
                        if (_circParams.GroupSecurity.CheckPermission(GroupSecurityTableType.Item,
                            GroupSecurityPermissionType.View, dataStockitem.PermanentLocationCode))
                        {
                            // The list is created only when a permitted item is found, so an entry
                            // whose items are all filtered out keeps whatever list it started
                            // with.
                            if (kvp.Value.StockItemDtos == null)
                                kvp.Value.StockItemDtos =
                                    new List<StockItemDto>();
                            var stockItemDto = ConvertStockitemToStockItemDto(dataStockitem);
                            kvp.Value.StockItemDtos.Add(stockItemDto);
                            // Locations receive each item's temporary location name, repeats and
                            // empty strings included, while collections and formats below are
                            // added only once.
                            kvp.Value.Locations.Add(stockItemDto.TemporaryLocation);
                            if (!kvp.Value.Collections.Contains(stockItemDto.Collection))
                            {
                                kvp.Value.Collections.Add(stockItemDto.Collection);
                            }
                            if (!kvp.Value.Formats.Contains(stockItemDto.Format))
                            {
                                kvp.Value.Formats.Add(stockItemDto.Format);
                            }
                            // IsAvailable stays true once any item is available, and the counter
                            // counts available items. For example, three items with two available
                            // give 2.
                            if (stockItemDto.IsAvailable)
                            {
                                kvp.Value.IsAvailable = true;
                                kvp.Value.NumberOfAvailableItems++;
                            }

                            // Keeps the latest received date as a yyyymmdd number string. For
                            // example, a stored "20200105" and a new item received on 2021-03-01
                            // compare 20200105 < 20210301, so "20210301" replaces it, while an
                            // older date leaves it unchanged.
                            if (dataStockitem.DateReceived != null)
                            {
                                var value = VeltarixDateConvert.DateToYyyymmddInt(dataStockitem.DateReceived);
                                if (!string.IsNullOrEmpty(kvp.Value.DateReceivedYyyymmdd))
                                {
                                    if (Convert.ToInt32(kvp.Value.DateReceivedYyyymmdd) < value)
                                    {
                                        kvp.Value.DateReceivedYyyymmdd = value.ToString();
                                    }
                                }
                                else
                                {
                                    kvp.Value.DateReceivedYyyymmdd = value.ToString();
                                }
                            }
                        }
                    } while (dataStockitem.MoveNext());
                }

                // Set for every entry whether or not any item was found or permitted.
                kvp.Value.IsReservable = true;
            }
        }

        /// <summary>
        /// Builds a comma-separated list of integers for an IN filter. Values that do not parse as
        /// int are skipped, so ["12", "x", "7"] gives "12, 7", and input with no parseable values
        /// gives "".
        /// </summary>
        string BuildInClause(List<string> values)
        {
            var result = new StringBuilder();
            foreach (var value in values)
            {
                int number;
                if (!int.TryParse(value, out number))
                {
                    continue;
                }

                if (result.Length > 0)
                {
                    result.Append(", ");
                }

                // Appending the parsed int writes the number back out, so " 12" becomes "12" and
                // "007" becomes "7".
                result.Append(number);
            }
            return result.ToString();
        }

        /// <summary>
        /// Returns the data on the current authority subfield row, or "" when none were loaded. A
        /// Diacritic flag of "Y", any case, routes it through UnicodeConverter.
        /// </summary>
        string GetAuthoritySubfieldData()
        {
            var result = string.Empty;
            if (authoritySubfields.RowCount > 0)
            {
                result = authoritySubfields.Data;
                if (authoritySubfields.Diacritic.ToUpper().Equals("Y"))
                {
                    result = Talratix.Utilities.UnicodeConverter.ToUnicode(result);
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the current catalogue subfield's data, extended with the catalogueLong row whose
        /// Id equals LongId when LongId is positive and that row is found. The Unicode conversion
        /// runs on the combined text, so both parts are converted together.
        /// </summary>
        string GetNonAuthoritySubfieldData()
        {
            var result = string.Empty;
            if (catalogueSubfields.RowCount > 0)
            {
                var data = new StringBuilder(catalogueSubfields.Data);
                var longId = (int)catalogueSubfields.LongId;

                if ((longId > 0) && (catalogueLong.FindRow(_CatalogueLong.ColumnNames.Id, longId)))
                {
                    data.Append(catalogueLong.Data);
                }

                if (catalogueSubfields.Diacritic.ToUpper().Equals("Y"))
                {
                    result = Talratix.Utilities.UnicodeConverter.ToUnicode(data.ToString());
                }
                else
                {
                    result = data.ToString();
                }
            }
            return result;
        }

        /// <summary>
        /// Turns link fields into "label#%&amp;url" strings for every data field whose tag is in
        /// the list. TagSubField is ignored, and only the first $u and first $z of each field are
        /// used.
        /// </summary>
        List<string> GetTagInfosOtherLinks(MarcRecord marcRecord, List<TagInfoDto> list)
        {
            var result = new List<string>();
            if (list == null)
            {
                return result;
            }

            foreach (var dataField in marcRecord.DataFields)
            {
                if (list.Where(x => x.TagNumber == dataField.Tag).Count() > 0)
                {
                    var u = dataField.SubFields.Where(subField => subField.Code == ("u")).Select(subField => subField.Value).FirstOrDefault();
                    var z = dataField.SubFields.Where(subField => subField.Code == ("z")).Select(subField => subField.Value).FirstOrDefault();
                    // A field without $u adds nothing. With $u but no $z the fixed label is used,
                    // and with both, $z becomes the label, for example "Full text#%&" followed by
                    // the $u value.
                    if (string.IsNullOrEmpty(z) && !string.IsNullOrEmpty(u))
                    {
                        result.Add("Click to access linked resources" + "#%&" + u);
                    }
                    if (!string.IsNullOrEmpty(z) && !string.IsNullOrEmpty(u))
                    {
                        result.Add(z + "#%&" + u);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Joins the matching subfields of each matching field into one subject string separated by
        /// " - ". For example, $a "History" and $x "20th century" give "History - 20th century". A
        /// matching field with no matching subfield adds "".
        /// </summary>
        List<string> GetTagInfosSubjects(MarcRecord marcRecord, List<TagInfoDto> list)
        {
            var result = new List<string>();
            if (list == null)
            {
                return result;
            }

            foreach (var dataField in marcRecord.DataFields)
            {
                foreach (var tiDto in list)
                {
                    if (dataField.Tag == tiDto.TagNumber)
                    {
                        var resultString = string.Empty;
                        foreach (var subField in dataField.SubFields)
                        {
                            if (!string.IsNullOrEmpty(tiDto.TagSubField))
                            {
                                if (tiDto.TagSubField == subField.Code)
                                {
                                    resultString = resultString + subField.Value + " - ";
                                }
                            }
                            else
                            {
                                resultString = resultString + subField.Value + " - ";
                            }
                        }
                        // TrimEnd removes trailing spaces and hyphens, so a value that itself ends
                        // in "-" loses that hyphen too.
                        var charsToTrim = new[] { ' ', '-', ' ' };
                        result.Add(resultString.TrimEnd(charsToTrim));
                    }
                }
            }
            return result;
        }
    }

    /// <summary>
    /// Carries a catalogue id with its title and ISBN text. Nothing in this file creates or reads
    /// it.
    /// </summary>
    public class BorHistoryStockitemPerPatron
    {
        public int CatalogueId { get; set; }

        public string Title { get; set; }

        public string Isbn { get; set; }
    }
}
