/*
 * Maps the STK_REVIEWS table onto a data entity. Typed properties read and write row values by
 * database column name. OLE DB and Oracle commands give the base class positional insert, update
 * and delete statements keyed on SR_ID. Where, Aggregate and Having each create a clause object on
 * first read; its properties cache parameters taken from a tear-off, and each tear-off read
 * registers a new parameter on the entity's Query. FlushData drops all three clauses before the
 * base flush, and SetCodeColumns renames DataTable columns to friendly names before any code
 * description columns are added.
 */
namespace Talratix.Data
{
	/// <summary>
	/// Abstract, so only a derived class is ever instantiated, and the settings made in this
	/// constructor apply to every such instance.
	/// </summary>
	public abstract class _StockitemReviews : Talratix.Data.Core.DataEntity
	{
		public _StockitemReviews()
		{
			// The table name, unique id column and systab settings set here are read by the base
			// class, so the commands below depend on them being set before any query.
			this.Table = "STK_REVIEWS";
			this.IsView = false;
			// LIB is also the database that GetTable and GetTableAndCodeValues report, as text,
			// for the table they build.
			this.DatabaseValue = TalratixDatabase.LIB;
			// With CodeColumns false, GetCodeColumn and GetCodeColumnData return empty results and
			// SetCodeColumns stops after renaming columns.
			this.CodeColumns = false;
			// SR_ID is also the only column in the WHERE clauses of the update and delete commands
			// for both providers.
			this.UniqueIdColumn = "SR_ID";
			this.SystabTable = "SR_SYSTAB";
			this.SystabColumn = "SR_ID";
		}

		/// <summary>
		/// Each property goes through the base class helpers keyed by the column name from
		/// ColumnNames, so the DataTable column must still carry its database name for these to
		/// find it.
		/// </summary>
		public string BorrowerBarcode
		{
			get		{ return this.GetString( ColumnNames.BorrowerBarcode ); }
			set		{ this.SetString( ColumnNames.BorrowerBarcode, value ); }
		}

		/// <summary>
		/// Nullable like the other numeric properties, matching the 32-bit integer parameter types
		/// used for SR_CAT_NO under both providers.
		/// </summary>
		public int? CatalogueId
		{
			get		{ return this.GetInt( ColumnNames.CatalogueId ); }
			set		{ this.SetInt( ColumnNames.CatalogueId, value ); }
		}

		/// <summary>
		/// Id maps to SR_ID, the unique id column set in the constructor and the key that the
		/// update and delete commands match on.
		/// </summary>
		public int? Id
		{
			get		{ return this.GetInt( ColumnNames.Id ); }
			set		{ this.SetInt( ColumnNames.Id, value ); }
		}

		/// <summary>
		/// ItemRating and ReviewRating are separate integer columns, each with its own parameter,
		/// condition and aggregate entry.
		/// </summary>
		public int? ItemRating
		{
			get		{ return this.GetInt( ColumnNames.ItemRating ); }
			set		{ this.SetInt( ColumnNames.ItemRating, value ); }
		}

		/// <summary>
		/// Review has no size set on either provider's parameter, unlike BorrowerBarcode, which is
		/// limited to 25.
		/// </summary>
		public string Review
		{
			get		{ return this.GetString( ColumnNames.Review ); }
			set		{ this.SetString( ColumnNames.Review, value ); }
		}

		/// <summary>
		/// Held as a string, although both parameter definitions give this column a width of one
		/// character.
		/// </summary>
		public string ReviewApproved
		{
			get		{ return this.GetString( ColumnNames.ReviewApproved ); }
			set		{ this.SetString( ColumnNames.ReviewApproved, value ); }
		}

		/// <summary>
		/// Sent as DBTimeStamp under OLE DB and as Date under Oracle, both from the same nullable
		/// DateTime.
		/// </summary>
		public System.DateTime? ReviewDate
		{
			get		{ return this.GetDateTime( ColumnNames.ReviewDate ); }
			set		{ this.SetDateTime( ColumnNames.ReviewDate, value ); }
		}

		public int? ReviewRating
		{
			get		{ return this.GetInt( ColumnNames.ReviewRating ); }
			set		{ this.SetInt( ColumnNames.ReviewRating, value ); }
		}

		/// <summary>
		/// Null until Where is first read, and reset to null by FlushData.
		/// </summary>
		private _StockitemReviews.WhereClause whereClause;
		/// <summary>
		/// Creating the clause once means every read between flushes returns the same object, whose
		/// per-column caches then hold one parameter per column.
		/// </summary>
		public _StockitemReviews.WhereClause Where
		{
			get
			{
				if( whereClause == null )
				{
					whereClause = new _StockitemReviews.WhereClause(this);
				}
				return whereClause;
			}
		}

		/// <summary>
		/// Null until Aggregate is first read, and reset to null by FlushData.
		/// </summary>
		private _StockitemReviews.AggregateClause aggregateClause;
		/// <summary>
		/// Built on first use like Where, so repeated reads of the same aggregate column reuse one
		/// registered parameter until the next flush.
		/// </summary>
		public _StockitemReviews.AggregateClause Aggregate
		{
			get
			{
				if(	aggregateClause == null )
				{
					aggregateClause = new _StockitemReviews.AggregateClause(this);
				}
				return aggregateClause;
			}
		}

		/// <summary>
		/// Null until Having is first read, and reset to null by FlushData.
		/// </summary>
		private _StockitemReviews.HavingClause havingClause;
		/// <summary>
		/// Same lazy pattern as Where and Aggregate; the clause holds this entity so its tear-off
		/// can reach the shared Query.
		/// </summary>
		public _StockitemReviews.HavingClause Having
		{
			get
			{
				if(	havingClause == null )
				{
					havingClause = new _StockitemReviews.HavingClause(this);
				}
				return havingClause;
			}
		}

		override public void FlushData()
		{
			// Clearing the clause objects discards their cached parameters, which would otherwise
			// point at the query state being flushed by the base class.
			this.whereClause	= null;
			this.aggregateClause = null;
			this.havingClause	= null;
			// The base call comes after the clears, and the next read of Where, Aggregate or
			// Having then builds a new clause from scratch.
			base.FlushData();
		}

		public string GetColumnFriendlyName( string colName )
		{
			// Looks up the friendly name by database column name, e.g. "SR_REVIEW_DATE" gives
			// "ReviewDate"; an unknown name gives an empty string so callers can leave the column
			// as it is.
			System.Reflection.PropertyInfo friendlyNamesPropInfo = typeof( _StockitemReviews.ColumnDBNames ).GetProperty( colName );
			// Type.GetProperty matches case-sensitively by default, so "sr_review" finds nothing
			// and the caller gets an empty string.
			if( friendlyNamesPropInfo == null )
			{
				return string.Empty;
			}
			
			// The ColumnDBNames properties are static, so no target object and no index arguments
			// are passed.
			return (string)friendlyNamesPropInfo.GetValue( null, null );
		}

		public string GetColumnDBName( string colName )
		{
			// Maps a friendly name to its database column, e.g. "ItemRating" gives
			// "SR_ITEM_RATING", and gives an empty string when no property has that name.
			System.Reflection.PropertyInfo dbNamesPropInfo = typeof( _StockitemReviews.ColumnNames ).GetProperty( colName );
			// As with the reverse lookup, the match is case-sensitive, so "itemrating" gives an
			// empty string.
			if( dbNamesPropInfo == null )
			{
				return string.Empty;
			}
			
			// ColumnNames properties are static, so the getter is invoked with no instance.
			return (string)dbNamesPropInfo.GetValue( null, null );
		}

