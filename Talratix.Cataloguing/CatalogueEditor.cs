/*
 * Edits one catalogue record held in memory. LoadCatalogueRecord loads the record with its
 * references, authorities, catalogue tags, subfields and keywords, then MARC fields are inserted,
 * replaced, updated or deleted against those in-memory tables, and Save writes all of them back
 * together. On insert, a field splits into an authority part and a non-authority (catalogue tag)
 * part by tag validation, and a catalogue reference row ties both to the record under a tag number
 * and sequence. Keyword rows are derived from subfields or copied from authority keywords, and the
 * catalogue row's four display lines are rebuilt from the references before saving. The table
 * objects keep a current-row cursor that Rewind, FindRow and MoveNext move, which is why the loops
 * rewind when they finish.
 */
using Talratix.Business;
using Talratix.Data;
using Talratix.Data.Core;
using Talratix.Marc;
using Talratix.Utilities;

using System;
using System.Collections.Generic;
using System.Data;

namespace Talratix.Cataloguing
{
	/// <summary>
	/// Works on the table objects inherited from CataloguingShared; every change stays in memory
	/// until Save.
	/// </summary>
	public class CatalogueEditor : CataloguingShared
	{

		#region Constructors

		/// <summary>
		/// Passes both connection strings and the parameters straight to the base; this form passes
		/// no user or library group of its own.
		/// </summary>
		public CatalogueEditor(string catConnection, string libConnection, CatalogueParameters catalogueParameters) 
			: base(catConnection, libConnection, catalogueParameters) 
		{ }

		/// <summary>
		/// The user is written to the User column of created and updated catalogue tags and updated
		/// authorities, and libraryGroup becomes the group of new tags when the parameters choose
		/// the login group.
		/// </summary>
		public CatalogueEditor(string catConnection, string libConnection, string user, string libraryGroup, CatalogueParameters catalogueParameters) 
			: base(catConnection, libConnection, user, libraryGroup, catalogueParameters)
		{ }
	
		#endregion
		

		#region Public Methods

		/// <summary>
		/// Searches the loaded reference rows for any row with this tag number; InsertTag uses it
		/// for the repeatable check and ReplaceTag to require an existing tag.
		/// </summary>
		public bool ContainsTag(int tag)
		{
			return catalogueReferences.FindRow(_CatalogueReferences.ColumnNames.TagNumber, tag);
		}

		/// <summary>
		/// Returns true only when both the catalogue row and its references load; the later loads
		/// run only then, and their results are not checked.
		/// </summary>
		public bool LoadCatalogueRecord(int catalogueId)
		{
			bool result = false;
			
			ClearDatabaseObjects();

			if (LoadCatalogue(catalogueId))
			{
				if (LoadCatalogueReferences(catalogueId))
				{
					var authorityIds = new List<int>();
					var tagIds = new List<int>();

					// Walks every reference row once, collecting authority ids and catalogue tag
					// ids, where 0 marks a reference without that part. Example: rows (12,0),
					// (0,40), (12,41) give authority ids [12,12] and tag ids [40,41]; duplicates
					// are kept.
					catalogueReferences.Rewind();
					do
					{
						int authorityId = catalogueReferences.AuthorityId.Value;
						if (authorityId > 0)
						{
							authorityIds.Add(authorityId);
						}

						int tagId = catalogueReferences.CatalogueTagId.Value;
						if (tagId > 0)
						{
							tagIds.Add(tagId);
						}
					}
					while (catalogueReferences.MoveNext());

					// For every collected authority id this loads the authority rows, then their
					// subfields, keywords, see and see-also links, media, notes and saved file
					// entries.
					LoadAuthority(authorityIds);
					LoadAuthoritySubfields(authorityIds);
					LoadAuthorityKeywords(authorityIds);
					LoadSeeAuthorities(authorityIds);
					LoadSeeAlsoAuthorities(authorityIds);
					LoadAuthorityMedia(authorityIds);
					LoadAuthorityNotes(authorityIds);
					LoadAuthoritySavedFileEntries(authorityIds);

					// Catalogue tags and their subfields load by tag id; keywords need both lists
					// because a keyword row carries either an authority id or a catalogue tag id.
					LoadCatalogueTag(tagIds);
					LoadCatalogueSubfields(tagIds);

					LoadCatalogueKeyword(authorityIds, tagIds);
					
					result = true;
				}
			}

			return result;
		}

