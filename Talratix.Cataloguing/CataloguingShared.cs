using Talratix.Business;
using Talratix.Data;
using Talratix.Data.Core;
using Talratix.Marc;
using Talratix.Utilities;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;

namespace Talratix.Cataloguing
{
	/// <summary>
	/// Base of the catalogue and authority editors and readers. It holds the catalogue and authority
	/// rows of one record in memory and the routines that load them, build new authority rows, keys
	/// and displays from MARC fields, validate tags against the tag parameters and audit authorities.
	/// </summary>
	public abstract class CataloguingShared
	{

		#region Enumerations

		/// <summary>
		/// The Description is the code written to the audit row's Type.
		/// </summary>
		public enum AuditType
		{
			[Description("I")]
			Insert,
			[Description("U")]
			Update,
			[Description("D")]
			Delete
		}

		public enum DataFieldExtractType
		{
			NonAuthority,
			NonRepeatableSubfields
		}

		#endregion


		#region Protected fields

		protected string catConnection;
		protected string libConnection;
		protected string user;
		protected string libraryGroup;
		protected CatalogueParameters catalogueParameters;
		protected TagParameters tagParameters;

		protected Catalogue catalogue;
		protected CatalogueTag catalogueTag;
		protected CatalogueSubfield catalogueSubfields;
		protected CatalogueReferences catalogueReferences;
		protected CatalogueAllWords catalogueAllWords;
		protected CatalogueLong catalogueLong;

		protected Authority authority;
		protected AuthoritySubfield authoritySubfields;
		protected AuthorityKeyword authorityKeywords;
		// Links from other authorities that point at the loaded authorities; authoritySeeAlso holds
		// the links of the loaded authorities themselves.
		protected AuthoritySeeAlso authoritySee;
		protected AuthoritySeeAlso authoritySeeAlso;
		protected AuthorityNote authorityNote;
		protected TalratixMedia authorityMedia;
		protected FileCatData authoritySavedFileEntries;
		protected AuthorityAudit authorityAudit;

		#endregion


		#region Constructors

		public CataloguingShared(string catConnection)
			: this(catConnection, string.Empty, string.Empty, string.Empty, null)
		{ }

		public CataloguingShared(string catConnection, string libConnection, CatalogueParameters catalogueParameters)
			: this(catConnection, libConnection, string.Empty, string.Empty, catalogueParameters)
		{ }

		public CataloguingShared(string catConnection, string libConnection, string user, string libraryGroup, CatalogueParameters catalogueParameters)
		{
			this.catConnection = catConnection;
			this.libConnection = libConnection;
			this.user = user;
			this.libraryGroup = libraryGroup;
			this.catalogueParameters = catalogueParameters;

			if (catalogueParameters != null)
			{
				tagParameters = catalogueParameters.TagSettings;
			}

			// The catalogue and authority tables are all reached through the catalogue connection;
			// only media rows live in the library database.
			catalogue = new Catalogue();
			catalogue.ConnectionString = catConnection;
			catalogueTag = new CatalogueTag();
			catalogueTag.ConnectionString = catConnection;
			catalogueSubfields = new CatalogueSubfield();
			catalogueSubfields.ConnectionString = catConnection;
			catalogueReferences = new CatalogueReferences();
			catalogueReferences.ConnectionString = catConnection;
			catalogueAllWords = new CatalogueAllWords();
			catalogueAllWords.ConnectionString = catConnection;
			catalogueLong = new CatalogueLong();
			catalogueLong.ConnectionString = catConnection;

			authority = new Authority();
			authority.ConnectionString = catConnection;
			authoritySubfields = new AuthoritySubfield();
			authoritySubfields.ConnectionString = catConnection;
			authorityKeywords = new AuthorityKeyword();
			authorityKeywords.ConnectionString = catConnection;
			authoritySee = new AuthoritySeeAlso();
			authoritySee.ConnectionString = catConnection;
			authoritySeeAlso = new AuthoritySeeAlso();
			authoritySeeAlso.ConnectionString = catConnection;
			authorityNote = new AuthorityNote();
			authorityNote.ConnectionString = catConnection;
			authorityMedia = new TalratixMedia();
			authorityMedia.ConnectionString = libConnection;
			authoritySavedFileEntries = new FileCatData();
			authoritySavedFileEntries.ConnectionString = catConnection;
			authorityAudit = new AuthorityAudit();
			authorityAudit.ConnectionString = catConnection;
		}

		#endregion


		#region Loading

