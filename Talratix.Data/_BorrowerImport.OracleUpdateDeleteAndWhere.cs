using System;
using System.Data;
using System.Text;
using System.Data.Common;

using Talratix.Data;
using Talratix.Data.Core;

using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
	/// <summary>
	/// Encapsulates the 'BorrowerImport' table
	/// </summary>
	public abstract partial class _BorrowerImport : DataEntity
	{
		#region ORACLE

		/// <summary>
		/// Builds the UPDATE for one changed row. The SET list binds placeholders :1 to :54 to the
		/// row's current values. The WHERE list binds :55 to :57 to the row's original key values.
		/// Placeholders are numbered in the order they appear, and parameters are added in that
		/// same order, so the Nth Add feeds placeholder :N. With the provider's default positional
		/// binding, the names on the parameters do not matter. Only the position of each Add does.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			// Only the command text and parameters are set here. No connection or transaction is
			// assigned to the command.
			OracleCommand cmd = new OracleCommand();
			
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			// The table name from base.Table is joined straight into the SQL text. Placeholders
			// can carry values only, not identifiers.
			sb.AppendLine("Update " + base.Table);
			sb.AppendLine("Set ");
			// Each SET line ends with a comma except the last one (:54). A new column must keep
			// that pattern and renumber every placeholder after it, including the three in the
			// WHERE list.
			sb.AppendLine("BOR_ADDR11 = :1,");
			sb.AppendLine("BOR_ADDR12 = :2,");
			sb.AppendLine("BOR_ADDR13 = :3,");
			sb.AppendLine("BOR_ADDR14 = :4,");
			sb.AppendLine("BOR_ADDR21 = :5,");
			sb.AppendLine("BOR_ADDR22 = :6,");
			sb.AppendLine("BOR_ADDR23 = :7,");
			sb.AppendLine("BOR_ADDR24 = :8,");
			sb.AppendLine("BOR_ADDR31 = :9,");
			sb.AppendLine("BOR_ADDR32 = :10,");
			sb.AppendLine("BOR_ADDR33 = :11,");
			sb.AppendLine("BOR_ADDR34 = :12,");
			sb.AppendLine("BOR_AREA_CD = :13,");
			sb.AppendLine("BOR_BAR_NO = :14,");
			sb.AppendLine("BOR_CHANGE_TYPE = :15,");
			sb.AppendLine("BOR_CLASS = :16,");
			sb.AppendLine("BOR_COMPLETE = :17,");
			sb.AppendLine("BOR_DATE_MODIFIED = :18,");
			sb.AppendLine("BOR_DOB = :19,");
			sb.AppendLine("BOR_DPBARCODE1 = :20,");
			sb.AppendLine("BOR_DPBARCODE2 = :21,");
			sb.AppendLine("BOR_DPBARCODE3 = :22,");
			sb.AppendLine("BOR_EMAIL = :23,");
			sb.AppendLine("BOR_GIVEN = :24,");
			sb.AppendLine("BOR_GROUP = :25,");
			sb.AppendLine("BOR_INIT = :26,");
			sb.AppendLine("BOR_LOCATION = :27,");
			sb.AppendLine("BOR_MOB_USFN = :28,");
			sb.AppendLine("BOR_MOBILE_TEL = :29,");
			sb.AppendLine("BOR_OUCR_NO = :30,");
			sb.AppendLine("BOR_PCODE1 = :31,");
			sb.AppendLine("BOR_PCODE2 = :32,");
			sb.AppendLine("BOR_PCODE3 = :33,");
			sb.AppendLine("BOR_PIN = :34,");
			sb.AppendLine("BOR_REF1 = :35,");
			sb.AppendLine("BOR_REF2 = :36,");
			sb.AppendLine("BOR_REGDATE = :37,");
			sb.AppendLine("BOR_SEX = :38,");
			sb.AppendLine("BOR_START_LOCATION = :39,");
			sb.AppendLine("BOR_START_MSHIP = :40,");
			sb.AppendLine("BOR_STATUS = :41,");
			sb.AppendLine("BOR_SUBURB1 = :42,");
			sb.AppendLine("BOR_SUBURB2 = :43,");
			sb.AppendLine("BOR_SUBURB3 = :44,");
			sb.AppendLine("BOR_SURNAME = :45,");
			sb.AppendLine("BOR_TELEPHONE1 = :46,");
			sb.AppendLine("BOR_TELEPHONE2 = :47,");
			sb.AppendLine("BOR_TELEPHONE3 = :48,");
			sb.AppendLine("BOR_TITLE = :49,");
			sb.AppendLine("BOR_TYPE = :50,");
			sb.AppendLine("BOR_USE_EMAIL = :51,");
			sb.AppendLine("BOR_WARD_CD = :52,");
			sb.AppendLine("EXTERNAL_ID = :53,");
			sb.AppendLine("SEQ_NO = :54");
			// The row is matched on three columns together. These are the same three, in the same
			// order, that CreateDeleteCommandO uses. Every line but the last ends in "and".
			sb.AppendLine("Where" );
			sb.AppendLine("BOR_BAR_NO = :55 and" );
			sb.AppendLine("BOR_CHANGE_TYPE = :56 and" );
			sb.AppendLine("BOR_DATE_MODIFIED = :57" );
			
			// AppendLine puts a line break after each fragment. Oracle reads the break as
			// whitespace, so "Set", "Where" and "and" stay separate tokens from the column text
			// around them.
			cmd.CommandText = sb.ToString();
			
			// There are 57 slots: 54 for the SET columns plus 3 for the WHERE key. Adding a column
			// without growing the array fails with an index error at the extra assignment. The
			// array only holds references while their properties are set; the command's own
			// Parameters collection keeps them.
			OracleParameter[] parameters = new OracleParameter[57];
			
			// SourceColumn names the DataTable column the value is read from.
			// DataRowVersion.Current means the value as last edited, so an adapter running this
			// command writes the row's new state.
			parameters[0] = cmd.Parameters.Add(ParametersOracle.Address1Line1);
			parameters[0].SourceColumn = ColumnNames.Address1Line1;
			parameters[0].SourceVersion = DataRowVersion.Current;
			
			parameters[1] = cmd.Parameters.Add(ParametersOracle.Address1Line2);
			parameters[1].SourceColumn = ColumnNames.Address1Line2;
			parameters[1].SourceVersion = DataRowVersion.Current;
			
			parameters[2] = cmd.Parameters.Add(ParametersOracle.Address1Line3);
			parameters[2].SourceColumn = ColumnNames.Address1Line3;
			parameters[2].SourceVersion = DataRowVersion.Current;
			
			parameters[3] = cmd.Parameters.Add(ParametersOracle.Address1Line4);
			parameters[3].SourceColumn = ColumnNames.Address1Line4;
			parameters[3].SourceVersion = DataRowVersion.Current;
			
			// Index 4 is placeholder :5, which is the BOR_ADDR21 column. The Address21Line1 names
			// are used here exactly as they are declared.
			parameters[4] = cmd.Parameters.Add(ParametersOracle.Address21Line1);
			parameters[4].SourceColumn = ColumnNames.Address21Line1;
			parameters[4].SourceVersion = DataRowVersion.Current;
			
			parameters[5] = cmd.Parameters.Add(ParametersOracle.Address2Line2);
			parameters[5].SourceColumn = ColumnNames.Address2Line2;
			parameters[5].SourceVersion = DataRowVersion.Current;
			
			parameters[6] = cmd.Parameters.Add(ParametersOracle.Address2Line3);
			parameters[6].SourceColumn = ColumnNames.Address2Line3;
			parameters[6].SourceVersion = DataRowVersion.Current;
			
			parameters[7] = cmd.Parameters.Add(ParametersOracle.Address2Line4);
			parameters[7].SourceColumn = ColumnNames.Address2Line4;
			parameters[7].SourceVersion = DataRowVersion.Current;
			
			parameters[8] = cmd.Parameters.Add(ParametersOracle.Address3Line1);
			parameters[8].SourceColumn = ColumnNames.Address3Line1;
			parameters[8].SourceVersion = DataRowVersion.Current;
			
			parameters[9] = cmd.Parameters.Add(ParametersOracle.Address3Line2);
			parameters[9].SourceColumn = ColumnNames.Address3Line2;
			parameters[9].SourceVersion = DataRowVersion.Current;
			
			parameters[10] = cmd.Parameters.Add(ParametersOracle.Address3Line3);
			parameters[10].SourceColumn = ColumnNames.Address3Line3;
			parameters[10].SourceVersion = DataRowVersion.Current;
			
			parameters[11] = cmd.Parameters.Add(ParametersOracle.Address3Line4);
			parameters[11].SourceColumn = ColumnNames.Address3Line4;
			parameters[11].SourceVersion = DataRowVersion.Current;
			
			parameters[12] = cmd.Parameters.Add(ParametersOracle.AreaCode);
			parameters[12].SourceColumn = ColumnNames.AreaCode;
			parameters[12].SourceVersion = DataRowVersion.Current;
			
			// BorrowerBarcode, ChangeType and DateModified also appear in the SET list, bound to
			// Current. The key columns themselves can therefore be rewritten by this update.
			parameters[13] = cmd.Parameters.Add(ParametersOracle.BorrowerBarcode);
			parameters[13].SourceColumn = ColumnNames.BorrowerBarcode;
			parameters[13].SourceVersion = DataRowVersion.Current;
			
			parameters[14] = cmd.Parameters.Add(ParametersOracle.ChangeType);
			parameters[14].SourceColumn = ColumnNames.ChangeType;
			parameters[14].SourceVersion = DataRowVersion.Current;
			
			parameters[15] = cmd.Parameters.Add(ParametersOracle.ClassCode);
			parameters[15].SourceColumn = ColumnNames.ClassCode;
			parameters[15].SourceVersion = DataRowVersion.Current;
			
			parameters[16] = cmd.Parameters.Add(ParametersOracle.Complete);
			parameters[16].SourceColumn = ColumnNames.Complete;
			parameters[16].SourceVersion = DataRowVersion.Current;
			
			// DateModified is written from its current value here, at index 17 (:18). It is bound
			// again at index 56 (:57) from its original value to locate the row.
			parameters[17] = cmd.Parameters.Add(ParametersOracle.DateModified);
			parameters[17].SourceColumn = ColumnNames.DateModified;
			parameters[17].SourceVersion = DataRowVersion.Current;
			
			parameters[18] = cmd.Parameters.Add(ParametersOracle.DateOfBirth);
			parameters[18].SourceColumn = ColumnNames.DateOfBirth;
			parameters[18].SourceVersion = DataRowVersion.Current;
			
			parameters[19] = cmd.Parameters.Add(ParametersOracle.DPBarcode1);
			parameters[19].SourceColumn = ColumnNames.DPBarcode1;
			parameters[19].SourceVersion = DataRowVersion.Current;
			
			parameters[20] = cmd.Parameters.Add(ParametersOracle.DPBarcode2);
			parameters[20].SourceColumn = ColumnNames.DPBarcode2;
			parameters[20].SourceVersion = DataRowVersion.Current;
			
			parameters[21] = cmd.Parameters.Add(ParametersOracle.DPBarcode3);
			parameters[21].SourceColumn = ColumnNames.DPBarcode3;
			parameters[21].SourceVersion = DataRowVersion.Current;
			
			parameters[22] = cmd.Parameters.Add(ParametersOracle.Email);
			parameters[22].SourceColumn = ColumnNames.Email;
			parameters[22].SourceVersion = DataRowVersion.Current;
			
			parameters[23] = cmd.Parameters.Add(ParametersOracle.Given);
			parameters[23].SourceColumn = ColumnNames.Given;
			parameters[23].SourceVersion = DataRowVersion.Current;
			
			parameters[24] = cmd.Parameters.Add(ParametersOracle.BorrowerGroupCode);
			parameters[24].SourceColumn = ColumnNames.BorrowerGroupCode;
			parameters[24].SourceVersion = DataRowVersion.Current;
			
			parameters[25] = cmd.Parameters.Add(ParametersOracle.Initials);
			parameters[25].SourceColumn = ColumnNames.Initials;
			parameters[25].SourceVersion = DataRowVersion.Current;
			
			parameters[26] = cmd.Parameters.Add(ParametersOracle.LocationCode);
			parameters[26].SourceColumn = ColumnNames.LocationCode;
			parameters[26].SourceVersion = DataRowVersion.Current;
			
			parameters[27] = cmd.Parameters.Add(ParametersOracle.UseMobileForNotices);
			parameters[27].SourceColumn = ColumnNames.UseMobileForNotices;
			parameters[27].SourceVersion = DataRowVersion.Current;
			
			parameters[28] = cmd.Parameters.Add(ParametersOracle.MobileTelephone);
			parameters[28].SourceColumn = ColumnNames.MobileTelephone;
			parameters[28].SourceVersion = DataRowVersion.Current;
			
			parameters[29] = cmd.Parameters.Add(ParametersOracle.OpacId);
			parameters[29].SourceColumn = ColumnNames.OpacId;
			parameters[29].SourceVersion = DataRowVersion.Current;
			
			parameters[30] = cmd.Parameters.Add(ParametersOracle.Postcode1);
			parameters[30].SourceColumn = ColumnNames.Postcode1;
			parameters[30].SourceVersion = DataRowVersion.Current;
			
			parameters[31] = cmd.Parameters.Add(ParametersOracle.Postcode2);
			parameters[31].SourceColumn = ColumnNames.Postcode2;
			parameters[31].SourceVersion = DataRowVersion.Current;
			
			parameters[32] = cmd.Parameters.Add(ParametersOracle.Postcode3);
			parameters[32].SourceColumn = ColumnNames.Postcode3;
			parameters[32].SourceVersion = DataRowVersion.Current;
			
			parameters[33] = cmd.Parameters.Add(ParametersOracle.PIN);
			parameters[33].SourceColumn = ColumnNames.PIN;
			parameters[33].SourceVersion = DataRowVersion.Current;
			
			parameters[34] = cmd.Parameters.Add(ParametersOracle.Reference1);
			parameters[34].SourceColumn = ColumnNames.Reference1;
			parameters[34].SourceVersion = DataRowVersion.Current;
			
			parameters[35] = cmd.Parameters.Add(ParametersOracle.Reference2);
			parameters[35].SourceColumn = ColumnNames.Reference2;
			parameters[35].SourceVersion = DataRowVersion.Current;
			
			parameters[36] = cmd.Parameters.Add(ParametersOracle.RegistrationDate);
			parameters[36].SourceColumn = ColumnNames.RegistrationDate;
			parameters[36].SourceVersion = DataRowVersion.Current;
			
			parameters[37] = cmd.Parameters.Add(ParametersOracle.Sex);
			parameters[37].SourceColumn = ColumnNames.Sex;
			parameters[37].SourceVersion = DataRowVersion.Current;
			
			parameters[38] = cmd.Parameters.Add(ParametersOracle.StartLocationCode);
			parameters[38].SourceColumn = ColumnNames.StartLocationCode;
			parameters[38].SourceVersion = DataRowVersion.Current;
			
			parameters[39] = cmd.Parameters.Add(ParametersOracle.StartMembershipDate);
			parameters[39].SourceColumn = ColumnNames.StartMembershipDate;
			parameters[39].SourceVersion = DataRowVersion.Current;
			
			parameters[40] = cmd.Parameters.Add(ParametersOracle.Status);
			parameters[40].SourceColumn = ColumnNames.Status;
			parameters[40].SourceVersion = DataRowVersion.Current;
			
			parameters[41] = cmd.Parameters.Add(ParametersOracle.Suburb1);
			parameters[41].SourceColumn = ColumnNames.Suburb1;
			parameters[41].SourceVersion = DataRowVersion.Current;
			
			parameters[42] = cmd.Parameters.Add(ParametersOracle.Suburb2);
			parameters[42].SourceColumn = ColumnNames.Suburb2;
			parameters[42].SourceVersion = DataRowVersion.Current;
			
			parameters[43] = cmd.Parameters.Add(ParametersOracle.Suburb3);
			parameters[43].SourceColumn = ColumnNames.Suburb3;
			parameters[43].SourceVersion = DataRowVersion.Current;
			
			parameters[44] = cmd.Parameters.Add(ParametersOracle.Surname);
			parameters[44].SourceColumn = ColumnNames.Surname;
			parameters[44].SourceVersion = DataRowVersion.Current;
			
			parameters[45] = cmd.Parameters.Add(ParametersOracle.Telephone1);
			parameters[45].SourceColumn = ColumnNames.Telephone1;
			parameters[45].SourceVersion = DataRowVersion.Current;
			
			parameters[46] = cmd.Parameters.Add(ParametersOracle.Telephone2);
			parameters[46].SourceColumn = ColumnNames.Telephone2;
			parameters[46].SourceVersion = DataRowVersion.Current;
			
			parameters[47] = cmd.Parameters.Add(ParametersOracle.Telephone3);
			parameters[47].SourceColumn = ColumnNames.Telephone3;
			parameters[47].SourceVersion = DataRowVersion.Current;
			
			parameters[48] = cmd.Parameters.Add(ParametersOracle.Title);
			parameters[48].SourceColumn = ColumnNames.Title;
			parameters[48].SourceVersion = DataRowVersion.Current;
			
			parameters[49] = cmd.Parameters.Add(ParametersOracle.TypeCode);
			parameters[49].SourceColumn = ColumnNames.TypeCode;
			parameters[49].SourceVersion = DataRowVersion.Current;
			
			parameters[50] = cmd.Parameters.Add(ParametersOracle.UseEmailForNotices);
			parameters[50].SourceColumn = ColumnNames.UseEmailForNotices;
			parameters[50].SourceVersion = DataRowVersion.Current;
			
			parameters[51] = cmd.Parameters.Add(ParametersOracle.WardCode);
			parameters[51].SourceColumn = ColumnNames.WardCode;
			parameters[51].SourceVersion = DataRowVersion.Current;
			
			parameters[52] = cmd.Parameters.Add(ParametersOracle.ExternalId);
			parameters[52].SourceColumn = ColumnNames.ExternalId;
			parameters[52].SourceVersion = DataRowVersion.Current;
			
			// Sequence is the last SET parameter, at index 53 (placeholder :54). The next Add
			// starts the WHERE key.
			parameters[53] = cmd.Parameters.Add(ParametersOracle.Sequence);
			parameters[53].SourceColumn = ColumnNames.Sequence;
			parameters[53].SourceVersion = DataRowVersion.Current;
			
			// The key is read from DataRowVersion.Original, so the row is found by the values it
			// had when loaded. For example, if the barcode was loaded as A and edited to B, :14
			// carries B and :55 carries A. The statement then sets BOR_BAR_NO to B where
			// BOR_BAR_NO is A.
			parameters[54] = cmd.Parameters.Add(ParametersOracle.BorrowerBarcode);
			parameters[54].SourceColumn = ColumnNames.BorrowerBarcode;
			parameters[54].SourceVersion = DataRowVersion.Original;
			
			// ChangeType is the second key column, bound to placeholder :56 from the original
			// value.
			parameters[55] = cmd.Parameters.Add(ParametersOracle.ChangeType);
			parameters[55].SourceColumn = ColumnNames.ChangeType;
			parameters[55].SourceVersion = DataRowVersion.Original;
			
			// DateModified is the third key column, bound to :57. An exact match on its original
			// value is part of finding the row.
			parameters[56] = cmd.Parameters.Add(ParametersOracle.DateModified);
			parameters[56].SourceColumn = ColumnNames.DateModified;
			parameters[56].SourceVersion = DataRowVersion.Original;
			
			// The returned command still needs a connection from the caller before it can run.
			return cmd;
		}

		/// <summary>
		/// Builds the DELETE for one removed row, keyed on the same three columns as the update's
		/// WHERE list. The key placeholders are renumbered :1 to :3 because this statement has no
		/// SET list ahead of them.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine("Delete From " + base.Table);
			sb.AppendLine("Where" );
			// The order here (barcode, change type, date modified) must match the order of the
			// three Add calls below.
			sb.AppendLine("BOR_BAR_NO = :1 and" );
			sb.AppendLine("BOR_CHANGE_TYPE = :2 and" );
			sb.AppendLine("BOR_DATE_MODIFIED = :3" );
			
			cmd.CommandText = sb.ToString();
			
			// There is one slot for each key placeholder.
			OracleParameter[] parameters = new OracleParameter[3];
			
			parameters[0] = cmd.Parameters.Add(ParametersOracle.BorrowerBarcode);
			parameters[0].SourceColumn = ColumnNames.BorrowerBarcode;
			// The key is read from the Original version. In ADO.NET a DataRow marked Deleted has
			// no Current version, and reading its Current value throws. Original is the only
			// version available when the delete runs.
			parameters[0].SourceVersion = DataRowVersion.Original;
			
			parameters[1] = cmd.Parameters.Add(ParametersOracle.ChangeType);
			parameters[1].SourceColumn = ColumnNames.ChangeType;
			parameters[1].SourceVersion = DataRowVersion.Original;
			
			parameters[2] = cmd.Parameters.Add(ParametersOracle.DateModified);
			parameters[2].SourceColumn = ColumnNames.DateModified;
			parameters[2].SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}
		#endregion
		
		
		
		#region WhereClause
		
		public partial class WhereClause
		{
			/// <summary>
			/// The constructor stores the entity the filter is built for. No column parameter is
			/// created until its property is first read.
			/// </summary>
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;           
			}
				
			/// <summary>
			/// This is the entity passed to the constructor, kept for the lifetime of this
			/// WhereClause.
			/// </summary>
			private DataEntity entity;

			/// <summary>
			/// There is one cache field per column, and each stays null until its property getter
			/// fills it. The Address and AreaCode/BorrowerBarcode fields are declared next to their
			/// properties further down.
			/// </summary>
			private WhereParameter changeType;
			private WhereParameter classCode;
			private WhereParameter complete;
			private WhereParameter dateModified;
			private WhereParameter dateOfBirth;
			private WhereParameter dPBarcode1;
			private WhereParameter dPBarcode2;
			private WhereParameter dPBarcode3;
			private WhereParameter email;
			private WhereParameter given;
			private WhereParameter borrowerGroupCode;
			private WhereParameter initials;
			private WhereParameter locationCode;
			private WhereParameter useMobileForNotices;
			private WhereParameter mobileTelephone;
			private WhereParameter opacId;
			private WhereParameter postcode1;
			private WhereParameter postcode2;
			private WhereParameter postcode3;
			private WhereParameter pIN;
			private WhereParameter reference1;
			private WhereParameter reference2;
			private WhereParameter registrationDate;
			private WhereParameter sex;
			private WhereParameter startLocationCode;
			private WhereParameter startMembershipDate;
			private WhereParameter status;
			private WhereParameter suburb1;
			private WhereParameter suburb2;
			private WhereParameter suburb3;
			private WhereParameter surname;
			private WhereParameter telephone1;
			private WhereParameter telephone2;
			private WhereParameter telephone3;
			private WhereParameter title;
			private WhereParameter typeCode;
			private WhereParameter useEmailForNotices;
			private WhereParameter wardCode;
			private WhereParameter externalId;
			private WhereParameter sequence;
			/// <summary>
			/// This field backs the TearOff source that every getter below copies its
			/// WhereParameter from.
			/// </summary>
			private WhereParameterTearOff tearOff;

			private WhereParameter address1Line1;
			/// <summary>
			/// Each getter uses the same lazy pattern. The first read copies the column's
			/// WhereParameter from TearOff into the field, and later reads return that cached
			/// object. Settings made on the returned parameter therefore persist across reads on
			/// the same WhereClause.
			/// </summary>
			public WhereParameter Address1Line1
			{
				get
				{ 
					// Nothing in this class resets the field to null. After the first read,
					// TearOff is no longer consulted for this column.
					if(address1Line1 == null)
					{
						address1Line1 = TearOff.Address1Line1;
					}
					return this.address1Line1;
				}
			}
			private WhereParameter address1Line2;
			public WhereParameter Address1Line2
			{
				get
				{ 
					if(address1Line2 == null)
					{
						address1Line2 = TearOff.Address1Line2;
					}
					return this.address1Line2;
				}
			}
			private WhereParameter address1Line3;
			public WhereParameter Address1Line3
			{
				get
				{ 
					if(address1Line3 == null)
					{
						address1Line3 = TearOff.Address1Line3;
					}
					return this.address1Line3;
				}
			}
			private WhereParameter address1Line4;
			public WhereParameter Address1Line4
			{
				get
				{ 
					if(address1Line4 == null)
					{
						address1Line4 = TearOff.Address1Line4;
					}
					return this.address1Line4;
				}
			}
			/// <summary>
			/// This is the filter for the BOR_ADDR21 column. It follows the same Address21Line1
			/// naming as parameter index 4 in the update command.
			/// </summary>
			private WhereParameter address21Line1;
			public WhereParameter Address21Line1
			{
				get
				{ 
					if(address21Line1 == null)
					{
						address21Line1 = TearOff.Address21Line1;
					}
					return this.address21Line1;
				}
			}
			private WhereParameter address2Line2;
			public WhereParameter Address2Line2
			{
				get
				{ 
					if(address2Line2 == null)
					{
						address2Line2 = TearOff.Address2Line2;
					}
					return this.address2Line2;
				}
			}
			private WhereParameter address2Line3;
			public WhereParameter Address2Line3
			{
				get
				{ 
					if(address2Line3 == null)
					{
						address2Line3 = TearOff.Address2Line3;
					}
					return this.address2Line3;
				}
			}
			private WhereParameter address2Line4;
			public WhereParameter Address2Line4
			{
				get
				{ 
					if(address2Line4 == null)
					{
						address2Line4 = TearOff.Address2Line4;
					}
					return this.address2Line4;
				}
			}
			private WhereParameter address3Line1;
			public WhereParameter Address3Line1
			{
				get
				{ 
					if(address3Line1 == null)
					{
						address3Line1 = TearOff.Address3Line1;
					}
					return this.address3Line1;
				}
			}
			private WhereParameter address3Line2;
			public WhereParameter Address3Line2
			{
				get
				{ 
					if(address3Line2 == null)
					{
						address3Line2 = TearOff.Address3Line2;
					}
					return this.address3Line2;
				}
			}
			private WhereParameter address3Line3;
			public WhereParameter Address3Line3
			{
				get
				{ 
					if(address3Line3 == null)
					{
						address3Line3 = TearOff.Address3Line3;
					}
					return this.address3Line3;
				}
			}
			private WhereParameter address3Line4;
			public WhereParameter Address3Line4
			{
				get
				{ 
					if(address3Line4 == null)
					{
						address3Line4 = TearOff.Address3Line4;
					}
					return this.address3Line4;
				}
			}
			/// <summary>
			/// This is the filter for BOR_AREA_CD. Like the others, it is fetched from TearOff once
			/// and then reused.
			/// </summary>
			private WhereParameter areaCode;
			public WhereParameter AreaCode
			{
				get
				{ 
					if(areaCode == null)
					{
						areaCode = TearOff.AreaCode;
					}
					return this.areaCode;
				}
			}
			/// <summary>
			/// This is the filter for BOR_BAR_NO, one of the three columns the update and delete
			/// commands use to locate a row.
			/// </summary>
			private WhereParameter borrowerBarcode;
			public WhereParameter BorrowerBarcode
			{
				get
				{ 
					if(borrowerBarcode == null)
					{
						// The value is taken from TearOff.BorrowerBarcode on first access only.
						// Repeated reads of BorrowerBarcode return this same instance.
						borrowerBarcode = TearOff.BorrowerBarcode;
					}
					return this.borrowerBarcode;
				}
			}
		}
		
		#endregion

	}
}