		/// <summary>
		/// Adds one data field to the loaded record, creating an authority and/or a catalogue tag
		/// depending on which validations the tag number passes, then a reference linking them to
		/// the record. The out ids are the authority and catalogue tag ids used, or 0, and success
		/// means errorMessage ended up empty.
		/// </summary>
		public bool InsertTag(DataField dataField, out int authorityId, out int nonAuthorityId, out string errorMessage)
		{			
			authorityId = 0;
			nonAuthorityId = 0;
			errorMessage = string.Empty;

			// Without a loaded catalogue row nothing is created and both ids are reset to 0.
			if (catalogue.RowCount > 0)
			{
				int tagNumber = StringUtilities.ConvertToInt32(dataField.Tag).Value;
				int catalogueId = catalogue.Id.Value;

				// ValidateTag writes errorMessage, and when nothing later sets a message, that
				// value decides the return.
				if (ValidateTag(tagNumber, out errorMessage))
				{
					bool containsTag = ContainsTag(tagNumber);
					
					// A tag number already on the record is added again only when its tag
					// parameters mark it repeatable; otherwise the duplicate message is returned.
					if (!containsTag || (containsTag && tagParameters[tagNumber].IsRepeatable))
					{
						string validationMessage = string.Empty;

						bool authorityError = false;
						bool authorityInUse = false;
						// The authority part is handled only for tag numbers that pass authority
						// validation; validationMessage from either validation is not passed back
						// to the caller.
						if (ValidateAuthorityTag(tagNumber, out validationMessage))
						{
							// An id above 0 from FindAuthority is an existing authority matching
							// this field. The two checks then tell whether this record already
							// references it under this same tag (authorityError) and whether it is
							// referenced at all (AuthorityInUse).
							authorityId = FindAuthority(dataField);

							bool authorityAlreadyUsedForTag = authorityId > 0;
							if (authorityAlreadyUsedForTag)
							{
								string authorityClause = string.Format
								(
									"{0} = {1} and {2} = {3}", 
									_CatalogueReferences.ColumnNames.AuthorityId, 
									authorityId, 
									_CatalogueReferences.ColumnNames.TagNumber, 
									dataField.Tag
								);

								authorityError = catalogueReferences.Select(authorityClause).Length > 0;
								authorityInUse = this.AuthorityInUse(authorityId);
							}

							bool createAuthority = true;
							if (authorityAlreadyUsedForTag)
							{
								if (authorityError)
								{
									// Authority alread used for a tag and has been used with this tag, therefore
									// a new authority should not be created
									createAuthority = false;
								}
								else if (authorityInUse)
								{
									// Authority already used for a tag, but not used with this tag.  Check to see
									// if this tag supports multiple references

									createAuthority = CatalogueUtilities.IsUniqueTag(tagParameters[tagNumber]);
								}
								else
								{
									// Authority exists, but not in use, re-use the existing authority
									// Preferably this would not happen, but its possible if a record was badly optimsed.
									createAuthority = false;
								}
							}
							else
							{
								// No matching authority was found, therefore create one
								createAuthority = true;
							}

							// When this record already links the authority under this tag, no
							// authority or keyword rows are added, and the reference is adjusted
							// further down instead.
							if (!authorityError)
							{
								if (createAuthority)
								{
									CreateAuthority(dataField);
									// The new authority's id is read from the current authority
									// row right after CreateAuthority, and the subfields, keywords
									// and audit are built under it.
									authorityId = authority.Id.Value;

									CreateAuthoritySubfields(authorityId, dataField);
									CreateAuthorityKeywords(authorityId);
									// The audit is recorded as an insert before the authority's
									// keywords are copied into catalogue keyword rows.
									CreateAuthorityAudit(authorityId, CataloguingShared.AuditType.Insert);

									CreateCatalogueKeywordsFromAuthority(authorityId);
								}
								else
								{
									// Both branches copy the authority's keywords into catalogue
									// keyword rows, so a reused authority is indexed for this
									// record as well.
									CreateCatalogueKeywordsFromAuthority(authorityId);
								}
							}
						}

						// The non-authority part is decided separately, so a tag can yield an
						// authority, a catalogue tag, both or neither.
						if (ValidateNonAuthorityTag(tagNumber, out validationMessage))
						{
							CreateCatalogueTag(dataField);
							// The catalogue tag id is read from the current catalogueTag row after
							// CreateCatalogueTag, and the subfields and their keywords are then
							// built under it.
							nonAuthorityId = catalogueTag.Id.Value;

							CreateCatalogueSubfields(nonAuthorityId, dataField);
							CreateCatalogueKeywords(nonAuthorityId);
						}

						if (authorityId > 0 || nonAuthorityId > 0)
						{
							// When the authority is already linked under this tag and a new
							// catalogue tag was made, the existing reference row for that
							// authority is pointed at the new catalogue tag instead of adding a
							// second reference. Any other combination gets a new reference row.
							if (authorityId > 0 && authorityError && nonAuthorityId > 0)
							{
								if (catalogueReferences.FindRow(_CatalogueReferences.ColumnNames.AuthorityId, authorityId)
									&& !catalogueReferences.CatalogueTagId.Value.Equals(nonAuthorityId))
								{
									catalogueReferences.CatalogueTagId = nonAuthorityId;
								}
							}
							else
							{
								CreateCatalogueReference(authorityId, nonAuthorityId, tagNumber);
							}
						}
						else
						{
							// Neither part passed validation, so there are no rows to reference.
							errorMessage = "No records were created.";

							authorityId = 0;
							nonAuthorityId = 0;
						}
					}
					else
					{
						errorMessage = "Tag " + tagNumber + " already exists. Duplicate tags are not permitted";

						authorityId = 0;
						nonAuthorityId = 0;
					}
				}
			}
			else
			{
				errorMessage = "A catalogue record has not been loaded.";

				authorityId = 0;
				nonAuthorityId = 0;
			}

			return string.IsNullOrEmpty(errorMessage);
		}

		/// <summary>
		/// Converts the control field to a data field and inserts it through the DataField
		/// overload. The static EnforceTagRange flag, shared by all DataField use, is off only
		/// while that conversion and insert run.
		/// </summary>
		public bool InsertTag(ControlField controlField, out int authorityId, out int nonAuthorityId, out string errorMessage)
		{
			authorityId = 0;
			nonAuthorityId = 0;
			errorMessage = string.Empty;

			DataField.EnforceTagRange = false;
			var dataField = ConvertControlFieldToDataField(controlField);
			InsertTag(dataField, out authorityId, out nonAuthorityId, out errorMessage);
			DataField.EnforceTagRange = true; 

			return string.IsNullOrEmpty(errorMessage);
		}