		/// <summary>
		/// Always returns a dictionary, never null, so callers can read Count straight away; the
		/// colName passed in is a friendly name such as "ReviewApproved".
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetCodeColumn( string colName )
		{
			System.Collections.Generic.Dictionary<string, string> returnColumn = new System.Collections.Generic.Dictionary<string, string>();
			
			// The constructor sets CodeColumns to false, so this entity returns an empty
			// dictionary unless a caller or subclass turns it on.
			if( this.CodeColumns )
			{
				// The lookup uses the friendly name, which is the same name GetTable takes from
				// the Parameters properties.
				System.Reflection.PropertyInfo codesPropInfo = typeof( _StockitemReviews._StockitemReviewsCodes ).GetProperty( colName );
				if( codesPropInfo != null )
				{
					returnColumn = (System.Collections.Generic.Dictionary<string, string>)codesPropInfo.GetValue( null, null );
				}	
			}
			
			return returnColumn;
		}

		/// <summary>
		/// Builds the same columns as GetTableAndCodeValues but gives each one an empty CodeValues,
		/// so it needs no connection strings and reads no database.
		/// </summary>
		public Talratix.Data.Core.Table GetTable()
		{
			System.Collections.Generic.List<Talratix.Data.Core.Column> columns = new System.Collections.Generic.List<Talratix.Data.Core.Column>();
			// Columns are built from the Parameters class, so a column without a parameter
			// definition does not appear in the table metadata.
			System.Reflection.PropertyInfo[] properties = typeof( _StockitemReviews.Parameters ).GetProperties( );
			
			// With no Parameters properties the loop is skipped and a table with an empty column
			// list is still returned.
			if( properties.Length > 0 )
			{
				for( int i = 0; i < properties.Length; i++ )
				{
					// The Parameters property names match the ColumnNames property names, which is
					// what lets the next line resolve each one to a database column.
					string colName = properties[i].Name;
					// The second argument to Column is the property name and the first is its
					// database name, so here dbName holds the database column name.
					string dbName = this.GetColumnDBName( colName );
					
					// Each property getter builds a new parameter, so reading its size and type
					// here never changes the ones used by the commands.
					System.Data.OleDb.OleDbParameter paramater = ( System.Data.OleDb.OleDbParameter )properties[i].GetValue( null, null );
					// DbType gives the general System.Data type name, e.g. "String" for VarWChar
					// and "Int32" for Integer, rather than the OLE DB type name.
					string dataType = paramater.DbType.ToString();
					// Size is 25 for the barcode, 1 for the approval flag and 0 for every
					// parameter built without a size.
					int size = paramater.Size;
					// No Parameters getter sets Precision or Scale, so both stay 0 for every
					// column here.
					int precision = paramater.Precision;
					int scale = paramater.Scale;
					// With CodeColumns false this is always an empty dictionary for this entity.
					System.Collections.Generic.Dictionary<string, string> codes = this.GetCodeColumn( colName );
					Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();

					Talratix.Data.Core.Column column = new Talratix.Data.Core.Column(dbName, colName, dataType, size, precision, scale, codes, codeValues);
					columns.Add( column );
				}
			}

			// The table carries the friendly name "StockitemReviews", the database table name and
			// the LIB database as text, with the column list built above.
			Talratix.Data.Core.Table stockitemReviews = new Talratix.Data.Core.Table( "StockitemReviews", "STK_REVIEWS", TalratixDatabase.LIB.ToString(), false, columns );
			
			return stockitemReviews;
		}

		/// <summary>
		/// Differs from GetTable only in filling each column's CodeValues through
		/// GetCodeColumnData, using the four connection strings passed in.
		/// </summary>
		public Talratix.Data.Core.Table GetTableAndCodeValues( string connectionStringCAT
															, string connectionStringLIB
															, string connectionStringLOCAL
															, string connectionStringSTATS )
		{
			System.Collections.Generic.List<Talratix.Data.Core.Column> columns = new System.Collections.Generic.List<Talratix.Data.Core.Column>();
			System.Reflection.PropertyInfo[] properties = typeof( _StockitemReviews.Parameters ).GetProperties( );
			
			if( properties.Length > 0 )
			{
				for( int i = 0; i < properties.Length; i++ )
				{
					string colName = properties[i].Name;
					string dbName = this.GetColumnDBName( colName );
					
					System.Data.OleDb.OleDbParameter paramater = ( System.Data.OleDb.OleDbParameter )properties[i].GetValue( null, null );
					string dataType = paramater.DbType.ToString();
					int size = paramater.Size;
					int precision = paramater.Precision;
					int scale = paramater.Scale;
					System.Collections.Generic.Dictionary<string, string> codes = this.GetCodeColumn( colName );
					// GetCodeColumnData returns an empty CodeValues at once when codes is empty,
					// so columns without codes cost no database work.
					Talratix.Data.Core.CodeValues codeValues = this.GetCodeColumnData( colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS );

					Talratix.Data.Core.Column column = new Talratix.Data.Core.Column(dbName, colName, dataType, size, precision, scale, codes, codeValues);
					columns.Add( column );
				}
			}

			// Same table header as GetTable, so the two methods differ only in the code values
			// inside each column.
			Talratix.Data.Core.Table stockitemReviews = new Talratix.Data.Core.Table( "StockitemReviews", "STK_REVIEWS", TalratixDatabase.LIB.ToString(), false, columns );
			
			return stockitemReviews;
		}

		public Talratix.Data.Core.CodeValues GetCodeColumnData( string colName
															, System.Collections.Generic.Dictionary<string, string> codes
															, string connectionStringCAT
															, string connectionStringLIB
															, string connectionStringLOCAL
															, string connectionStringSTATS )
		{
			// Returned empty whenever the guard below fails or the column's loaded map has no
			// entries.
			Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();
			
			// Reflection is only worth doing when codes exist; with CodeColumns false or an empty
			// code map this returns an empty CodeValues without touching the database.
			if( this.CodeColumns && codes.Count > 0 )
			{
				System.Type type = typeof( _StockitemReviews );
				// The nested type is found by its name as a string, so renaming
				// _StockitemReviewsCodeValues without this string would leave typeX null.
				System.Type typeX = type.GetNestedType( "_StockitemReviewsCodeValues" );
				object[] parameters = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
				// The four string types select the four-argument constructor rather than the
				// parameterless one.
				System.Type[] paramTypes = new System.Type[] { typeof( string ), typeof( string ), typeof( string ), typeof( string ) };
				// The nested CodeValues type is created with the four connection strings so its
				// properties can load code descriptions from the matching databases.
				var instanceX = typeX.GetConstructor( paramTypes ).Invoke( parameters );

				System.Reflection.PropertyInfo codeValuesInfo = typeof( _StockitemReviews._StockitemReviewsCodeValues ).GetProperty( colName );
				// GetProperty returns null for a column without a code-values property, so this
				// relies on every column that has codes also having a property of the same name.
				System.Collections.Generic.Dictionary<object, object> colCodeValues = (System.Collections.Generic.Dictionary<object, object>)codeValuesInfo.GetValue( instanceX, null );
				
				// Only a non-empty map is added, so a column with codes but no loaded descriptions
				// still gets an empty CodeValues.
				if( colCodeValues.Count > 0 )
				{
					codeValues.Add( colName, colCodeValues );
				}
			}
			
			return codeValues;
		}