		protected void ClearDatabaseObjects()
		{
			catalogue.Clear();
			catalogueTag.Clear();
			catalogueSubfields.Clear();
			catalogueReferences.Clear();
			catalogueAllWords.Clear();
			catalogueLong.Clear();

			authority.Clear();
			authoritySubfields.Clear();
			authorityKeywords.Clear();
			authoritySee.Clear();
			authoritySeeAlso.Clear();
			authorityNote.Clear();
			authorityMedia.Clear();
			authoritySavedFileEntries.Clear();
			authorityAudit.Clear();
		}

		protected bool LoadCatalogue(int catalogueId)
		{
			return catalogue.LoadById(catalogueId);
		}

		protected bool LoadCatalogueReferences(int catalogueId)
		{
			return LoadCatalogueReferences(catalogueId, null);
		}

		/// <summary>
		/// Loads the references of the record in sequence order, limited to the given tags when a
		/// list is passed. True only when at least one reference loads; the cursor is then on the
		/// first one.
		/// </summary>
		protected bool LoadCatalogueReferences(int catalogueId, List<int> tags)
		{
			catalogueReferences.Clear();
			catalogueReferences.Where.CatalogueId.Value = catalogueId;

			if (tags != null && tags.Count > 0)
			{
				catalogueReferences.Where.TagNumber.Value = BuildInClause(tags);
				catalogueReferences.Where.TagNumber.Operator = WhereParameter.OperatorType.In;
			}

			catalogueReferences.Query.AddOrderBy(_CatalogueReferences.ColumnNames.Sequence, WhereParameter.DirectionType.ASC);

			return catalogueReferences.Query.Load();
		}

		protected bool LoadCatalogueTag(List<int> tagIds)
		{
			catalogueTag.Clear();

			bool result = false;
			if (tagIds.Count > 0)
			{
				catalogueTag.Where.Id.Value = BuildInClause(tagIds);
				catalogueTag.Where.Id.Operator = WhereParameter.OperatorType.In;

				result = catalogueTag.Query.Load();
			}

			return result;
		}

		/// <summary>
		/// Loads the subfields of the given catalogue tags, and the long text rows they point to.
		/// </summary>
		protected bool LoadCatalogueSubfields(List<int> tagIds)
		{
			catalogueSubfields.Clear();

			bool result = false;
			if (tagIds.Count > 0)
			{
				catalogueSubfields.Where.CatalogueTagId.Value = BuildInClause(tagIds);
				catalogueSubfields.Where.CatalogueTagId.Operator = WhereParameter.OperatorType.In;
				catalogueSubfields.Query.AddOrderBy(_CatalogueSubfield.ColumnNames.CatalogueTagId, WhereParameter.DirectionType.ASC);
				catalogueSubfields.Query.AddOrderBy(_CatalogueSubfield.ColumnNames.Sequence, WhereParameter.DirectionType.ASC);

				result = catalogueSubfields.Query.Load();
			}

			LoadCatalogueLong();

			return result;
		}

		protected bool LoadCatalogueSubfields(int catalogueTagId)
		{
			return LoadCatalogueSubfields(catalogueTagId, null);
		}

		/// <summary>
		/// Loads one catalogue tag's subfields in sequence order, only those with the given code
		/// when one is passed. The cursor is left on the first subfield.
		/// </summary>
		protected bool LoadCatalogueSubfields(int catalogueTagId, string subfield)
		{
			catalogueSubfields.Clear();
			catalogueSubfields.Where.CatalogueTagId.Value = catalogueTagId;

			if (!string.IsNullOrEmpty(subfield))
			{
				catalogueSubfields.Where.Subfield.Value = subfield;
			}

			catalogueSubfields.Query.AddOrderBy(_CatalogueSubfield.ColumnNames.Sequence, WhereParameter.DirectionType.ASC);

			bool result = catalogueSubfields.Query.Load();

			LoadCatalogueLong();

			return result;
		}