		/// <summary>
		/// Replaces every reference of this tag number: DeleteTag removes each matching reference
		/// with its authority and catalogue tag parts, then the field is inserted afresh. A tag
		/// number that is not on the record gives an error, not an insert.
		/// </summary>
		public bool ReplaceTag(DataField dataField, out int authorityId, out int nonAuthorityId, out string errorMessage)
		{
			authorityId = 0;
			nonAuthorityId = 0;
			errorMessage = string.Empty;

			if (catalogue.RowCount > 0)
			{
				int tagNumber = StringUtilities.ConvertToInt32(dataField.Tag).Value;
				int existingAuthorityId = 0;
				int existingNonAuthorityId = 0;

				if (ContainsTag(tagNumber))
				{
					string whereCalulse = _CatalogueReferences.ColumnNames.TagNumber + " = " + tagNumber;
					// The matching rows are gathered into an array before deleting, so the loop
					// walks a fixed set while DeleteTag removes rows from the table.
					DataRow[] searchResults = catalogueReferences.Select(whereCalulse);
					
					foreach (DataRow searchResult in searchResults)
					{
						// This reference's own ids go to DeleteTag so that only its authority and
						// catalogue tag are removed.
						existingAuthorityId = int.Parse(searchResult[_CatalogueReferences.ColumnNames.AuthorityId].ToString());
						existingNonAuthorityId = int.Parse(searchResult[_CatalogueReferences.ColumnNames.CatalogueTagId].ToString());

						if (!DeleteTag(tagNumber, existingAuthorityId, existingNonAuthorityId, out errorMessage))
						{
							// Deletes were unsuccessful, break from the delete loop.  Do not create the new tag
							break;
						}
					}

					// The new field is inserted only when every delete succeeded; a break leaves
					// the failing message in errorMessage.
					if (string.IsNullOrEmpty(errorMessage))
					{
						InsertTag(dataField, out authorityId, out nonAuthorityId, out errorMessage);
					}
				}
				else
				{
					// The tag number is formatted to three digits, so tag 20 reads as 020.
					errorMessage = "Cannot replace tag, the catalogue record does not contain any " + tagNumber.ToString("000") + " tags.";

					authorityId = 0;
					nonAuthorityId = 0;
				}
			}
			else
			{
				errorMessage = "A catalogue record has not been loaded.";

				authorityId = 0;
				nonAuthorityId = 0;
			}

			return string.IsNullOrEmpty(errorMessage);
		}

		/// <summary>
		/// Uses the same conversion and static range switch as the control-field InsertTag.
		/// </summary>
		public bool ReplaceTag(ControlField controlField, out int authorityId, out int nonAuthorityId, out string errorMessage)
		{
			authorityId = 0;
			nonAuthorityId = 0;
			errorMessage = string.Empty;

			DataField.EnforceTagRange = false;
			var dataField = ConvertControlFieldToDataField(controlField);
			ReplaceTag(dataField, out authorityId, out nonAuthorityId, out errorMessage);
			DataField.EnforceTagRange = true; 

			return string.IsNullOrEmpty(errorMessage);
		}

		/// <summary>
		/// Rewrites the existing authority and/or catalogue tag of one field in place, keeping
		/// their ids. At least one id must be non-zero. Each part is touched only when its id is
		/// above 0, its validation passes, its row is found and that row's tag number equals the
		/// field's.
		/// </summary>
		public bool UpdateTag(DataField dataField, int authorityId, int nonAuthorityId, out string errorMessage)
		{
			errorMessage = string.Empty;

			if ((!authorityId.Equals(0)) || (!nonAuthorityId.Equals(0)))
			{
				if (catalogue.RowCount > 0)
				{
					errorMessage = string.Empty;

					int tagNumber = StringUtilities.ConvertToInt32(dataField.Tag).Value;
					int catalogueId = catalogue.Id.Value;

					if (ValidateTag(tagNumber, out errorMessage))
					{
						string validationMessage = string.Empty;

						if (ValidateAuthorityTag(tagNumber, out validationMessage) && (authorityId > 0))
						{
							// The assignments below write to the authority row that FindRow
							// positioned on.
							if (authority.FindRow(_Authority.ColumnNames.Id, authorityId))
							{
								if (authority.TagNumber.Equals(tagNumber))
								{
									// The audit row is created before any column changes.
									CreateAuthorityAudit(authorityId, CataloguingShared.AuditType.Update);

									authority.Marc = BuildMarcDisplay(dataField, TagType.Authority);
									authority.Key = BuildAuthorityKey(dataField);
									authority.Indicator1 = dataField.Indicator1;
									authority.Indicator2 = dataField.Indicator2;
									// Soundex is computed from the new key just set, not from the
									// old one.
									authority.Soundex = CatalogueUtilities.Soundex(authority.Key);
									authority.User = user;
									authority.Date = System.DateTime.Now;

									// Subfields and keywords are deleted and recreated from the
									// new field rather than edited in place.
									DeleteAuthoritySubfields(authorityId);
									CreateAuthoritySubfields(authorityId, dataField);

									DeleteAuthorityKeywords(authorityId);
									CreateAuthorityKeywords(authorityId);

									// Catalogue keyword rows for this authority are rebuilt the same way.
									if (catalogueAllWords.RowCount > 0)
									{
										catalogueAllWords.Rewind();
										do
										{
											if (catalogueAllWords.AuthorityId.Equals(authorityId))
											{
												catalogueAllWords.DeleteRow();
											}
										}
										while (catalogueAllWords.MoveNext());
										catalogueAllWords.Rewind();
									}
									// With the old catalogue keyword rows for this authority
									// removed, they are copied again from the rebuilt authority
									// keywords.
									CreateCatalogueKeywordsFromAuthority(authorityId);
								}
								else
								{
									errorMessage = "The authority tag does not match the tag of the supplied data.";
								}
							}
							else
							{
								errorMessage = "Could not find authority with an id of " + authorityId.ToString();
							}
						}

						// Runs even when the authority part set an error. Its own error replaces
						// any earlier one, and a success leaves the earlier message in place.
						if (ValidateNonAuthorityTag(tagNumber, out validationMessage) && (nonAuthorityId > 0))
						{
							if (this.catalogueTag.FindRow(_CatalogueTag.ColumnNames.Id, nonAuthorityId))
							{
								if (catalogueTag.TagNumber.Equals(tagNumber))
								{
									// Only the MARC text, user, indicators and date change; tag
									// number, security level and library group stay as created.
									catalogueTag.Marc = BuildMarcDisplay(dataField, TagType.NonAuthority);
									catalogueTag.User = user;
									catalogueTag.Indicator1 = dataField.Indicator1;
									catalogueTag.Indicator2 = dataField.Indicator2;
									catalogueTag.Date = System.DateTime.Now;

									DeleteCatalogueSubfields(nonAuthorityId);
									CreateCatalogueSubfields(nonAuthorityId, dataField);

									DeleteCatalogueKeywords(nonAuthorityId);
									CreateCatalogueKeywords(nonAuthorityId);
								}
								else
								{
									errorMessage = "The non-authority tag does not match the tag of the supplied data.";
								}
							}
							else
							{
								errorMessage = "Could not find non-authority with an id of " + nonAuthorityId.ToString();
							}
						}

						// Display lines are rebuilt whenever ValidateTag passed, even if one of
						// the parts reported an error.
						UpdateCatalogueDisplay();
					}
				}
				else
				{
					errorMessage = "A catalogue record has not been loaded.";

					authorityId = 0;
					nonAuthorityId = 0;
				}
			}
			else
			{
				errorMessage = "An authority id or non authority id must be supplied.";
			}

			return string.IsNullOrEmpty(errorMessage);
		}