		/// <summary>
		/// Renames the loaded DataTable columns to friendly names and, when CodeColumns and
		/// addCodes are both true, adds a string "Desc" column for each real code column filled
		/// with each row's description; the DataTable row count is returned either way.
		/// </summary>
		public int SetCodeColumns( bool addCodes
									, string connectionStringCAT
									, string connectionStringLIB
									, string connectionStringLOCAL
									, string connectionStringSTATS
									, Talratix.Data.Core.Table seletedTable )
		{
			string friendlyName = string.Empty;
			
			// Renaming must happen before the code pass below, since that pass finds columns and
			// builds "Desc" names from the friendly names.
			for( int i = 0; i < this.DataTable.Columns.Count; i++ )
			{
				// A column with no ColumnDBNames property, such as an alias or a computed column,
				// gets an empty string and keeps its name.
				friendlyName = this.GetColumnFriendlyName( this.DataTable.Columns[i].ColumnName );
				if( !string.IsNullOrEmpty( friendlyName ) )
				{
					// The rename changes the DataTable itself; a later call sees friendly names,
					// gets empty strings for them and leaves them as they are.
					this.DataTable.Columns[i].ColumnName = friendlyName;
				}
			}
			
			// With CodeColumns false, as the constructor sets it, nothing past the renaming runs
			// and addCodes and the connection strings are ignored.
			if( this.CodeColumns )
			{
				if( addCodes )
				{
					// A caller can pass an already-built table to avoid loading the code values
					// from the databases again for each call.
					if( seletedTable == null )
					{
						// Loading here passes all four connection strings, and the built table is
						// used only within this call.
						seletedTable = this.GetTableAndCodeValues( connectionStringCAT
																	, connectionStringLIB
																	, connectionStringLOCAL
																	, connectionStringSTATS );
					}
						
					// Each entry pairs a new Desc column name with the code map its values are
					// read from, e.g. "ReviewApprovedDesc" with the codes of ReviewApproved.
					System.Collections.Generic.List<Talratix.Data.Core.CodeValues> codeValuesColumnList = new System.Collections.Generic.List<Talratix.Data.Core.CodeValues>();
					
					for( int i = 0; i < seletedTable.Columns.Count; i++ )
					{
						Talratix.Data.Core.Column col = seletedTable.Columns[i];
						// The lookup uses the friendly name because the first loop of this method
						// has already renamed the DataTable columns from database names to
						// friendly names.
						if( col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains( seletedTable.Columns[i].FriendlyName ) )
						{
							bool isCodeColumn = false;
							
							foreach( System.Collections.Generic.KeyValuePair<string, string> code in col.CodeValues.Codes )
							{
								// A code list whose every key equals its value adds nothing
								// readable, so a description column is only added when at least
								// one code differs from its text.
								if( !code.Key.Equals( code.Value ) )
								{
									isCodeColumn = true;
									break;
								}
							}
							
							if( isCodeColumn )
							{
								// The added column is always a string, whatever the type of the
								// source column it describes.
								System.Data.DataColumn dataColumn = new System.Data.DataColumn( col.FriendlyName + "Desc", System.Type.GetType( "System.String" ) );
								// DataColumnCollection.Add throws when a column of that name is
								// already present, so this pass runs once per loaded DataTable.
								this.DataTable.Columns.Add( dataColumn );
	
								Talratix.Data.Core.CodeValues cv = new Talratix.Data.Core.CodeValues();
								// The map is stored under the Desc name so the row pass can find
								// it by the column name it is looking at.
								cv.Add( col.FriendlyName + "Desc", col.CodeValues.Codes );
								codeValuesColumnList.Add( cv );
							}
						}
					}
					
					// Rows are only walked when at least one description column was added, so a
					// table with no real code columns is left untouched after renaming.
					if( codeValuesColumnList.Count > 0 )
					{
						System.Predicate<Talratix.Data.Core.CodeValues> codeValuesPredicate = null;
						
						string colNameOrig = string.Empty;
						string colDesc = string.Empty;
						string valueCode = string.Empty;

						// Every column of every row is checked, so the work grows with rows times
						// columns, and the Desc columns added above are already part of the column
						// count.
						for( int row = 0; row < this.DataTable.Rows.Count; row++ )
						{
							System.Data.DataRow currentRow = this.DataTable.Rows[row];
							
							for( int col = 0; col < this.DataTable.Columns.Count; col++ )
							{
								// colDesc is written before the predicate is used, which is what
								// the captured variable in the delegate below relies on.
								colDesc = this.DataTable.Columns[col].ColumnName;
								// Any column whose name ends in "Desc" is treated as a description
								// column, including one that was not added here; only a match in
								// codeValuesColumnList makes it get filled.
								if( colDesc.EndsWith( "Desc" ) == true )
								{
									if( codeValuesPredicate == null )
									{
										// The delegate captures colDesc by reference, so one
										// predicate built on first use still compares against
										// whichever column name colDesc holds when Find runs.
										codeValuesPredicate = delegate( Talratix.Data.Core.CodeValues c )
															{
																// Both names are upper-cased, so
																// "reviewapproveddesc" and "ReviewApprovedDesc"
																// still match.
																return c.CodeColumn.ToUpper().Equals( colDesc.ToUpper() );
															};
									}
							
									// Find gives null for a Desc column that was not added by this
									// call, and that cell is left as it was.
									Talratix.Data.Core.CodeValues cValValue = codeValuesColumnList.Find( codeValuesPredicate );
									if( cValValue != null )
									{
										// Strips the four-character "Desc" suffix to recover the
										// source column, e.g. "ReviewApprovedDesc" gives
										// "ReviewApproved".
										colNameOrig = colDesc.Remove( colDesc.Length - "Desc".Length );
										try 
										{
											// The cast throws for a DBNull value or a non-string
											// column, and the indexer throws for a code with no
											// entry; either way the catch falls back to copying
											// the raw value into the description column.
											valueCode = ( string )currentRow[colNameOrig];
											
											currentRow[colDesc] = cValValue.Codes[valueCode];
										}
										catch
										{
											// This fallback keeps the row usable when a code has
											// no description, so the Desc column then holds the
											// stored code itself rather than staying empty.
											currentRow[colDesc] = currentRow[colNameOrig];
										}
									}
								}
							}
						}
					}
				}
			}
			
			// The returned count covers every row, including rows where no description could be
			// found.
			return this.DataTable.Rows.Count;
		}
		
		/// <summary>
		/// Builds an OLE DB insert of all eight columns, each bound to the Current version of its
		/// DataRow column through SourceColumn, so a data adapter fills the values row by row.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
		{
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand();
			System.Text.StringBuilder procInsert = new System.Text.StringBuilder();
			
			
			// Table comes from the constructor, so the statement targets STK_REVIEWS.
			procInsert.AppendLine( "Insert Into " + this.Table );
			// SR_ID is written from the row like any other column, so the row must already hold
			// its Id before the insert runs.
			procInsert.AppendLine( "(SR_BOR_BAR_NO, SR_CAT_NO, SR_ID, SR_ITEM_RATING, SR_REVIEW, SR_REVIEW_APPROVED, SR_REVIEW_DATE, SR_REVIEW_RATING)" );
			procInsert.AppendLine( "Values" );
			// Eight markers for eight columns; adding a column means adding a marker here and a
			// parameter below in the same position.
			procInsert.AppendLine( "(?, ?, ?, ?, ?, ?, ?, ?)" );

			command.CommandText = procInsert.ToString();
			// Reused for each added parameter so its source column and version can be set right
			// after it is added.
			System.Data.OleDb.OleDbParameter param = null;

			// The parameters are added in the same order as the column list above because OLE DB
			// ignores parameter names and matches "?" markers by position.
			param = command.Parameters.Add( Parameters.BorrowerBarcode );
			// SourceColumn names the database column, so the adapter finds the value only while
			// the DataTable column still carries that name rather than a friendly name set by
			// SetCodeColumns.
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = command.Parameters.Add( Parameters.CatalogueId );
			param.SourceColumn = ColumnNames.CatalogueId;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = command.Parameters.Add( Parameters.Id );
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = command.Parameters.Add( Parameters.ItemRating );
			param.SourceColumn = ColumnNames.ItemRating;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = command.Parameters.Add( Parameters.Review );
			param.SourceColumn = ColumnNames.Review;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = command.Parameters.Add( Parameters.ReviewApproved );
			param.SourceColumn = ColumnNames.ReviewApproved;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = command.Parameters.Add( Parameters.ReviewDate );
			param.SourceColumn = ColumnNames.ReviewDate;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = command.Parameters.Add( Parameters.ReviewRating );
			param.SourceColumn = ColumnNames.ReviewRating;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			return command;
 		}
		