		/// <summary>
		/// Loads the catalogue and tag keyword rows of the loaded record that belong to the given
		/// authorities or catalogue tags.
		/// </summary>
		protected bool LoadCatalogueKeyword(List<int> authorityIds, List<int> tagIds)
		{
			catalogueAllWords.Clear();

			bool result = false;
			if (catalogue.RowCount > 0 && (authorityIds.Count > 0 || tagIds.Count > 0))
			{
				catalogueAllWords.Where.CatalogueId.Value = catalogue.Id.Value;
				catalogueAllWords.Query.AddWhereConjunction(WhereParameter.ConjunctionType.And);
				catalogueAllWords.Query.OpenWhereParenthesis();

				if (authorityIds.Count > 0)
				{
					catalogueAllWords.Where.AuthorityId.Value = BuildInClause(authorityIds);
					catalogueAllWords.Where.AuthorityId.Operator = WhereParameter.OperatorType.In;
				}

				if (tagIds.Count > 0)
				{
					catalogueAllWords.Where.CatalogueTagId.Value = BuildInClause(tagIds);
					catalogueAllWords.Where.CatalogueTagId.Operator = WhereParameter.OperatorType.In;
					catalogueAllWords.Where.CatalogueTagId.Conjunction = WhereParameter.ConjunctionType.Or;
				}

				catalogueAllWords.Query.CloseWhereParenthesis();

				result = catalogueAllWords.Query.Load();
			}

			return result;
		}

		protected bool LoadAuthority(int authorityId)
		{
			authority.Clear();
			authority.Where.Id.Value = authorityId;

			return authority.Query.Load();
		}

		protected bool LoadAuthority(List<int> authorityIds)
		{
			authority.Clear();

			bool result = false;
			if (authorityIds.Count > 0)
			{
				authority.Where.Id.Value = BuildInClause(authorityIds);
				authority.Where.Id.Operator = WhereParameter.OperatorType.In;

				result = authority.Query.Load();
			}

			return result;
		}

		protected bool LoadAuthoritySubfields(int authorityId)
		{
			return LoadAuthoritySubfields(authorityId, null);
		}

		/// <summary>
		/// Loads one authority's subfields in sequence order, only those with the given code when
		/// one is passed. The cursor is left on the first subfield.
		/// </summary>
		protected bool LoadAuthoritySubfields(int authorityId, string subfield)
		{
			authoritySubfields.Clear();
			authoritySubfields.Where.AuthorityId.Value = authorityId;

			if (!string.IsNullOrEmpty(subfield))
			{
				authoritySubfields.Where.Subfield.Value = subfield;
			}

			authoritySubfields.Query.AddOrderBy(_AuthoritySubfield.ColumnNames.Sequence, WhereParameter.DirectionType.ASC);

			return authoritySubfields.Query.Load();
		}

		protected bool LoadAuthoritySubfields(List<int> authorityIds)
		{
			authoritySubfields.Clear();

			bool result = false;
			if (authorityIds.Count > 0)
			{
				authoritySubfields.Where.AuthorityId.Value = BuildInClause(authorityIds);
				authoritySubfields.Where.AuthorityId.Operator = WhereParameter.OperatorType.In;
				authoritySubfields.Query.AddOrderBy(_AuthoritySubfield.ColumnNames.AuthorityId, WhereParameter.DirectionType.ASC);
				authoritySubfields.Query.AddOrderBy(_AuthoritySubfield.ColumnNames.Sequence, WhereParameter.DirectionType.ASC);

				result = authoritySubfields.Query.Load();
			}

			return result;
		}

		protected bool LoadAuthorityKeywords(List<int> authorityIds)
		{
			authorityKeywords.Clear();

			bool result = false;
			if (authorityIds.Count > 0)
			{
				authorityKeywords.Where.AuthorityId.Value = BuildInClause(authorityIds);
				authorityKeywords.Where.AuthorityId.Operator = WhereParameter.OperatorType.In;

				result = authorityKeywords.Query.Load();
			}

			return result;
		}

		/// <summary>
		/// Loads the links of other authorities that point at the given ones. Links between two of
		/// the given authorities are left to LoadSeeAlsoAuthorities, so no row is held twice.
		/// </summary>
		protected bool LoadSeeAuthorities(List<int> authorityIds)
		{
			authoritySee.Clear();

			bool result = false;
			if (authorityIds.Count > 0)
			{
				authoritySee.Where.SeeAlsoId.Value = BuildInClause(authorityIds);
				authoritySee.Where.SeeAlsoId.Operator = WhereParameter.OperatorType.In;
				authoritySee.Where.AuthorityId.Value = BuildInClause(authorityIds);
				authoritySee.Where.AuthorityId.Operator = WhereParameter.OperatorType.NotIn;

				result = authoritySee.Query.Load();
			}

			return result;
		}

		protected bool LoadSeeAlsoAuthorities(List<int> authorityIds)
		{
			authoritySeeAlso.Clear();

			bool result = false;
			if (authorityIds.Count > 0)
			{
				authoritySeeAlso.Where.AuthorityId.Value = BuildInClause(authorityIds);
				authoritySeeAlso.Where.AuthorityId.Operator = WhereParameter.OperatorType.In;

				result = authoritySeeAlso.Query.Load();
			}

			return result;
		}