		/// <summary>
		/// Control-field form of UpdateTag, with the same static range switch around the call.
		/// </summary>
		public bool UpdateTag(ControlField controlField, int authorityId, int nonAuthorityId, out string errorMessage)
		{
			errorMessage = string.Empty;

			DataField.EnforceTagRange = false;
			var dataField = ConvertControlFieldToDataField(controlField);
			UpdateTag(dataField, authorityId, nonAuthorityId, out errorMessage);
			DataField.EnforceTagRange = true;

			return string.IsNullOrEmpty(errorMessage);
		}

		/// <summary>
		/// Removes the reference rows matching all three of tag, authority id and catalogue tag id,
		/// then the parts they pointed to. When no reference matched, nothing is removed and the
		/// result is false with "A tag could not be found."
		/// </summary>
		public bool DeleteTag(int tag, int authorityId, int nonAuthorityId, out string errorMessage)
		{
			errorMessage = string.Empty;

			bool tagDeleted = false;

			// Delete the link between the authority and the catalogue tag
			catalogueReferences.Rewind();
			do
			{
				if (catalogueReferences.TagNumber.Value.Equals(tag) &&
				    catalogueReferences.AuthorityId.Value.Equals(authorityId) &&
				    catalogueReferences.CatalogueTagId.Value.Equals(nonAuthorityId))
				{
					catalogueReferences.DeleteRow();

					tagDeleted = true;
				}
			}
			while (catalogueReferences.MoveNext());
			catalogueReferences.Rewind();

			// longId holds the long-text id of each subfield removed below.
			int longId = 0;
			if (tagDeleted)
			{
				if (authorityId > 0 )
				{
					// Authority rows are removed only when the authority row is loaded in memory.
					if (authority.FindRow(_Authority.ColumnNames.Id, authorityId))
					{
						// This record's keyword rows for the authority are removed whenever the
						// authority row is found, whether or not the authority itself goes.
						if (catalogueAllWords.RowCount > 0)
						{
							catalogueAllWords.Rewind();
							do
							{
								if (catalogueAllWords.AuthorityId.Value.Equals(authorityId))
								{
									catalogueAllWords.DeleteRow();
								}
							}
							while (catalogueAllWords.MoveNext());
							catalogueAllWords.Rewind();
						}

						// The authority and its dependent rows are removed only when IsUniqueTag
						// holds for this tag number. For other tags the authority is kept, and
						// only this record's reference and keywords are gone.
						if (CatalogueUtilities.IsUniqueTag(tagParameters[tag]))
						{
							// The delete audit is written before the authority row is removed.
							CreateAuthorityAudit(authorityId, CataloguingShared.AuditType.Delete);

							if (authority.RowCount > 0)
							{
								authority.Rewind();
								do
								{
									if (authority.Id.Value.Equals(authorityId))
									{
										authority.DeleteRow();
									}
								}
								while (authority.MoveNext());
								authority.Rewind();
							}

							if (authoritySubfields.RowCount > 0)
							{
								authoritySubfields.Rewind();
								do
								{
									if (authoritySubfields.AuthorityId.Value.Equals(authorityId))
									{
										authoritySubfields.DeleteRow();
									}
								}
								while (authoritySubfields.MoveNext());
								authoritySubfields.Rewind();
							}

							if (authorityKeywords.RowCount > 0)
							{
								authorityKeywords.Rewind();
								do
								{
									if (authorityKeywords.AuthorityId.Value.Equals(authorityId))
									{
										authorityKeywords.DeleteRow();
									}
								}
								while (authorityKeywords.MoveNext());
								authorityKeywords.Rewind();
							}

							if (authoritySee.RowCount > 0)
							{
								authoritySee.Rewind();
								do
								{
									// Links from other authorities are matched on the authority they
									// point at, while the authority's own see-also rows are removed
									// when it is on either side of the link.
									if (authoritySee.SeeAlsoId.Value.Equals(authorityId))
									{
										authoritySee.DeleteRow();
									}
								}
								while (authoritySee.MoveNext());
								authoritySee.Rewind();
							}

							if (authoritySeeAlso.RowCount > 0)
							{
								authoritySeeAlso.Rewind();
								do
								{
									if (authoritySeeAlso.AuthorityId.Value.Equals(authorityId) ||
									    authoritySeeAlso.SeeAlsoId.Value.Equals(authorityId))
									{
										authoritySeeAlso.DeleteRow();
									}
								}
								while (authoritySeeAlso.MoveNext());
								authoritySeeAlso.Rewind();
							}

							if (authorityNote.RowCount > 0)
							{
								authorityNote.Rewind();
								do
								{
									if (authorityNote.AuthorityId.Value.Equals(authorityId))
									{
										authorityNote.DeleteRow();
									}
								}
								while (authorityNote.MoveNext());
								authorityNote.Rewind();
							}

							if (authorityMedia.RowCount > 0)
							{
								authorityMedia.Rewind();
								do
								{
									// Media rows are matched on MediaEntity and saved file entries
									// on RecordId, both compared with the authority id.
									if (authorityMedia.MediaEntity.Value.Equals(authorityId))
									{
										authorityMedia.DeleteRow();
									}
								}
								while (authorityMedia.MoveNext());
								authorityMedia.Rewind();
							}

							if (authoritySavedFileEntries.RowCount > 0)
							{
								authoritySavedFileEntries.Rewind();
								do
								{
									if (authoritySavedFileEntries.RecordId.Value.Equals(authorityId))
									{
										authoritySavedFileEntries.DeleteRow();
									}
								}
								while (authoritySavedFileEntries.MoveNext());
								authoritySavedFileEntries.Rewind();
							}
						}
					}
				}

				if (nonAuthorityId > 0)
				{
					// The catalogue tag part requires its row to be in memory. Then the tag row,
					// its subfields with their long-text rows, and its keyword rows are removed.
					if (catalogueTag.FindRow(_CatalogueTag.ColumnNames.Id, nonAuthorityId))
					{
						if (catalogueTag.RowCount > 0)
						{
							catalogueTag.Rewind();

							do
							{
								if (catalogueTag.Id.Value.Equals(nonAuthorityId))
								{
									catalogueTag.DeleteRow();
								}
							}
							while (catalogueTag.MoveNext());
							catalogueTag.Rewind();
						}

						if (catalogueSubfields.RowCount > 0)
						{
							catalogueSubfields.Rewind();

							do
							{
								if (catalogueSubfields.CatalogueTagId.Value.Equals(nonAuthorityId))
								{
									// The LongId is read before the row is deleted, as a deleted row
									// can no longer be read.
									longId = catalogueSubfields.LongId.Value;
									catalogueSubfields.DeleteRow();

									// A subfield longer than 250 characters kept its overflow in a
									// catalogueLong row, and LongId 0 means it had none.
									if (longId > 0)
									{
										catalogueLong.Rewind();
										do
										{
											if (catalogueLong.Id.Value.Equals(longId))
											{
												catalogueLong.DeleteRow();
											}
										}
										while (catalogueLong.MoveNext());
										catalogueLong.Rewind();
									}
								}
							}
							while (catalogueSubfields.MoveNext());
							catalogueSubfields.Rewind();
						}

						if (catalogueAllWords.RowCount > 0)
						{
							catalogueAllWords.Rewind();

							do
							{
								if (catalogueAllWords.CatalogueTagId.Value.Equals(nonAuthorityId))
								{
									catalogueAllWords.DeleteRow();
								}
							}
							while (catalogueAllWords.MoveNext());
							catalogueAllWords.Rewind();
						}
					}
				}
			}
			else
			{
				errorMessage = "A tag could not be found.";
			}

			return string.IsNullOrEmpty(errorMessage);
		}