		/// <summary>
		/// Sets all eight columns from current values and matches the row on SR_ID alone, so no
		/// other column is compared against what was loaded.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
		{
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand();
			System.Text.StringBuilder procUpdate = new System.Text.StringBuilder();


			procUpdate.AppendLine( "Update " + this.Table );
			procUpdate.AppendLine( "Set " );
			procUpdate.AppendLine( "SR_BOR_BAR_NO = ?," );
			procUpdate.AppendLine( "SR_CAT_NO = ?," );
			// SR_ID is rewritten from the current row value while the WHERE clause matches the
			// original value, so a changed id is written through in one statement.
			procUpdate.AppendLine( "SR_ID = ?," );
			procUpdate.AppendLine( "SR_ITEM_RATING = ?," );
			procUpdate.AppendLine( "SR_REVIEW = ?," );
			procUpdate.AppendLine( "SR_REVIEW_APPROVED = ?," );
			procUpdate.AppendLine( "SR_REVIEW_DATE = ?," );
			procUpdate.AppendLine( "SR_REVIEW_RATING = ?" );
			procUpdate.AppendLine( "Where" );
			// This marker is the ninth and last, which ties it to the final parameter added below.
			procUpdate.AppendLine( "SR_ID = ?" );
			command.CommandText = procUpdate.ToString();
			System.Data.OleDb.OleDbParameter param = null;

			// The first eight parameters follow the SET list order, so each one lines up with its
			// marker.
			param = command.Parameters.Add( Parameters.BorrowerBarcode );
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = command.Parameters.Add( Parameters.CatalogueId );
			param.SourceColumn = ColumnNames.CatalogueId;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			// This Current-version Id fills the third marker, the new value for SR_ID in the SET
			// list.
			param = command.Parameters.Add( Parameters.Id );
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = command.Parameters.Add( Parameters.ItemRating );
			param.SourceColumn = ColumnNames.ItemRating;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = command.Parameters.Add( Parameters.Review );
			param.SourceColumn = ColumnNames.Review;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = command.Parameters.Add( Parameters.ReviewApproved );
			param.SourceColumn = ColumnNames.ReviewApproved;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = command.Parameters.Add( Parameters.ReviewDate );
			param.SourceColumn = ColumnNames.ReviewDate;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = command.Parameters.Add( Parameters.ReviewRating );
			param.SourceColumn = ColumnNames.ReviewRating;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			// OLE DB binds "?" markers by position, so this ninth parameter fills the WHERE marker
			// and must stay last; it takes the Original row version so a row whose SR_ID was
			// edited is still found by its old key.
			param = command.Parameters.Add( Parameters.Id );
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Original;

			return command;
		}
		
		/// <summary>
		/// Deletes by SR_ID alone, with a single marker and a single parameter.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
		{
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand();
			System.Text.StringBuilder procDelete = new System.Text.StringBuilder();


			procDelete.AppendLine( "Delete From " + this.Table );
			procDelete.AppendLine( "Where" );
			procDelete.AppendLine( "SR_ID = ?" );
			command.CommandText = procDelete.ToString();
			System.Data.OleDb.OleDbParameter param = null;

			// Only the key is bound; no other column takes part in the delete.
			param = command.Parameters.Add( Parameters.Id );
			param.SourceColumn = ColumnNames.Id;
			// Original version makes a deleted row bind the key it was loaded with; a deleted row
			// has no current values to read.
			param.SourceVersion = System.Data.DataRowVersion.Original;

			return command;
		}
		
		/// <summary>
		/// Same statement as the OLE DB insert but with numbered ":n" placeholders and Oracle
		/// parameter types from ParametersOracle.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand command = new Oracle.ManagedDataAccess.Client.OracleCommand();
			System.Text.StringBuilder procInsert = new System.Text.StringBuilder();


			procInsert.AppendLine( "Insert Into " + this.Table );
			procInsert.AppendLine( "(SR_BOR_BAR_NO, SR_CAT_NO, SR_ID, SR_ITEM_RATING, SR_REVIEW, SR_REVIEW_APPROVED, SR_REVIEW_DATE, SR_REVIEW_RATING)" );
			procInsert.AppendLine( "Values" );
			// Placeholders :1 to :8 follow the column list, e.g. :3 is SR_ID.
			procInsert.AppendLine( "(:1, :2, :3, :4, :5, :6, :7, :8)" );

			command.CommandText = procInsert.ToString();
			// The array only holds each added parameter so its source can be set; the command's
			// own Parameters collection is what gets bound.
			Oracle.ManagedDataAccess.Client.OracleParameter[] param = new Oracle.ManagedDataAccess.Client.OracleParameter[8];

			// Each parameter fills the placeholder of the same position, so the order here must
			// match the column list in the statement.
			param[0] = command.Parameters.Add( ParametersOracle.BorrowerBarcode );
			param[0].SourceColumn = ColumnNames.BorrowerBarcode;
			param[0].SourceVersion = System.Data.DataRowVersion.Current;

			param[1] = command.Parameters.Add( ParametersOracle.CatalogueId );
			param[1].SourceColumn = ColumnNames.CatalogueId;
			param[1].SourceVersion = System.Data.DataRowVersion.Current;

			param[2] = command.Parameters.Add( ParametersOracle.Id );
			param[2].SourceColumn = ColumnNames.Id;
			param[2].SourceVersion = System.Data.DataRowVersion.Current;

			param[3] = command.Parameters.Add( ParametersOracle.ItemRating );
			param[3].SourceColumn = ColumnNames.ItemRating;
			param[3].SourceVersion = System.Data.DataRowVersion.Current;

			param[4] = command.Parameters.Add( ParametersOracle.Review );
			param[4].SourceColumn = ColumnNames.Review;
			param[4].SourceVersion = System.Data.DataRowVersion.Current;

			param[5] = command.Parameters.Add( ParametersOracle.ReviewApproved );
			param[5].SourceColumn = ColumnNames.ReviewApproved;
			param[5].SourceVersion = System.Data.DataRowVersion.Current;

			param[6] = command.Parameters.Add( ParametersOracle.ReviewDate );
			param[6].SourceColumn = ColumnNames.ReviewDate;
			param[6].SourceVersion = System.Data.DataRowVersion.Current;

			param[7] = command.Parameters.Add( ParametersOracle.ReviewRating );
			param[7].SourceColumn = ColumnNames.ReviewRating;
			param[7].SourceVersion = System.Data.DataRowVersion.Current;

			return command;
		}
		
		/// <summary>
		/// As in the OLE DB update, ":3" sets SR_ID from the current row value while ":9" matches
		/// the key it was loaded with.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand command = new Oracle.ManagedDataAccess.Client.OracleCommand();
			System.Text.StringBuilder procUpdate = new System.Text.StringBuilder();