		protected bool LoadAuthorityMedia(List<int> authorityIds)
		{
			authorityMedia.Clear();

			bool result = false;
			if (authorityIds.Count > 0)
			{
				authorityMedia.Where.MediaEntity.Value = BuildInClause(authorityIds);
				authorityMedia.Where.MediaEntity.Operator = WhereParameter.OperatorType.In;
				// Catalogue media carry type "C", authority media "A".
				authorityMedia.Where.Type.Value = "A";

				result = authorityMedia.Query.Load();
			}

			return result;
		}

		protected bool LoadAuthorityNotes(List<int> authorityIds)
		{
			authorityNote.Clear();

			bool result = false;
			if (authorityIds.Count > 0)
			{
				authorityNote.Where.AuthorityId.Value = BuildInClause(authorityIds);
				authorityNote.Where.AuthorityId.Operator = WhereParameter.OperatorType.In;

				result = authorityNote.Query.Load();
			}

			return result;
		}

		/// <summary>
		/// Loads the entries of saved authority files that hold the given authorities.
		/// </summary>
		protected bool LoadAuthoritySavedFileEntries(List<int> authorityIds)
		{
			authoritySavedFileEntries.Clear();

			List<int> fileIds = new List<int>();
			FileCatNames savedFiles = new FileCatNames();
			savedFiles.ConnectionString = catConnection;

			if (authorityIds.Count > 0 && savedFiles.LoadSavedFiles(CatalogueFileType.Authority))
			{
				do
				{
					fileIds.Add(savedFiles.Id.Value);
				}
				while (savedFiles.MoveNext());
			}

			bool result = false;
			if (fileIds.Count > 0)
			{
				authoritySavedFileEntries.Where.RecordId.Value = BuildInClause(authorityIds);
				authoritySavedFileEntries.Where.RecordId.Operator = WhereParameter.OperatorType.In;
				authoritySavedFileEntries.Where.FileId.Value = BuildInClause(fileIds);
				authoritySavedFileEntries.Where.FileId.Operator = WhereParameter.OperatorType.In;

				result = authoritySavedFileEntries.Query.Load();
			}

			return result;
		}

		#endregion


		#region Authorities

		/// <summary>
		/// The id of a stored authority with the same tag and key as the field, or 0 when there is
		/// none; the lowest id wins when several match. A found authority that is not in memory yet
		/// is added to the loaded authorities with its subfields and keywords, so it is linked,
		/// displayed and copied like one loaded with the record.
		/// </summary>
		protected int FindAuthority(DataField dataField)
		{
			int authorityId = 0;

			Authority existing = new Authority();
			existing.ConnectionString = catConnection;
			existing.Where.TagNumber.Value = StringUtilities.ConvertToInt32(dataField.Tag).Value;
			existing.Where.Key.Value = BuildAuthorityKey(dataField);
			existing.Query.AddOrderBy(_Authority.ColumnNames.Id, WhereParameter.DirectionType.ASC);

			if (existing.Query.Load())
			{
				authorityId = existing.Id.Value;

				string idClause = _Authority.ColumnNames.Id + " = " + authorityId.ToString();
				DataRow[] inMemory = authority.Select(idClause);

				if (inMemory == null || inMemory.Length.Equals(0))
				{
					AddStoredRows(authority, existing.Select(idClause));

					AuthoritySubfield storedSubfields = new AuthoritySubfield();
					storedSubfields.ConnectionString = catConnection;
					storedSubfields.Where.AuthorityId.Value = authorityId;
					storedSubfields.Query.AddOrderBy(_AuthoritySubfield.ColumnNames.Sequence, WhereParameter.DirectionType.ASC);
					storedSubfields.Query.Load();
					AddStoredRows(authoritySubfields, storedSubfields.Select());

					AuthorityKeyword storedKeywords = new AuthorityKeyword();
					storedKeywords.ConnectionString = catConnection;
					storedKeywords.Where.AuthorityId.Value = authorityId;
					storedKeywords.Query.Load();
					AddStoredRows(authorityKeywords, storedKeywords.Select());
				}
			}

			return authorityId;
		}

		/// <summary>
		/// True when any stored catalogue record refers to the authority.
		/// </summary>
		protected bool AuthorityInUse(int authorityId)
		{
			bool inUse = false;

			CatalogueReferences references = new CatalogueReferences();
			references.ConnectionString = catConnection;
			references.Query.CountAll = true;
			references.Query.CountAllAlias = "ReferenceCount";
			references.Where.AuthorityId.Value = authorityId;

			if (references.Query.Load())
			{
				object referenceCount = references.GetColumnData("ReferenceCount");
				inUse = (referenceCount != null) && Convert.ToInt32(referenceCount) > 0;
			}

			return inUse;
		}