		/// <summary>
		/// Writes all fifteen table objects. Display lines are rebuilt first, then every object is
		/// saved, and only after the last save returns is each one committed. An exception in any
		/// save or commit calls Rollback on all fifteen and returns the exception's message.
		/// </summary>
		public bool Save(out string errorMessage)
		{			
			errorMessage = string.Empty;

			try
			{
				// Rebuilding the display lines first makes the catalogue row save with lines that
				// match the current edits.
				UpdateCatalogueDisplay();

				catalogue.Save();
				authority.Save();
				authoritySubfields.Save();
				authorityKeywords.Save();
				authorityAudit.Save();
				authoritySee.Save();
				authoritySeeAlso.Save();
				authorityNote.Save();
				authorityMedia.Save();
				authoritySavedFileEntries.Save();
				catalogueTag.Save();
				catalogueLong.Save();
				catalogueSubfields.Save();
				catalogueAllWords.Save();
				catalogueReferences.Save();

				catalogue.Commit();
				authority.Commit();
				authoritySubfields.Commit();
				authorityKeywords.Commit();
				authorityAudit.Commit();
				authoritySee.Commit();
				authoritySeeAlso.Commit();
				authorityNote.Commit();
				authorityMedia.Commit();
				authoritySavedFileEntries.Commit();
				catalogueTag.Commit();
				catalogueLong.Commit();
				catalogueSubfields.Commit();
				catalogueAllWords.Commit();
				catalogueReferences.Commit();
			}
			catch (Exception e)
			{
				catalogue.Rollback();
				authority.Rollback();
				authoritySubfields.Rollback();
				authorityKeywords.Rollback();
				authorityAudit.Rollback();
				authoritySee.Rollback();
				authoritySeeAlso.Rollback();
				authorityNote.Rollback();
				authorityMedia.Rollback();
				authoritySavedFileEntries.Rollback();
				catalogueTag.Rollback();
				catalogueLong.Rollback();
				catalogueSubfields.Rollback();
				catalogueAllWords.Rollback();
				catalogueReferences.Rollback();

				errorMessage = e.Message;
			}

			return string.IsNullOrEmpty(errorMessage);
		}

		#endregion Public Methods
		

		#region Private Methods

		/// <summary>
		/// Adds a reference row for the loaded catalogue. The sequence is the tag number × 100 by
		/// default, DefaultSequence × 100 when the tag has parameters, or 10 above the highest
		/// sequence already stored for this catalogue and tag. Example: tag 650 with no parameters
		/// starts at 65000; with DefaultSequence 7 it starts at 700; if the stored maximum is 710,
		/// the new row gets 720.
		/// </summary>
		private void CreateCatalogueReference(int authorityId, int nonAuthorityId, int tagNumber)
		{
			int catalogueId = catalogue.Id.Value;
			int sequence = tagNumber * 100;

			if (this.tagParameters.TagExists(tagNumber))
			{
				sequence = tagParameters[tagNumber].DefaultSequence * 100;
			}

			// Get the max sequence for the tag that has already been loaded into the catalogue object
			// If there are no references, then the max will be zero and the new sequences will
			// default to what has been defined in the tag parameters
			CatalogueReferences maxSeqRef = new CatalogueReferences();
			// The maximum is read through a separate object on the catalogue connection, not from
			// the in-memory reference rows.
			maxSeqRef.ConnectionString = this.catConnection;
			maxSeqRef.Aggregate.Sequence.Alias = "MaxSequence";
			maxSeqRef.Aggregate.Sequence.Function = AggregateParameter.FunctionType.Max;

            maxSeqRef.Where.CatalogueId.Value = catalogueId;
            maxSeqRef.Where.TagNumber.Value = tagNumber;
            maxSeqRef.Query.Load();

			object temp = maxSeqRef.GetColumnData("MaxSequence");
			
			// Null means no maximum came back, so the starting sequence stays.
			if (temp != null)
			{
				sequence = StringUtilities.ConvertToInt32(temp.ToString()).Value + 10;
			}

			catalogueReferences.AddNew();
			catalogueReferences.CatalogueId = catalogueId;
			catalogueReferences.AuthorityId = authorityId;
			catalogueReferences.CatalogueTagId = nonAuthorityId;
			// AuthorityOcc starts at 0; BuildCatalogueDisplayLine later sets it on the reference
			// row that supplies a display line.
			catalogueReferences.AuthorityOcc = 0;
			catalogueReferences.TagNumber = tagNumber;
			catalogueReferences.Sequence = sequence;
		}