			procUpdate.AppendLine( "Update " + this.Table );
			procUpdate.AppendLine( "Set " );
			procUpdate.AppendLine( "SR_BOR_BAR_NO = :1," );
			procUpdate.AppendLine( "SR_CAT_NO = :2," );
			procUpdate.AppendLine( "SR_ID = :3," );
			procUpdate.AppendLine( "SR_ITEM_RATING = :4," );
			procUpdate.AppendLine( "SR_REVIEW = :5," );
			procUpdate.AppendLine( "SR_REVIEW_APPROVED = :6," );
			procUpdate.AppendLine( "SR_REVIEW_DATE = :7," );
			procUpdate.AppendLine( "SR_REVIEW_RATING = :8" );
			procUpdate.AppendLine( "Where" );
			procUpdate.AppendLine( "SR_ID = :9" );
			command.CommandText = procUpdate.ToString();
			// Nine slots: eight for the SET values and one for the original key.
			Oracle.ManagedDataAccess.Client.OracleParameter[] param = new Oracle.ManagedDataAccess.Client.OracleParameter[9];

			param[0] = command.Parameters.Add( ParametersOracle.BorrowerBarcode );
			param[0].SourceColumn = ColumnNames.BorrowerBarcode;
			param[0].SourceVersion = System.Data.DataRowVersion.Current;

			param[1] = command.Parameters.Add( ParametersOracle.CatalogueId );
			param[1].SourceColumn = ColumnNames.CatalogueId;
			param[1].SourceVersion = System.Data.DataRowVersion.Current;

			param[2] = command.Parameters.Add( ParametersOracle.Id );
			param[2].SourceColumn = ColumnNames.Id;
			param[2].SourceVersion = System.Data.DataRowVersion.Current;

			param[3] = command.Parameters.Add( ParametersOracle.ItemRating );
			param[3].SourceColumn = ColumnNames.ItemRating;
			param[3].SourceVersion = System.Data.DataRowVersion.Current;

			param[4] = command.Parameters.Add( ParametersOracle.Review );
			param[4].SourceColumn = ColumnNames.Review;
			param[4].SourceVersion = System.Data.DataRowVersion.Current;

			param[5] = command.Parameters.Add( ParametersOracle.ReviewApproved );
			param[5].SourceColumn = ColumnNames.ReviewApproved;
			param[5].SourceVersion = System.Data.DataRowVersion.Current;

			param[6] = command.Parameters.Add( ParametersOracle.ReviewDate );
			param[6].SourceColumn = ColumnNames.ReviewDate;
			param[6].SourceVersion = System.Data.DataRowVersion.Current;

			param[7] = command.Parameters.Add( ParametersOracle.ReviewRating );
			param[7].SourceColumn = ColumnNames.ReviewRating;
			param[7].SourceVersion = System.Data.DataRowVersion.Current;

			// The parameter names here do not match the ":n" placeholders, so binding relies on
			// the order of addition; this entry must stay ninth to fill ":9".
			param[8] = command.Parameters.Add( ParametersOracle.Id );
			param[8].SourceColumn = ColumnNames.Id;
			param[8].SourceVersion = System.Data.DataRowVersion.Original;