		/// <summary>
		/// The tag number of an authority, from the rows in memory when it is there (a new
		/// authority is not stored until Save), else from the database; 0 when it is not found.
		/// </summary>
		protected int GetAuthorityTag(int authorityId)
		{
			int tagNumber = 0;

			DataRow[] rows = authority.Select(_Authority.ColumnNames.Id + " = " + authorityId.ToString());
			if (rows != null && rows.Length > 0)
			{
				if (rows[0][_Authority.ColumnNames.TagNumber] != DBNull.Value)
				{
					tagNumber = Convert.ToInt32(rows[0][_Authority.ColumnNames.TagNumber]);
				}
			}
			else
			{
				Authority stored = new Authority();
				stored.ConnectionString = catConnection;
				stored.Where.Id.Value = authorityId;

				if (stored.Query.Load() && stored.TagNumber.HasValue)
				{
					tagNumber = stored.TagNumber.Value;
				}
			}

			return tagNumber;
		}

		/// <summary>
		/// Adds a new authority row for the field and leaves the cursor on it.
		/// </summary>
		protected void CreateAuthority(DataField dataField)
		{
			int tagNumber = StringUtilities.ConvertToInt32(dataField.Tag).Value;
			string key = BuildAuthorityKey(dataField);

			int id = authority.GetUniqueId();
			authority.AddNew();
			authority.Id = id;
			authority.TagNumber = tagNumber;
			authority.Marc = BuildMarcDisplay(dataField, TagType.Authority);
			authority.Key = key;
			authority.Soundex = CatalogueUtilities.Soundex(key);
			authority.Indicator1 = dataField.Indicator1;
			authority.Indicator2 = dataField.Indicator2;
			authority.User = user;
			authority.Date = DateTime.Now;
		}

		/// <summary>
		/// Adds the authority subfields of the field, numbered 10, 20, 30 in field order. Text is
		/// stored in the database encoding, with Diacritic "Y" when that changed it.
		/// </summary>
		protected void CreateAuthoritySubfields(int authorityId, DataField dataField)
		{
			int tagNumber = StringUtilities.ConvertToInt32(dataField.Tag).Value;
			dataField = ExtractSubfields(dataField, DataFieldExtractType.NonRepeatableSubfields);

			int sequence = 10;
			foreach (SubField subField in dataField.SubFields)
			{
				if (IsAuthoritySubfield(tagNumber, subField.Code))
				{
					string text = UnicodeConverter.FromUnicode(subField.Value);

					int id = authoritySubfields.GetUniqueId();
					authoritySubfields.AddNew();
					authoritySubfields.Id = id;
					authoritySubfields.AuthorityId = authorityId;
					authoritySubfields.Subfield = subField.Code;
					authoritySubfields.Data = text;
					authoritySubfields.Diacritic = (subField.Value.Equals(text)) ? "N" : "Y";
					authoritySubfields.Sequence = sequence;

					sequence = sequence + 10;
				}
			}
		}

		/// <summary>
		/// Adds keyword rows for the authority's subfields in memory whose parameters create
		/// keywords, leaving out the stop words.
		/// </summary>
		protected void CreateAuthorityKeywords(int authorityId)
		{
			int tagNumber = GetAuthorityTag(authorityId);

			if (authoritySubfields.RowCount > 0 && tagParameters.TagExists(tagNumber))
			{
				TagParameter tagParameter = tagParameters[tagNumber];

				authoritySubfields.Rewind();
				do
				{
					if (authoritySubfields.AuthorityId.Equals(authorityId) &&
						tagParameter.SubfieldExists(authoritySubfields.Subfield) &&
						tagParameter[authoritySubfields.Subfield].UsedForKeywords)
					{
						int subfieldId = authoritySubfields.Id.Value;
						string subfieldValue = RemoveEncoding(authoritySubfields.Data);

						foreach (KeywordData keyword in CatalogueUtilities.GetKeywords(subfieldValue, catalogueParameters.StopList))
						{
							authorityKeywords.AddNew();
							authorityKeywords.AuthorityId = authorityId;
							authorityKeywords.Keyword = keyword.Keyword;
							authorityKeywords.Position = keyword.Position;
							authorityKeywords.Type = tagParameter.KeywordCode;
							authorityKeywords.SubfieldId = subfieldId;
						}
					}
				}
				while (authoritySubfields.MoveNext());
				authoritySubfields.Rewind();
			}
		}