		/// <summary>
		/// Copies one authority's keywords into catalogue keyword rows for this record, with
		/// CatalogueTagId 0 and the authority's tag number. The keywords come from the in-memory
		/// authorityKeywords when a row there has this authority id, and otherwise from a load on
		/// the catalogue connection.
		/// </summary>
		private void CreateCatalogueKeywordsFromAuthority(int authorityId)
		{
			int tagNumber = 0;
			int catalogueId = catalogue.Id.Value;

			if ((authorityKeywords.RowCount > 0) && authorityKeywords.FindRow(_AuthorityKeyword.ColumnNames.AuthorityId, authorityId))
			{
				authorityKeywords.Rewind();
				
				// Get the tag number for the authority id, using the in memory copy of the authority if possible.
				// This is needed if an updated authority tag is being re-created
				if (authority.Id.Equals(authorityId) && authority.TagNumber.HasValue)
				{
					tagNumber = authority.TagNumber.Value;
				}
				else
				{
					tagNumber = GetAuthorityTag(authorityId);
				}

				do
				{
					// The loop filters by authority id because the in-memory table also holds
					// keywords of other authorities.
					if (authorityKeywords.AuthorityId.Value.Equals(authorityId))
					{
						catalogueAllWords.AddNew();
						catalogueAllWords.CatalogueId = catalogueId;
						catalogueAllWords.Tag = tagNumber;
						catalogueAllWords.AuthorityId = authorityKeywords.AuthorityId;
						catalogueAllWords.CatalogueTagId = 0;
						catalogueAllWords.Keyword = authorityKeywords.Keyword;
						catalogueAllWords.Position = authorityKeywords.Position;
						catalogueAllWords.SubfieldId = authorityKeywords.SubfieldId;
						catalogueAllWords.TitleKey = "$";
						catalogueAllWords.Type = authorityKeywords.Type;
					}
				}
				while (authorityKeywords.MoveNext());
				authorityKeywords.Rewind();
			}
			else // Look up authority in db
			{
				// Load of the tag keywords for this authority id
				AuthorityKeyword authorityKeywordData = new AuthorityKeyword();
				authorityKeywordData.ConnectionString = this.catConnection;

				authorityKeywordData.Where.AuthorityId.Value = authorityId;

				// When the load finds nothing, no keyword rows are added.
				if (authorityKeywordData.Query.Load())
				{
					tagNumber = GetAuthorityTag(authorityId);

					do
					{
						catalogueAllWords.AddNew();
						catalogueAllWords.CatalogueId = catalogueId;
						catalogueAllWords.Tag = tagNumber;
						catalogueAllWords.AuthorityId = authorityKeywordData.AuthorityId;
						catalogueAllWords.CatalogueTagId = 0;
						catalogueAllWords.Keyword = authorityKeywordData.Keyword;
						catalogueAllWords.Position = authorityKeywordData.Position;
						catalogueAllWords.SubfieldId = authorityKeywordData.SubfieldId;
						catalogueAllWords.TitleKey = "$";
						catalogueAllWords.Type = authorityKeywordData.Type;
					}
					while (authorityKeywordData.MoveNext());
				}
			}
		}

		/// <summary>
		/// Adds a catalogue tag row for the field only when the tag number has tag parameters;
		/// otherwise nothing is added. ISBN and ISSN fields are reformatted first, so the stored
		/// MARC text uses the formatted values.
		/// </summary>
		private void CreateCatalogueTag(DataField dataField)
		{
			int tagNumber = StringUtilities.ConvertToInt32(dataField.Tag).Value;

			if (this.tagParameters.TagExists(tagNumber))
			{
				if (tagParameters[tagNumber].IsIsbnTag)
				{
					FormatIsbn(ref dataField);
				}
				else if (tagParameters[tagNumber].IsIssnTag)
				{
					FormatIssn(ref dataField);
				}

				string marc = BuildMarcDisplay(dataField, TagType.NonAuthority);
				string ind1 = dataField.Indicator1;
				string ind2 = dataField.Indicator2;

				// Missing indicators fall back to the tag's default indicators.
				if (string.IsNullOrEmpty(ind1))
				{
					ind1 = this.tagParameters[tagNumber].DefaultIndicator1.ToString();
				}

				if (string.IsNullOrEmpty(ind2))
				{
					ind2 = this.tagParameters[tagNumber].DefaultIndicator2.ToString();
				}

				// The id is taken from GetUniqueId before AddNew and set explicitly on the new
				// row.
				int id = catalogueTag.GetUniqueId();
				catalogueTag.AddNew();
				catalogueTag.Id = id;
				catalogueTag.TagNumber = tagNumber;
				catalogueTag.Marc = marc;
				catalogueTag.Indicator1 = ind1;
				catalogueTag.Indicator2 = ind2;
				catalogueTag.User = user;
				catalogueTag.Date = System.DateTime.Now;
				// New tags get the default tag security from the catalogue parameters.
				catalogueTag.SecurityLevel = (decimal)catalogueParameters.DefaultTagSecurity;

				// The library group comes from the catalogue row or from the login's library
				// group, depending on the option; any other option value leaves it unset here.
				switch (catalogueParameters.NewCatalogueTagGroup)
				{
					case LibraryOptions.NewCatalogueTagGroupType.Catalogue:

						catalogueTag.LibraryGroupCode = catalogue.LibraryGroupCode;
						break;

					case LibraryOptions.NewCatalogueTagGroupType.Login:

						catalogueTag.LibraryGroupCode = this.libraryGroup;
						break;
				}
			}
		}