			return command;
		}
		
		/// <summary>
		/// Deletes by SR_ID through the single placeholder ":1".
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand command = new Oracle.ManagedDataAccess.Client.OracleCommand();
			System.Text.StringBuilder procDelete = new System.Text.StringBuilder();


			procDelete.AppendLine( "Delete From " + this.Table );
			procDelete.AppendLine( "Where" );
			procDelete.AppendLine( "SR_ID = :1" );
			command.CommandText = procDelete.ToString();
			Oracle.ManagedDataAccess.Client.OracleParameter[] param = new Oracle.ManagedDataAccess.Client.OracleParameter[1];

			param[0] = command.Parameters.Add( ParametersOracle.Id );
			param[0].SourceColumn = ColumnNames.Id;
			// Original version, as in the OLE DB delete, so the row is matched by the key it was
			// loaded with.
			param[0].SourceVersion = System.Data.DataRowVersion.Original;

			return command;
		}
		
		/// <summary>
		/// Holds the entity whose Query receives each parameter and caches one WhereParameter per
		/// column until FlushData discards the clause.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			public Talratix.Data.Core.WhereParameter BorrowerBarcode
			{
				get
				{
					// Caching means repeated access in one query reuses the same registered
					// parameter; FlushData drops the whole clause so the next query starts clean.
					if( borrowerBarcode == null )
					{
						borrowerBarcode = TearOff.BorrowerBarcode;
					}
					return borrowerBarcode;
				}		
			}

			/// <summary>
			/// Same caching as BorrowerBarcode: the tear-off is read only on the first access, so
			/// only one condition is registered for SR_CAT_NO.
			/// </summary>
			public Talratix.Data.Core.WhereParameter CatalogueId
			{
				get
				{
					if( catalogueId == null )
					{
						catalogueId = TearOff.CatalogueId;
					}
					return catalogueId;
				}		
			}

			/// <summary>
			/// Filtering on Id registers a condition on SR_ID, the unique id column.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Id
			{
				get
				{
					if( id == null )
					{
						id = TearOff.Id;
					}
					return id;
				}		
			}

			/// <summary>
			/// Cached like the others; a second condition on the same column would need the
			/// tear-off read directly.
			/// </summary>
			public Talratix.Data.Core.WhereParameter ItemRating
			{
				get
				{
					if( itemRating == null )
					{
						itemRating = TearOff.ItemRating;
					}
					return itemRating;
				}		
			}

			public Talratix.Data.Core.WhereParameter Review
			{
				get
				{
					if( review == null )
					{
						review = TearOff.Review;
					}
					return review;
				}		
			}

			public Talratix.Data.Core.WhereParameter ReviewApproved
			{
				get
				{
					if( reviewApproved == null )
					{
						reviewApproved = TearOff.ReviewApproved;
					}
					return reviewApproved;
				}		
			}

			public Talratix.Data.Core.WhereParameter ReviewDate
			{
				get
				{
					if( reviewDate == null )
					{
						reviewDate = TearOff.ReviewDate;
					}
					return reviewDate;
				}		
			}

			public Talratix.Data.Core.WhereParameter ReviewRating
			{
				get
				{
					if( reviewRating == null )
					{
						reviewRating = TearOff.ReviewRating;
					}
					return reviewRating;
				}		
			}

			/// <summary>
			/// TearOff is public, so a caller can read its properties directly to register a
			/// further condition on a column that is already cached here.
			/// </summary>
			public _StockitemReviews.WhereClause.WhereParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _StockitemReviews.WhereClause.WhereParameterTearOff(this);
					}
					return tearOff;
				}
			}

			#region WhereParameterTearOff Class
			
			/// <summary>
			/// Each property builds a fresh WhereParameter for one column and registers it on the
			/// entity's Query before returning it.
			/// </summary>
			public class WhereParameterTearOff
			{
				/// <summary>
				/// Keeps the owning clause so each getter can reach its entity's connection string
				/// and Query.
				/// </summary>
				public WhereParameterTearOff(_StockitemReviews.WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
			
				public Talratix.Data.Core.WhereParameter BorrowerBarcode
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						// A connection string containing "CONNECT_DATA=" is taken to mean Oracle,
						// and every other string gets the OLE DB parameter type.
						if( whereClause.entity.ConnectionString.Contains( "CONNECT_DATA=" ) )
						{
							// The Oracle branch pairs the column name with an OracleParameter,
							// e.g. NVarchar2 of size 25 for the barcode.
							param = new Talratix.Data.Core.WhereParameter(_StockitemReviews.ColumnNames.BorrowerBarcode, _StockitemReviews.ParametersOracle.BorrowerBarcode);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_StockitemReviews.ColumnNames.BorrowerBarcode, _StockitemReviews.Parameters.BorrowerBarcode);
						}
						
						// Each read of a tear-off property registers a new parameter on the query,
						// so reading one twice adds two conditions; the WhereClause properties
						// cache the first one to avoid that.
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}	
				}
				
				public Talratix.Data.Core.WhereParameter CatalogueId
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						// The connection string is checked on every read, so the parameter type
						// follows whatever connection the entity holds at that moment.
						if( whereClause.entity.ConnectionString.Contains( "CONNECT_DATA=" ) )
						{
							param = new Talratix.Data.Core.WhereParameter(_StockitemReviews.ColumnNames.CatalogueId, _StockitemReviews.ParametersOracle.CatalogueId);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_StockitemReviews.ColumnNames.CatalogueId, _StockitemReviews.Parameters.CatalogueId);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}	
				}
				
				public Talratix.Data.Core.WhereParameter Id
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						// Id builds its parameter from the SR_ID definitions, Integer under OLE DB
						// and Int32 under Oracle.
						if( whereClause.entity.ConnectionString.Contains( "CONNECT_DATA=" ) )
						{
							param = new Talratix.Data.Core.WhereParameter(_StockitemReviews.ColumnNames.Id, _StockitemReviews.ParametersOracle.Id);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_StockitemReviews.ColumnNames.Id, _StockitemReviews.Parameters.Id);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}	
				}
				
				public Talratix.Data.Core.WhereParameter ItemRating
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if( whereClause.entity.ConnectionString.Contains( "CONNECT_DATA=" ) )
						{
							param = new Talratix.Data.Core.WhereParameter(_StockitemReviews.ColumnNames.ItemRating, _StockitemReviews.ParametersOracle.ItemRating);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_StockitemReviews.ColumnNames.ItemRating, _StockitemReviews.Parameters.ItemRating);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}	
				}
				
				public Talratix.Data.Core.WhereParameter Review
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if( whereClause.entity.ConnectionString.Contains( "CONNECT_DATA=" ) )
						{
							param = new Talratix.Data.Core.WhereParameter(_StockitemReviews.ColumnNames.Review, _StockitemReviews.ParametersOracle.Review);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_StockitemReviews.ColumnNames.Review, _StockitemReviews.Parameters.Review);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}	
				}
				
				public Talratix.Data.Core.WhereParameter ReviewApproved
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if( whereClause.entity.ConnectionString.Contains( "CONNECT_DATA=" ) )
						{
							param = new Talratix.Data.Core.WhereParameter(_StockitemReviews.ColumnNames.ReviewApproved, _StockitemReviews.ParametersOracle.ReviewApproved);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_StockitemReviews.ColumnNames.ReviewApproved, _StockitemReviews.Parameters.ReviewApproved);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}	
				}
				
				public Talratix.Data.Core.WhereParameter ReviewDate
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if( whereClause.entity.ConnectionString.Contains( "CONNECT_DATA=" ) )
						{
							param = new Talratix.Data.Core.WhereParameter(_StockitemReviews.ColumnNames.ReviewDate, _StockitemReviews.ParametersOracle.ReviewDate);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_StockitemReviews.ColumnNames.ReviewDate, _StockitemReviews.Parameters.ReviewDate);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}	
				}
				
				public Talratix.Data.Core.WhereParameter ReviewRating
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						
						if( whereClause.entity.ConnectionString.Contains( "CONNECT_DATA=" ) )
						{
							param = new Talratix.Data.Core.WhereParameter(_StockitemReviews.ColumnNames.ReviewRating, _StockitemReviews.ParametersOracle.ReviewRating);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_StockitemReviews.ColumnNames.ReviewRating, _StockitemReviews.Parameters.ReviewRating);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}	
				}
				
				/// <summary>
				/// whereClause.entity is private to WhereClause but reachable from here because
				/// this class is nested inside it.
				/// </summary>
				public _StockitemReviews.WhereClause whereClause;
			}
			#endregion
			
			/// <summary>
			/// The entity passed in by Where; its Query is where every parameter from this clause
			/// ends up.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			
			/// <summary>
			/// One cached parameter per column, each null until its property is first read.
			/// </summary>
			private Talratix.Data.Core.WhereParameter borrowerBarcode;
			private Talratix.Data.Core.WhereParameter catalogueId;
			private Talratix.Data.Core.WhereParameter id;
			private Talratix.Data.Core.WhereParameter itemRating;
			private Talratix.Data.Core.WhereParameter review;
			private Talratix.Data.Core.WhereParameter reviewApproved;
			private Talratix.Data.Core.WhereParameter reviewDate;
			private Talratix.Data.Core.WhereParameter reviewRating;
			
			/// <summary>
			/// Created on first read of TearOff and kept for the life of the clause.
			/// </summary>
			private WhereParameterTearOff tearOff;
		}
		
		/// <summary>
		/// Unlike the where tear-off, aggregate parameters take only a column name with no provider
		/// parameter, so no connection string check is made.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			public Talratix.Data.Core.AggregateParameter BorrowerBarcode
			{
				get
				{
					if( borrowerBarcode == null )
					{
						borrowerBarcode = TearOff.BorrowerBarcode;
					}
					return borrowerBarcode;
				}		
			}

			public Talratix.Data.Core.AggregateParameter CatalogueId
			{
				get
				{
					if( catalogueId == null )
					{
						catalogueId = TearOff.CatalogueId;
					}
					return catalogueId;
				}		
			}

			public Talratix.Data.Core.AggregateParameter Id
			{
				get
				{
					if( id == null )
					{
						id = TearOff.Id;
					}
					return id;
				}		
			}

			public Talratix.Data.Core.AggregateParameter ItemRating
			{
				get
				{
					if( itemRating == null )
					{
						itemRating = TearOff.ItemRating;
					}
					return itemRating;
				}		
			}

			public Talratix.Data.Core.AggregateParameter Review
			{
				get
				{
					if( review == null )
					{
						review = TearOff.Review;
					}
					return review;
				}		
			}

			public Talratix.Data.Core.AggregateParameter ReviewApproved
			{
				get
				{
					if( reviewApproved == null )
					{
						reviewApproved = TearOff.ReviewApproved;
					}
					return reviewApproved;
				}		
			}

			public Talratix.Data.Core.AggregateParameter ReviewDate
			{
				get
				{
					if( reviewDate == null )
					{
						reviewDate = TearOff.ReviewDate;
					}
					return reviewDate;
				}		
			}

			public Talratix.Data.Core.AggregateParameter ReviewRating
			{
				get
				{
					if( reviewRating == null )
					{
						reviewRating = TearOff.ReviewRating;
					}
					return reviewRating;
				}		
			}

			/// <summary>
			/// Public like the where tear-off, so direct reads bypass the cache and register
			/// another aggregate entry each time.
			/// </summary>
			public _StockitemReviews.AggregateClause.AggregateParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _StockitemReviews.AggregateClause.AggregateParameterTearOff(this);
					}
					return tearOff;
				}
			}

			#region AggregateParameterTearOff Class
			/// <summary>
			/// Each property builds a new AggregateParameter from the column name and adds it to
			/// the entity's Query.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(_StockitemReviews.AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
			
				public Talratix.Data.Core.AggregateParameter BorrowerBarcode
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_StockitemReviews.ColumnNames.BorrowerBarcode);
						// Registered on the same Query as where parameters, but through
						// AddAggregateParameter.
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}	
				}
				
				public Talratix.Data.Core.AggregateParameter CatalogueId
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_StockitemReviews.ColumnNames.CatalogueId);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}	
				}
				
				public Talratix.Data.Core.AggregateParameter Id
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_StockitemReviews.ColumnNames.Id);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}	
				}
				
				public Talratix.Data.Core.AggregateParameter ItemRating
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_StockitemReviews.ColumnNames.ItemRating);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}	
				}
				
				public Talratix.Data.Core.AggregateParameter Review
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_StockitemReviews.ColumnNames.Review);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}	
				}
				
				public Talratix.Data.Core.AggregateParameter ReviewApproved
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_StockitemReviews.ColumnNames.ReviewApproved);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}	
				}
				
				public Talratix.Data.Core.AggregateParameter ReviewDate
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_StockitemReviews.ColumnNames.ReviewDate);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}	
				}
				
				public Talratix.Data.Core.AggregateParameter ReviewRating
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_StockitemReviews.ColumnNames.ReviewRating);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}	
				}
				
				private _StockitemReviews.AggregateClause aggregateClause;
			}
			#endregion
			
			/// <summary>
			/// The entity passed in by Aggregate, reached by the tear-off through this private
			/// field.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			
			/// <summary>
			/// One cached aggregate parameter per column, each null until first read.
			/// </summary>
			private Talratix.Data.Core.AggregateParameter borrowerBarcode;
			private Talratix.Data.Core.AggregateParameter catalogueId;
			private Talratix.Data.Core.AggregateParameter id;
			private Talratix.Data.Core.AggregateParameter itemRating;
			private Talratix.Data.Core.AggregateParameter review;
			private Talratix.Data.Core.AggregateParameter reviewApproved;
			private Talratix.Data.Core.AggregateParameter reviewDate;
			private Talratix.Data.Core.AggregateParameter reviewRating;

			/// <summary>
			/// Created on first read of TearOff and kept until the clause itself is dropped by
			/// FlushData.
			/// </summary>
			private AggregateParameterTearOff tearOff;
		}
		
		/// <summary>
		/// Caches one HavingParameter per column, built from the column name alone as in the
		/// aggregate clause.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			public Talratix.Data.Core.HavingParameter BorrowerBarcode
			{
				get
				{
					if( borrowerBarcode == null )
					{
						borrowerBarcode = TearOff.BorrowerBarcode;
					}
					return borrowerBarcode;
				}		
			}

			public Talratix.Data.Core.HavingParameter CatalogueId
			{
				get
				{
					if( catalogueId == null )
					{
						catalogueId = TearOff.CatalogueId;
					}
					return catalogueId;
				}		
			}

			public Talratix.Data.Core.HavingParameter Id
			{
				get
				{
					if( id == null )
					{
						id = TearOff.Id;
					}
					return id;
				}		
			}

			public Talratix.Data.Core.HavingParameter ItemRating
			{
				get
				{
					if( itemRating == null )
					{
						itemRating = TearOff.ItemRating;
					}
					return itemRating;
				}		
			}

			public Talratix.Data.Core.HavingParameter Review
			{
				get
				{
					if( review == null )
					{
						review = TearOff.Review;
					}
					return review;
				}		
			}

			public Talratix.Data.Core.HavingParameter ReviewApproved
			{
				get
				{
					if( reviewApproved == null )
					{
						reviewApproved = TearOff.ReviewApproved;
					}
					return reviewApproved;
				}		
			}

			public Talratix.Data.Core.HavingParameter ReviewDate
			{
				get
				{
					if( reviewDate == null )
					{
						reviewDate = TearOff.ReviewDate;
					}
					return reviewDate;
				}		
			}

			public Talratix.Data.Core.HavingParameter ReviewRating
			{
				get
				{
					if( reviewRating == null )
					{
						reviewRating = TearOff.ReviewRating;
					}
					return reviewRating;
				}		
			}

			/// <summary>
			/// Public, so reading its properties directly adds a further having condition each
			/// time.
			/// </summary>
			public _StockitemReviews.HavingClause.HavingParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _StockitemReviews.HavingClause.HavingParameterTearOff(this);
					}
					return tearOff;
				}
			}

			#region HavingParameterTearOff Class
			public class HavingParameterTearOff
			{
				/// <summary>
				/// The HavingClause that owns this tear-off.
				/// </summary>
				public HavingParameterTearOff(_StockitemReviews.HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
			
				public Talratix.Data.Core.HavingParameter BorrowerBarcode
				{
					get
					{
						// The having parameter carries only the database column name; no OLE DB or
						// Oracle type is attached.
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_StockitemReviews.ColumnNames.BorrowerBarcode);
						// Registered through AddHavingParameter on the same Query that holds the
						// where and aggregate parameters.
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}	
				}
				
				public Talratix.Data.Core.HavingParameter CatalogueId
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_StockitemReviews.ColumnNames.CatalogueId);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}	
				}
				
				public Talratix.Data.Core.HavingParameter Id
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_StockitemReviews.ColumnNames.Id);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}	
				}
				
				public Talratix.Data.Core.HavingParameter ItemRating
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_StockitemReviews.ColumnNames.ItemRating);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}	
				}
				
				public Talratix.Data.Core.HavingParameter Review
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_StockitemReviews.ColumnNames.Review);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}	
				}
				
				public Talratix.Data.Core.HavingParameter ReviewApproved
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_StockitemReviews.ColumnNames.ReviewApproved);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}	
				}
				
				public Talratix.Data.Core.HavingParameter ReviewDate
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_StockitemReviews.ColumnNames.ReviewDate);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}	
				}
				
				public Talratix.Data.Core.HavingParameter ReviewRating
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_StockitemReviews.ColumnNames.ReviewRating);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}	
				}
				
				/// <summary>
				/// Set by the constructor and used by every getter to reach the entity's Query.
				/// </summary>
				private _StockitemReviews.HavingClause havingClause;
			}
			#endregion
			
			/// <summary>
			/// The entity passed in by Having.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			
			/// <summary>
			/// One cached having parameter per column, each null until first read.
			/// </summary>
			private Talratix.Data.Core.HavingParameter borrowerBarcode;
			private Talratix.Data.Core.HavingParameter catalogueId;
			private Talratix.Data.Core.HavingParameter id;
			private Talratix.Data.Core.HavingParameter itemRating;
			private Talratix.Data.Core.HavingParameter review;
			private Talratix.Data.Core.HavingParameter reviewApproved;
			private Talratix.Data.Core.HavingParameter reviewDate;
			private Talratix.Data.Core.HavingParameter reviewRating;
			
			private HavingParameterTearOff tearOff;
		}
		
		/// <summary>
		/// Friendly name to database column; the property names are read by reflection in
		/// GetColumnDBName, so each must match its entity property and Parameters property.
		/// </summary>
		public class ColumnNames
		{
			public static string BorrowerBarcode
			{
				get { return "SR_BOR_BAR_NO"; }
			}
			public static string CatalogueId
			{
				get { return "SR_CAT_NO"; }
			}
			public static string Id
			{
				get { return "SR_ID"; }
			}
			public static string ItemRating
			{
				get { return "SR_ITEM_RATING"; }
			}
			public static string Review
			{
				get { return "SR_REVIEW"; }
			}
			public static string ReviewApproved
			{
				get { return "SR_REVIEW_APPROVED"; }
			}
			public static string ReviewDate
			{
				get { return "SR_REVIEW_DATE"; }
			}
			public static string ReviewRating
			{
				get { return "SR_REVIEW_RATING"; }
			}
		}

		/// <summary>
		/// The reverse map: property names are the database column names and values the friendly
		/// names, read by reflection in GetColumnFriendlyName.
		/// </summary>
		public class ColumnDBNames
		{
			public static string SR_BOR_BAR_NO
			{
				get { return "BorrowerBarcode"; }
			}
			public static string SR_CAT_NO
			{
				get { return "CatalogueId"; }
			}
			public static string SR_ID
			{
				get { return "Id"; }
			}
			public static string SR_ITEM_RATING
			{
				get { return "ItemRating"; }
			}
			public static string SR_REVIEW
			{
				get { return "Review"; }
			}
			public static string SR_REVIEW_APPROVED
			{
				get { return "ReviewApproved"; }
			}
			public static string SR_REVIEW_DATE
			{
				get { return "ReviewDate"; }
			}
			public static string SR_REVIEW_RATING
			{
				get { return "ReviewRating"; }
			}
		}

		/// <summary>
		/// Protected, so only this class and derived classes use it directly, while GetTable and
		/// GetTableAndCodeValues reach it through reflection.
		/// </summary>
		protected class Parameters
		{
			public static System.Data.OleDb.OleDbParameter BorrowerBarcode
			{
				get
				{
					// The size of 25 limits the barcode length sent to the database.
					System.Data.OleDb.OleDbParameter param = new System.Data.OleDb.OleDbParameter( "@SR_BOR_BAR_NO", System.Data.OleDb.OleDbType.VarWChar, 25 );
					return param;
				}	
			}
			
			public static System.Data.OleDb.OleDbParameter CatalogueId
			{
				get
				{
					// Integer is the 32-bit OLE DB type, matching the int? entity properties.
					System.Data.OleDb.OleDbParameter param = new System.Data.OleDb.OleDbParameter( "@SR_CAT_NO", System.Data.OleDb.OleDbType.Integer );
					return param;
				}	
			}
			
			public static System.Data.OleDb.OleDbParameter Id
			{
				get
				{
					System.Data.OleDb.OleDbParameter param = new System.Data.OleDb.OleDbParameter( "@SR_ID", System.Data.OleDb.OleDbType.Integer );
					return param;
				}	
			}
			
			public static System.Data.OleDb.OleDbParameter ItemRating
			{
				get
				{
					System.Data.OleDb.OleDbParameter param = new System.Data.OleDb.OleDbParameter( "@SR_ITEM_RATING", System.Data.OleDb.OleDbType.Integer );
					return param;
				}	
			}
			
			public static System.Data.OleDb.OleDbParameter Review
			{
				get
				{
					// No size is given, so Size stays 0 and GetTable reports 0 for this column.
					System.Data.OleDb.OleDbParameter param = new System.Data.OleDb.OleDbParameter( "@SR_REVIEW", System.Data.OleDb.OleDbType.LongVarWChar );
					return param;
				}	
			}
			
			public static System.Data.OleDb.OleDbParameter ReviewApproved
			{
				get
				{
					// The approval flag is a single character.
					System.Data.OleDb.OleDbParameter param = new System.Data.OleDb.OleDbParameter( "@SR_REVIEW_APPROVED", System.Data.OleDb.OleDbType.VarWChar, 1 );
					return param;
				}	
			}
			
			public static System.Data.OleDb.OleDbParameter ReviewDate
			{
				get
				{
					// DBTimeStamp carries both date and time parts of ReviewDate.
					System.Data.OleDb.OleDbParameter param = new System.Data.OleDb.OleDbParameter( "@SR_REVIEW_DATE", System.Data.OleDb.OleDbType.DBTimeStamp );
					return param;
				}	
			}
			
			public static System.Data.OleDb.OleDbParameter ReviewRating
			{
				get
				{
					System.Data.OleDb.OleDbParameter param = new System.Data.OleDb.OleDbParameter( "@SR_REVIEW_RATING", System.Data.OleDb.OleDbType.Integer );
					return param;
				}	
			}
		}
		
		/// <summary>
		/// Mirrors Parameters column by column with Oracle types; the Oracle commands and the
		/// Oracle branch of WhereParameterTearOff take their parameters from here.
		/// </summary>
		protected class ParametersOracle
		{
			public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerBarcode
			{
				get
				{
					// These parameter names share the "@" prefix of the OLE DB set, while the
					// Oracle statements use positional ":n" placeholders.
					Oracle.ManagedDataAccess.Client.OracleParameter param = new Oracle.ManagedDataAccess.Client.OracleParameter( "@SR_BOR_BAR_NO", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25 );
					return param;
				}	
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter CatalogueId
			{
				get
				{
					// Int32 matches the OLE DB Integer type used for the same column.
					Oracle.ManagedDataAccess.Client.OracleParameter param = new Oracle.ManagedDataAccess.Client.OracleParameter( "@SR_CAT_NO", Oracle.ManagedDataAccess.Client.OracleDbType.Int32 );
					return param;
				}	
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter Id
			{
				get
				{
					Oracle.ManagedDataAccess.Client.OracleParameter param = new Oracle.ManagedDataAccess.Client.OracleParameter( "@SR_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32 );
					return param;
				}	
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter ItemRating
			{
				get
				{
					Oracle.ManagedDataAccess.Client.OracleParameter param = new Oracle.ManagedDataAccess.Client.OracleParameter( "@SR_ITEM_RATING", Oracle.ManagedDataAccess.Client.OracleDbType.Int32 );
					return param;
				}	
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter Review
			{
				get
				{
					Oracle.ManagedDataAccess.Client.OracleParameter param = new Oracle.ManagedDataAccess.Client.OracleParameter( "@SR_REVIEW", Oracle.ManagedDataAccess.Client.OracleDbType.Long );
					// The review text uses the Oracle Long type, which is matched to the long
					// variable-width text type used for OLE DB.
					return param;
				}	
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter ReviewApproved
			{
				get
				{
					// One character wide, the same width as the OLE DB parameter for this column.
					Oracle.ManagedDataAccess.Client.OracleParameter param = new Oracle.ManagedDataAccess.Client.OracleParameter( "@SR_REVIEW_APPROVED", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1 );
					return param;
				}	
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter ReviewDate
			{
				get
				{
					// Oracle Date is used where OLE DB uses DBTimeStamp.
					Oracle.ManagedDataAccess.Client.OracleParameter param = new Oracle.ManagedDataAccess.Client.OracleParameter( "@SR_REVIEW_DATE", Oracle.ManagedDataAccess.Client.OracleDbType.Date );
					return param;
				}	
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter ReviewRating
			{
				get
				{
					// Int32, as for ItemRating, so both ratings bind the same way.
					Oracle.ManagedDataAccess.Client.OracleParameter param = new Oracle.ManagedDataAccess.Client.OracleParameter( "@SR_REVIEW_RATING", Oracle.ManagedDataAccess.Client.OracleDbType.Int32 );
					return param;
				}	
			}
		}
		
		/// <summary>
		/// This class defines no code properties, so GetCodeColumn finds no codes for any column of
		/// this entity.
		/// </summary>
		public class _StockitemReviewsCodes
		{
			 /// <summary>
			 /// The parameterless constructor is the only member, so every property lookup made by
			 /// GetCodeColumn returns null.
			 /// </summary>
			 public _StockitemReviewsCodes( ){		}
		}
		
		/// <summary>
		/// Only the four connection strings are set here; the code-value properties read by
		/// GetCodeColumnData come from DataEntityCodes or a derived type.
		/// </summary>
		public class _StockitemReviewsCodeValues : Talratix.Data.Core.DataEntityCodes
		{
			private string db = string.Empty;
			
			 public _StockitemReviewsCodeValues( ){		}
			 
			 /// <summary>
			 /// GetCodeColumnData looks up this four-string signature by reflection, so its
			 /// parameter types must stay four strings in this order.
			 /// </summary>
			 public _StockitemReviewsCodeValues( string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS )
			{
			 	// The four values are stored in the order CAT, LIB, LOCAL, STATS, the same order
			 	// GetCodeColumnData passes them in.
			 	this.ConnectStringCAT = connectionStringCAT;
			 	this.ConnectStringLIB = connectionStringLIB;
			 	this.ConnectStringLOCAL = connectionStringLOCAL;
			 	this.ConnectStringSTATS = connectionStringSTATS;
			}
		}
	}
}