		protected void DeleteAuthoritySubfields(int authorityId)
		{
			if (authoritySubfields.RowCount > 0)
			{
				authoritySubfields.Rewind();
				do
				{
					if (authoritySubfields.AuthorityId.Equals(authorityId))
					{
						authoritySubfields.DeleteRow();
					}
				}
				while (authoritySubfields.MoveNext());
				authoritySubfields.Rewind();
			}
		}

		protected void DeleteAuthorityKeywords(int authorityId)
		{
			if (authorityKeywords.RowCount > 0)
			{
				authorityKeywords.Rewind();
				do
				{
					if (authorityKeywords.AuthorityId.Equals(authorityId))
					{
						authorityKeywords.DeleteRow();
					}
				}
				while (authorityKeywords.MoveNext());
				authorityKeywords.Rewind();
			}
		}

		/// <summary>
		/// Copies the authority row as it stands now into a new audit row, when the installation
		/// keeps authority audits. The authority cursor is left on that authority.
		/// </summary>
		protected void CreateAuthorityAudit(int authorityId, AuditType auditType)
		{
			if (catalogueParameters.CreateAuthorityAudit && authority.FindRow(_Authority.ColumnNames.Id, authorityId))
			{
				authorityAudit.AddNew();
				authorityAudit.AuthorityId = authorityId;
				authorityAudit.TagNumber = authority.TagNumber;
				authorityAudit.Marc = authority.Marc;
				authorityAudit.Key = authority.Key;
				authorityAudit.Indicator1 = authority.Indicator1;
				authorityAudit.Indicator2 = authority.Indicator2;
				authorityAudit.Type = EnumUtilities.GetEnumDescription(auditType);
				authorityAudit.User = user;
				authorityAudit.Date = DateTime.Now;
			}
		}

		#endregion


		#region Tags

		protected bool ValidateTag(int tag, out string errorMessage)
		{
			errorMessage = string.Empty;

			if (tagParameters == null || !tagParameters.TagExists(tag))
			{
				errorMessage = "Tag " + tag.ToString("000") + " is not defined in the tag parameters.";
			}

			return string.IsNullOrEmpty(errorMessage);
		}

		/// <summary>
		/// True for a defined tag with authority subfields (an authority or mixed tag).
		/// </summary>
		protected bool ValidateAuthorityTag(int tag, out string errorMessage)
		{
			if (ValidateTag(tag, out errorMessage) && tagParameters[tag].Type == TagType.NonAuthority)
			{
				errorMessage = "Tag " + tag.ToString("000") + " is not an authority tag.";
			}

			return string.IsNullOrEmpty(errorMessage);
		}

		/// <summary>
		/// True for a defined tag with non-authority subfields (a non-authority or mixed tag).
		/// </summary>
		protected bool ValidateNonAuthorityTag(int tag, out string errorMessage)
		{
			if (ValidateTag(tag, out errorMessage) && tagParameters[tag].Type == TagType.Authority)
			{
				errorMessage = "Tag " + tag.ToString("000") + " has no non-authority subfields.";
			}

			return string.IsNullOrEmpty(errorMessage);
		}

		/// <summary>
		/// A control field becomes a data field of the same tag with blank indicators and its value
		/// in subfield a. The caller switches off the data field tag range first.
		/// </summary>
		protected DataField ConvertControlFieldToDataField(ControlField controlField)
		{
			DataField dataField = new DataField(controlField.Tag, " ", " ");
			dataField.SubFields.Add(new SubField("a", controlField.Value));

			return dataField;
		}

		/// <summary>
		/// A copy of the field holding only its non-authority subfields, or only the first of each
		/// subfield that may not repeat. Subfields without parameters count as non-authority and
		/// repeatable.
		/// </summary>
		protected DataField ExtractSubfields(DataField dataField, DataFieldExtractType extractType)
		{
			int tagNumber = StringUtilities.ConvertToInt32(dataField.Tag).Value;

			DataField extracted = new DataField(dataField.Tag, dataField.Indicator1, dataField.Indicator2);
			extracted.SystemId = dataField.SystemId;

			foreach (SubField subField in dataField.SubFields)
			{
				bool keep = true;

				switch (extractType)
				{
					case DataFieldExtractType.NonAuthority:

						keep = !IsAuthoritySubfield(tagNumber, subField.Code);
						break;

					case DataFieldExtractType.NonRepeatableSubfields:

						SubfieldParameter parameter = GetSubfieldParameter(tagNumber, subField.Code);
						keep = parameter == null || parameter.IsRepeatable ||
							!extracted.SubFields.Exists(f => f.Code.Equals(subField.Code));
						break;
				}

				if (keep)
				{
					extracted.SubFields.Add(subField);
				}
			}

			return extracted;
		}