		/// <summary>
		/// Stores the field's subfields as catalogue subfield rows under the catalogue tag id.
		/// ExtractSubfields is applied with the NonAuthority and then the NonRepeatableSubfields
		/// extract types, and only what remains is stored. Nothing is stored for tags without
		/// parameters.
		/// </summary>
		private void CreateCatalogueSubfields(int nonAuthorityId, DataField dataField)
		{
			dataField = ExtractSubfields(dataField, DataFieldExtractType.NonAuthority);
			dataField = ExtractSubfields(dataField, DataFieldExtractType.NonRepeatableSubfields);

			if (dataField.SubFields.Count > 0)
			{
				int tagNumber = StringUtilities.ConvertToInt32(dataField.Tag).Value;

				if (tagParameters.TagExists(tagNumber))
				{
					// Sequences run 10, 20, 30 in subfield order.
					int sequence = 10;
					foreach (SubField subField in dataField.SubFields)
					{
						string subFieldValue = subField.Code;
						int id = catalogueSubfields.GetUniqueId();

						catalogueSubfields.AddNew();
						catalogueSubfields.Id = id;
						catalogueSubfields.CatalogueTagId = nonAuthorityId;
						catalogueSubfields.TagNumber = tagNumber;
						catalogueSubfields.Subfield = subFieldValue;

						// set text to the data that will be inserted into the database
						string text = UnicodeConverter.FromUnicode(subField.Value);

						int longTextId = 0;
						// Text over 250 characters is split: the first 250 go in Data and the rest
						// in a catalogueLong row whose id is stored in LongId. Example: a
						// 300-character value keeps 250 characters in Data and 50 in the long row,
						// while a shorter value gets LongId 0.
						if (text.Length > 250)
						{
							longTextId = catalogueLong.GetUniqueId();
							catalogueLong.AddNew();

							catalogueLong.Id = longTextId;
							catalogueLong.Data = text.Substring(250);
							catalogueLong.Type = "C"; //(like m,c,k,s in z39_long)
						}

						catalogueSubfields.Data = text.Substring(0, Math.Min(text.Length, 250));
						// Diacritic is "Y" when FromUnicode changed the text and "N" when it came
						// through unchanged.
						catalogueSubfields.Diacritic = (subField.Value.Equals(text)) ? "N" : "Y";
						catalogueSubfields.Sequence = sequence;
						catalogueSubfields.LongId = longTextId;

						sequence = sequence + 10;
					}
				}
			}
		}

		/// <summary>
		/// Builds keyword rows for the subfields of one catalogue tag whose codes are flagged
		/// UsedForKeywords in the tag parameters. The tag number is read from the current subfield
		/// row before Rewind, and the whole table is then scanned for this catalogue tag id.
		/// </summary>
		private void CreateCatalogueKeywords(int nonAuthorityId)
		{
			if (catalogueSubfields.RowCount > 0)
			{
				int tagNumber = catalogueSubfields.TagNumber.Value;
				catalogueSubfields.Rewind();

				if (this.tagParameters.TagExists(tagNumber))
				{
					int catalogueId = catalogue.Id.Value;

					do
					{
						if (catalogueSubfields.CatalogueTagId.Value.Equals(nonAuthorityId) && tagParameters[tagNumber].SubfieldExists(catalogueSubfields.Subfield))
						{
							if (tagParameters[tagNumber][catalogueSubfields.Subfield].UsedForKeywords)
							{
								int subfieldId = catalogueSubfields.Id.Value;
								// Keywords are taken from the stored Data after RemoveEncoding and
								// split by GetKeywords with the stop list, each keeping its
								// position.
								string subfieldValue = RemoveEncoding(catalogueSubfields.Data);

								List<KeywordData> keywords = CatalogueUtilities.GetKeywords(subfieldValue, catalogueParameters.StopList);

								foreach (KeywordData keyword in keywords)
								{
									catalogueAllWords.AddNew();

									catalogueAllWords.CatalogueId = catalogueId;
									catalogueAllWords.Tag = tagNumber;
									catalogueAllWords.AuthorityId = 0;
									catalogueAllWords.CatalogueTagId = nonAuthorityId;
									catalogueAllWords.SubfieldId = subfieldId;
									catalogueAllWords.Keyword = keyword.Keyword;
									catalogueAllWords.Position = keyword.Position;
									catalogueAllWords.Type = tagParameters[tagNumber].KeywordCode;
									catalogueAllWords.TitleKey = "$";
								}
							}
						}
					}
					while (catalogueSubfields.MoveNext());
				}
				
				catalogueSubfields.Rewind();
			}
		}

		/// <summary>
		/// Removes every subfield row of one catalogue tag before UpdateTag rebuilds them.
		/// </summary>
		private void DeleteCatalogueSubfields(int nonAuthorityId)
		{
			if (catalogueSubfields.RowCount > 0)
			{
				catalogueSubfields.Rewind();
				do
				{
					if (catalogueSubfields.CatalogueTagId.Equals(nonAuthorityId))
					{
						catalogueSubfields.DeleteRow();
					}
				}
				while (catalogueSubfields.MoveNext());
				catalogueSubfields.Rewind();
			}
		}

		/// <summary>
		/// Removes every keyword row of one catalogue tag before UpdateTag rebuilds them.
		/// </summary>
		private void DeleteCatalogueKeywords(int nonAuthorityId)
		{
			if (catalogueAllWords.RowCount > 0)
			{
				catalogueAllWords.Rewind();
				do
				{
					if (catalogueAllWords.CatalogueTagId.Equals(nonAuthorityId))
					{
						catalogueAllWords.DeleteRow();
					}
				}
				while (catalogueAllWords.MoveNext());
				catalogueAllWords.Rewind();
			}
		}

		/// <summary>
		/// Rebuilds the four display lines in order, each from its display tag list in the tag
		/// parameters.
		/// </summary>
		private void UpdateCatalogueDisplay()
		{
			BuildCatalogueDisplayLine(tagParameters.CatalogueDisplayTags.Line1DisplayTags, CatalogueDisplayLineType.Line1);
			BuildCatalogueDisplayLine(tagParameters.CatalogueDisplayTags.Line2DisplayTags, CatalogueDisplayLineType.Line2);
			BuildCatalogueDisplayLine(tagParameters.CatalogueDisplayTags.Line3DisplayTags, CatalogueDisplayLineType.Line3);
			BuildCatalogueDisplayLine(tagParameters.CatalogueDisplayTags.Line4DisplayTags, CatalogueDisplayLineType.Line4);
		}

		/// <summary>
		/// Fills one display line of the catalogue row from the first tag in displayTags that the
		/// record references. Authority subfields come first, then catalogue tag subfields, merged
		/// into one field whose indicators come from the authority when it has subfields. Once a
		/// tag is found, tags later in the list are not looked at, even if the found tag yields no
		/// subfields.
		/// </summary>
		private void BuildCatalogueDisplayLine(List<DisplayTag> displayTags, CatalogueDisplayLineType displayLine)
		{
			DataField displayField;
			int tagNumber;
			int authorityId;
			int nonAuthorityId;
			string searchOrder;
			string searchClause;

			foreach (DisplayTag displayTag in displayTags)
			{
				catalogueReferences.Rewind();
				// FindRow leaves the matching reference row current; its ids are read from that
				// row, and AuthorityOcc is set on it below.
				if (catalogueReferences.FindRow(_CatalogueReferences.ColumnNames.TagNumber, displayTag.Tag))
				{
					displayField = null;
					tagNumber = displayTag.Tag;
					authorityId = catalogueReferences.AuthorityId.Value;
					nonAuthorityId = catalogueReferences.CatalogueTagId.Value;

					if (authorityId > 0)
					{
						searchClause = _AuthoritySubfield.ColumnNames.AuthorityId + " = " + authorityId.ToString();
						// Subfields are added to the display field in their stored order.
						searchOrder = _AuthoritySubfield.ColumnNames.Sequence + " " + WhereParameter.DirectionType.ASC.ToString();
						// Added and unchanged rows and the original versions of modified rows are
						// selected; deleted rows drop out, so a tag removed in this session does not
						// reappear on a display line.
						DataRow[] subfieldResults = authoritySubfields.Select(searchClause, searchOrder, DataViewRowState.Added | DataViewRowState.Unchanged | DataViewRowState.ModifiedOriginal);
						if (subfieldResults.Length > 0)
						{
							// This FindRow, like the catalogueTag one below, moves the shared
							// cursor to the row whose indicators are read here.
							authority.FindRow(_Authority.ColumnNames.Id, authorityId);
							string ind1 = authority.Indicator1;
							string ind2 = authority.Indicator2;

							displayField = new DataField(tagNumber.ToString(), ind1, ind2);
							
							foreach (DataRow subfieldResult in subfieldResults)
							{
								DataRow subfield = subfieldResult;
								string s = subfield[_AuthoritySubfield.ColumnNames.Subfield].ToString();
								string d = subfield[_AuthoritySubfield.ColumnNames.Data].ToString();

								displayField.SubFields.Add(new SubField(s, d));
							}
						}
					}

					if (nonAuthorityId > 0)
					{
						searchClause = _CatalogueSubfield.ColumnNames.CatalogueTagId + " = " + nonAuthorityId.ToString();
						searchOrder = _CatalogueSubfield.ColumnNames.Sequence + " " + WhereParameter.DirectionType.ASC.ToString();
						DataRow[] subfieldResults = catalogueSubfields.Select(searchClause, searchOrder, DataViewRowState.Added | DataViewRowState.Unchanged | DataViewRowState.ModifiedOriginal);
						if (subfieldResults.Length > 0)
						{
							catalogueTag.FindRow(_CatalogueTag.ColumnNames.Id, nonAuthorityId);
							// Catalogue tag indicators are used only when no authority subfields
							// started the field.
							if (displayField == null)
							{
								string ind1 = catalogueTag.Indicator1;
								string ind2 = catalogueTag.Indicator2;

								displayField = new DataField(tagNumber.ToString(), ind1, ind2);
							}

							foreach (DataRow subfieldResult in subfieldResults)
							{
								DataRow subfield = subfieldResult;
								string s = subfield[_CatalogueSubfield.ColumnNames.Subfield].ToString();
								string d = subfield[_CatalogueSubfield.ColumnNames.Data].ToString();

								displayField.SubFields.Add(new SubField(s, d));
							}
						}
					}

					if (displayField != null)
					{
						// Example: a 130-character display yields a 100-character Line with Id set
						// to 130, since lineLength is taken before truncating; the key is likewise
						// cut to 100 characters.
						string line = BuildMarcDisplay(displayField, TagType.Mixed);
						int lineLength = line.Length;
						line = line.Substring(0, Math.Min(lineLength, 100));

						string key = BuildAuthorityKey(displayField);
						key = key.Substring(0, Math.Min(key.Length, 100));

						switch (displayLine)
						{
							case CatalogueDisplayLineType.Line1:
								catalogue.Line1 = line;
								catalogue.Key1 = key;
								catalogue.Id1 = lineLength;
								break;

							case CatalogueDisplayLineType.Line2:
								catalogue.Line2 = line;
								catalogue.Key2 = key;
								catalogue.Id2 = lineLength;
								break;

							case CatalogueDisplayLineType.Line3:
								catalogue.Line3 = line;
								catalogue.Key3 = key;
								catalogue.Id3 = lineLength;
								break;

							case CatalogueDisplayLineType.Line4:
								catalogue.Line4 = line;
								catalogue.Key4 = key;
								catalogue.Id4 = lineLength;
								break;
						}

						// The reference row that supplied the line records the line's enum value
						// in AuthorityOcc.
						catalogueReferences.AuthorityOcc = (int)displayLine;
					}
					// Exits after the first referenced tag, whether or not a display field was
					// built.
					break;
				}

				// Rewinds before trying the next display tag.
				catalogueReferences.Rewind();
			}
		}


		#endregion Private Methods
	}
}