		/// <summary>
		/// Writes the number in subfield a without hyphens or spaces, keeping any qualifier after
		/// it: "0-19-852663-6 (pbk.)" gives "0198526636 (pbk.)".
		/// </summary>
		protected void FormatIsbn(ref DataField dataField)
		{
			foreach (SubField subField in dataField.SubFields)
			{
				if (subField.Code.Equals("a"))
				{
					subField.Value = FormatStandardNumber(subField.Value, false);
				}
			}
		}

		/// <summary>
		/// Writes an eight character number in subfield a as two groups of four: "03178471" gives
		/// "0317-8471".
		/// </summary>
		protected void FormatIssn(ref DataField dataField)
		{
			foreach (SubField subField in dataField.SubFields)
			{
				if (subField.Code.Equals("a"))
				{
					subField.Value = FormatStandardNumber(subField.Value, true);
				}
			}
		}

		/// <summary>
		/// Text as it is held in the database goes back to plain Unicode, so keywords are built
		/// from the real characters.
		/// </summary>
		protected string RemoveEncoding(string data)
		{
			return UnicodeConverter.ToUnicode(data);
		}

		#endregion


		#region Keys and displays

		/// <summary>
		/// The search key of the subfields whose parameters mark them for the key (every subfield
		/// of a tag without parameters). For tags in the stop list parameters indicator 1 or 2 holds
		/// how many leading characters of the first subfield are left out, e.g. 4 for "The ".
		/// </summary>
		protected string BuildAuthorityKey(DataField dataField)
		{
			int tagNumber = StringUtilities.ConvertToInt32(dataField.Tag).Value;
			TagParameter tagParameter = (tagParameters != null) ? tagParameters[tagNumber] : null;

			int skip = 0;
			if (tagParameter != null)
			{
				string indicator = string.Empty;

				if (tagParameter.IsStopListIndicator1Tag)
				{
					indicator = dataField.Indicator1;
				}
				else if (tagParameter.IsStopListIndicator2Tag)
				{
					indicator = dataField.Indicator2;
				}

				if (indicator.IsValidPositiveInteger())
				{
					skip = indicator.ConvertToInt32().Value;
				}
			}

			StringBuilder key = new StringBuilder();

			for (int index = 0; index < dataField.SubFields.Count; index++)
			{
				SubField subField = dataField.SubFields[index];
				SubfieldParameter parameter = (tagParameter != null) ? tagParameter[subField.Code] : null;

				if (tagParameter == null || (parameter != null && parameter.UsedInSearchKey))
				{
					string data = subField.Value ?? string.Empty;

					if (index.Equals(0))
					{
						data = data.Substring(Math.Min(skip, data.Length));
					}

					key.Append(' ');
					key.Append(data);
				}
			}

			return CatalogueUtilities.BuildSearchKey(key.ToString());
		}

		/// <summary>
		/// The display text of the field's authority, non-authority or (Mixed) all subfields that
		/// are shown in the MARC display, laid out by the tag's standard formats. A subfield
		/// without a format is set off by a space.
		/// </summary>
		protected string BuildMarcDisplay(DataField dataField, TagType tagType)
		{
			int tagNumber = StringUtilities.ConvertToInt32(dataField.Tag).Value;
			TagParameter tagParameter = (tagParameters != null) ? tagParameters[tagNumber] : null;
			TagFormats formats = (tagParameter != null) ? tagParameter.StandardFormatting : new TagFormats(string.Empty);

			StringBuilder display = new StringBuilder();
			List<string> shownCodes = new List<string>();

			TagFormat startFormat = formats.GetStartFormat();
			if (startFormat != null)
			{
				display.Append(startFormat.IfBefore + startFormat.IfAfter);
			}

			foreach (SubField subField in dataField.SubFields)
			{
				SubfieldParameter parameter = (tagParameter != null) ? tagParameter[subField.Code] : null;
				bool isAuthority = IsAuthoritySubfield(tagNumber, subField.Code);

				if ((tagType == TagType.Authority && !isAuthority) ||
					(tagType == TagType.NonAuthority && isAuthority) ||
					(parameter != null && !parameter.UsedInMarcDisplay))
				{
					continue;
				}

				TagFormat format = formats.GetFormat(subField.Code);
				if (format == null)
				{
					if (display.Length > 0)
					{
						display.Append(' ');
					}

					display.Append(subField.Value);
				}
				else
				{
					bool useIf = true;

					switch (format.FormatType)
					{
						case TagFormatType.IfSubfield:

							useIf = shownCodes.Exists(f => format.IfSubfields.Contains(f));
							break;

						case TagFormatType.IfLast:

							useIf = shownCodes.Count > 0 && format.IfSubfields.Contains(shownCodes[shownCodes.Count - 1]);
							break;
					}

					display.Append(useIf ? format.IfBefore : format.ElseBefore);
					display.Append(subField.Value);
					display.Append(useIf ? format.IfAfter : format.ElseAfter);
				}

				shownCodes.Add(subField.Code);
			}

			TagFormat endFormat = formats.GetEndFormat();
			if (endFormat != null)
			{
				display.Append(endFormat.IfBefore + endFormat.IfAfter);
			}

			return display.ToString().Trim();
		}

		#endregion


		#region Private methods

		private SubfieldParameter GetSubfieldParameter(int tagNumber, string subfield)
		{
			SubfieldParameter parameter = null;

			if (tagParameters != null && tagParameters.TagExists(tagNumber))
			{
				parameter = tagParameters[tagNumber][subfield];
			}

			return parameter;
		}

		private bool IsAuthoritySubfield(int tagNumber, string subfield)
		{
			SubfieldParameter parameter = GetSubfieldParameter(tagNumber, subfield);

			return parameter != null && CatalogueUtilities.IsAuthoritySubfield(parameter);
		}

		/// <summary>
		/// Loads the long text rows that the loaded catalogue subfields point to, leaving the
		/// subfield cursor on the first subfield.
		/// </summary>
		private void LoadCatalogueLong()
		{
			catalogueLong.Clear();

			List<int> longIds = new List<int>();
			if (catalogueSubfields.RowCount > 0)
			{
				catalogueSubfields.Rewind();
				do
				{
					int longId = catalogueSubfields.LongId.GetValueOrDefault();
					if (longId > 0)
					{
						longIds.Add(longId);
					}
				}
				while (catalogueSubfields.MoveNext());
				catalogueSubfields.Rewind();
			}

			if (longIds.Count > 0)
			{
				catalogueLong.Where.Id.Value = BuildInClause(longIds);
				catalogueLong.Where.Id.Operator = WhereParameter.OperatorType.In;
				catalogueLong.Where.Type.Value = "C";
				catalogueLong.Query.Load();
			}
		}

		/// <summary>
		/// Adds rows read from the database to the rows in memory as unchanged rows, so Save leaves
		/// them alone. The cursor goes back to the first row.
		/// </summary>
		private void AddStoredRows(DataEntity loaded, DataRow[] rows)
		{
			if (rows != null && rows.Length > 0)
			{
				if (loaded.DataTable == null)
				{
					loaded.DataTable = rows[0].Table.Clone();
				}

				foreach (DataRow row in rows)
				{
					loaded.DataTable.ImportRow(row);
				}

				loaded.Rewind();
			}
		}

		/// <summary>
		/// The ids written as a list for an In clause, e.g. "12, 7".
		/// </summary>
		private string BuildInClause(List<int> ids)
		{
			return string.Join(", ", ids.ConvertAll(f => f.ToString()).ToArray());
		}

		/// <summary>
		/// Takes the leading number of a standard number field (digits, X, hyphens and spaces),
		/// writes it without hyphens or spaces (an ISSN of eight characters as 4-4) and keeps the
		/// text after it. A value that does not start with a digit is returned unchanged.
		/// </summary>
		private string FormatStandardNumber(string value, bool issn)
		{
			string text = (value ?? string.Empty).Trim();
			StringBuilder number = new StringBuilder();

			int position = 0;
			while (position < text.Length &&
				(char.IsDigit(text[position]) || text[position].Equals('-') || text[position].Equals(' ') || char.ToUpper(text[position]).Equals('X')))
			{
				if (!text[position].Equals('-') && !text[position].Equals(' '))
				{
					number.Append(char.ToUpper(text[position]));
				}

				position++;
			}

			if (number.Length.Equals(0) || !char.IsDigit(text[0]))
			{
				return value;
			}

			if (issn && number.Length.Equals(8))
			{
				number.Insert(4, '-');
			}

			string qualifier = text.Substring(position).Trim();

			return (qualifier.Length > 0) ? number.ToString() + " " + qualifier : number.ToString();
		}

		#endregion
	}
}
