using System;
using Talratix.Business;
using Talratix.Circulation;
using Talratix.Circulation.Parameters;
using Talratix.StockitemProcessing;

namespace Talratix.InterLibraryLoans
{
	public class InterLibraryLoanRecord
	{
		#region Private members

		private string libConnection;
		private string localConnection;
		private string statsConnection;
		private string locationCode;
		private StockitemILL interLibraryLoan;
		private Stockitem stockitem;
		private CircParams circParams;
		private Reserve reserve;
		private bool loaded;
		private ILLStockDefaults illStockDefaults;
		private CodeCache codeCache;
		private StockitemParameters itemParameters;

		#endregion

		#region Public properties and fields

		/// <summary>
		/// The connection string used to contact the library database.
		/// </summary>
		public string LibConnection
		{
			get { return libConnection; }
			// A null value throws here, as every trimming setter does.
			set { libConnection = value.Trim(); }
		}

		/// <summary>
		/// The connection string used to contact the client's database.
		/// </summary>
		public string LocalConnection
		{
			get { return localConnection; }
			set { localConnection = value.Trim(); }
		}

		/// <summary>
		/// The connection string used to contact the statistics database.
		/// </summary>
		public string StatsConnection
		{
			get { return statsConnection; }
			set { statsConnection = value.Trim(); }
		}
		
		/// <summary>
		/// The barcode of the item we are creating or editing.
		/// </summary>
		public string ItemBarcode
		{
			get { return itemBarcode; }
			set
			{
				// If there is an ILL record loaded and the intened barcode is blank
				// allow the change.
				if ((interLibraryLoan != null) && string.IsNullOrEmpty(interLibraryLoan.ItemBarcode))
				{
					itemBarcode = value.Trim();
				}
				else
				// We are creating a new record so allow the change.
				{
					itemBarcode = value.Trim();
				}
			}
		}
		private string itemBarcode;

		/// <summary>
		/// The barcode of the borrower we are creating or editing.
		/// </summary>
		public string BorrowerBarcode
		{
			get { return borrowerBarcode; }
			set
			{
				// If there is an ILL record loaded and the intened barcode is blank
				// allow the change.
				if (interLibraryLoan != null && string.IsNullOrEmpty(interLibraryLoan.BorrowerBarcode))
				{
					borrowerBarcode = value.Trim();
				}
				else
				// We are creating a new record so allow the change.
				{
					borrowerBarcode = value.Trim();
				}
			}
		}
		private string borrowerBarcode;

		public string Author
		{
			get { return author; }
			set
			{
				// We can't change this on an existing item.
				if (!loaded)
				{
					// Stored in upper case and cut to 100 characters. For example, a 120-character
					// author keeps its first 100.
					author = value.Trim().ToUpper();
					if (author.Length > 100)
					{
						author = author.Remove(100);
					}
				}
			}
		}
		private string author;

		[RequiredForIlls]
		public string Title
		{
			get { return title; }
			set
			{
				// We can't change this on an existing item.
				if (!loaded)
				{
					// Stored in upper case and cut to 200 characters. Once loaded, assignments are
					// ignored without any error.
					title = value.Trim().ToUpper();
					if (title.Length > 200)
					{
						title = title.Remove(200);
					}
				}
			}
		}
		private string title;

		[RequiredForIlls]
		public string RequestingLibrary
		{
			get { return requestingLibrary; }
			set
			{
				// The raw value is checked against the location codes before trimming and
				// upper-casing. An unknown code throws.
				if (codeCache.CodeExists(CodeCache.CodeTableType.LibraryLocations, value))
				{
					requestingLibrary = value.Trim().ToUpper();
				}
				else
				{
					throw new Exception("Invalid location code.");
				}
			}
		}
		private string requestingLibrary;

		[RequiredForIlls]
		public string SupplyingLibrary1
		{
			get { return supplyingLibrary1; }
			set { supplyingLibrary1 = value.Trim().ToUpper(); }
		}
		private string supplyingLibrary1;

		[RequiredForIlls]
		public string CollectionLocation
		{
			get { return collectionLocation; }
			set
			{
				// We can't change this on an existing record.
				if (!loaded)
				{
					if (codeCache.CodeExists(CodeCache.CodeTableType.LibraryLocations, value))
					{
						collectionLocation = value.Trim().ToUpper();
					}
					else
					{
						throw new Exception("Invalid location code.");
					}
				}
			}
		}
		private string collectionLocation;

		[RequiredForIlls]
		public string FormCode
		{
			get { return formCode; }
			set
			{
				// Only codes present in the StockitemForms table are accepted. Anything else throws.
				if (codeCache.CodeExists(CodeCache.CodeTableType.StockitemForms, value))
				{
					formCode = value.Trim().ToUpper();
				}
				else
				{
					throw new Exception("Invalid form code.");
				}
			}
		}
		private string formCode;

		[RequiredForIlls]
		public string StatsCode
		{
			get { return statsCode; }
			set
			{
				// Only codes present in the StockitemStatsCodes table are accepted. Anything else throws.
				if (codeCache.CodeExists(CodeCache.CodeTableType.StockitemStatsCodes, value))
				{
					statsCode = value.Trim().ToUpper();
				}
				else
				{
					throw new Exception("Invalid stats code.");
				}
			}
		}
		private string statsCode;

		private string user;

		public string Classmark
		{
			get { return classmark; }
			set
			{
				if (!loaded)
				{
					classmark = value.Trim().ToUpper();
				}
			}
		}
		private string classmark;

		public string ExternalReference
		{
			get { return externalReference; }
			set
			{
				if (!loaded)
				{
					externalReference = value.Trim().ToUpper();
				}
			}
		}
		private string externalReference;

		public string OtherReference
		{
			get { return otherReference; }
			set
			{
				if (!loaded)
				{
					otherReference = value.Trim().ToUpper();
				}
			}
		}
		private string otherReference;

		public string Publisher
		{
			get { return publisher; }
			set
			{
				if (!loaded)
				{
					publisher = value.Trim().ToUpper();
				}
			}
		}
		private string publisher;

		public decimal Cost
		{
			get { return cost; }
			set
			{
				if (!loaded)
				{
					cost = value;
				}
			}
		}
		private decimal cost;

		public string DateOrEdition
		{
			get { return dateOrEdition; }
			set
			{
				// We don't want to change on an existing record.
				if (!loaded)
				{
					dateOrEdition = value.Trim().ToUpper();
				}
			}
		}
		private string dateOrEdition;

		public bool OnOrder
		{
			get { return onOrder; }
			set { onOrder = value; }
		}
		private bool onOrder;

		public string SupplyingLibrary2
		{
			get { return supplyingLibrary2; }
			set { supplyingLibrary2 = value.Trim().ToUpper(); }
		}
		private string supplyingLibrary2;

		public string SupplyingLibrary3
		{
			get { return supplyingLibrary3; }
			set { supplyingLibrary3 = value.Trim().ToUpper(); }
		}
		private string supplyingLibrary3;

		public string Comments
		{
			get { return comments; }
			set { comments = value.Trim().ToUpper(); }
		}
		private string comments;

		public string Origin
		{
			get { return origin; }
			set { origin = value.Trim().ToUpper(); }
		}
		private string origin;

		public string LoanType
		{
			get { return loanType; }
			set
			{
				if (!loaded)
				{
					loanType = value.Trim();
				}
			}
		}
		private string loanType;

		public bool ShowInOpac
		{
			get { return showInOpac; }
			set { showInOpac = value; }
		}
		private bool showInOpac;

		public bool AlertOperator
		{
			get { return alertOperator; }
			set { alertOperator = value; }
		}
		private bool alertOperator;

		#endregion

		#region Constructors

		/// <summary>
		/// The connection fields are still unset when LoadSettings runs from this constructor.
		/// </summary>
		public InterLibraryLoanRecord(string locationCode, string user)
		{
			this.user = user;
			this.locationCode = locationCode;
			// LoadSettings must run before Clear, because Clear reads its defaults from
			// illStockDefaults.
			LoadSettings();
			Clear();
		}

		public InterLibraryLoanRecord(string locationCode, string user, string connectLIB, string connectLOCAL, string connectSTATS)
		{
			libConnection = connectLIB;
			localConnection = connectLOCAL;
			statsConnection = connectSTATS;

			this.user = user;
			this.locationCode = locationCode;

			LoadSettings();
			Clear();
		}

		#endregion

		#region Private attribute

		/// <summary>
		/// Any property marked with this attribute is a mandatory field.
		/// </summary>
		[AttributeUsage(AttributeTargets.Property)] 
		private sealed class RequiredForIllsAttribute : Attribute
		{}

		#endregion

		#region Public methods

		/// <summary>
		/// Clears all fields.
		/// </summary>
		public void Clear()
		{
			if (interLibraryLoan != null)
			{
				interLibraryLoan.Clear();
			}

			if (stockitem != null)
			{
				stockitem.Clear();
			}
			itemBarcode = string.Empty;
			borrowerBarcode = string.Empty;
			loaded = false;

			author = string.Empty;
			title = string.Empty;
			requestingLibrary = string.Empty;
			supplyingLibrary1 = string.Empty;
			collectionLocation = string.Empty;
			// Form, stats, origin, loan type and the two flags take their defaults instead of
			// being blanked.
			formCode = illStockDefaults.FormCode;
			statsCode = illStockDefaults.StatsCode;
			classmark = string.Empty;
			externalReference = string.Empty;
			otherReference = string.Empty;
			publisher = string.Empty;
			cost = 0.00M;
			dateOrEdition = string.Empty;
			onOrder = false;
			supplyingLibrary2 = string.Empty;
			supplyingLibrary3 = string.Empty;
			comments = string.Empty;
			origin = illStockDefaults.OriginCode;
			loanType = illStockDefaults.LoanType;
			showInOpac = ToBool(illStockDefaults.ShowInOpac);
			alertOperator = ToBool(illStockDefaults.Alert);
		}

		/// <summary>
		/// Load the ILL and Item records based on the supplied barcode.
		/// </summary>
		/// <param name="itemBarcode">The barcode to use when looking for the record.</param>
		/// <param name="error">The cause of the failure, if appicable.</param>
		/// <returns>True for success, false otherwise.</returns>
		public bool LoadRecords(string itemBarcode, out string error)
		{
			// First clear any existing loaded records and fields.
			Clear();

			// Create both objects.
			if (stockitem == null)
			{
				stockitem = new Stockitem();
				stockitem.ConnectionString = libConnection;
			}
			if (interLibraryLoan == null)
			{
				interLibraryLoan = new StockitemILL();
				interLibraryLoan.ConnectionString = libConnection;
			}
			// Clear any existing error message.
			error = string.Empty;
			// If we succeed loading both records.
			if (stockitem.LoadByBarcode(itemBarcode, circParams.CheckDigits, out error)
				&& interLibraryLoan.LoadByItemBarcode(itemBarcode, circParams.CheckDigits, out error))
			{
				// Populate our data store with the data from the physical records.
				// ILL Fields
				this.itemBarcode = interLibraryLoan.ItemBarcode;
				borrowerBarcode = interLibraryLoan.BorrowerBarcode;
				author = stockitem.Line2;
				title = stockitem.Line1;
				requestingLibrary = interLibraryLoan.LocationCode;
				supplyingLibrary1 = interLibraryLoan.Supplier1Code;
				collectionLocation = interLibraryLoan.CollectionLocationCode;
				formCode = stockitem.FormCode;
				statsCode = stockitem.StatsCode;
				user = interLibraryLoan.User;
				classmark = stockitem.Line6;
				externalReference = stockitem.ConvertValue;
				otherReference = stockitem.Description;
				publisher = stockitem.Line5;
				// A null cost keeps the zero set by Clear.
				if (stockitem.Cost != null)
				{
					cost = (decimal)stockitem.Cost;
				}
				dateOrEdition = stockitem.Edition;
				onOrder = ToBool(stockitem.IsOnOrder);
				supplyingLibrary2 = interLibraryLoan.Supplier2Code;
				supplyingLibrary3 = interLibraryLoan.Supplier3Code;
				comments = interLibraryLoan.Comment;
				origin = stockitem.ItemOrigin;
				loanType = stockitem.LoanType;
				showInOpac = ToBool(stockitem.ShowInOpac);
				alertOperator = ToBool(stockitem.UserAlert);

				loaded = true;
			}
			// Success is judged by the error text alone.
			return string.IsNullOrEmpty(error);
		}

		/// <summary>
		/// Write any changed or new physical records with the data currently held.
		/// </summary>
		/// <param name="error">The cause of the failure, if appicable.</param>
		/// <returns>True for success, false otherwise.</returns>
		public bool CreateRecords(out string error)
		{
			error = string.Empty;
			// A record that is already loaded is updated rather than created again.
			if (loaded)
			{
				UpdateRecords(out error);
			}
			else
			{
				// Short-circuits in this order, so nothing is built when validation fails, and no
				// ILL row is prepared when the item barcode is already taken. On failure, error
				// holds the message from the step that stopped.
				if (ValidateFields(out error)
					&& CreateItemRecord(out error)
					&& CreateIllsRecord(out error))
				{
					// Both records are saved before either is committed. Any exception rolls both
					// back and is rethrown to the caller. Statistics and the reservation follow
					// the commits, so a reservation failure leaves the records in place and only
					// adds to error.
					try
					{
						interLibraryLoan.Save();
						stockitem.Save();
						//Commit everything to disc/storage/datastore/backend.
						interLibraryLoan.Commit();
						stockitem.Commit();
						WriteStatistics();
						// The hold is attempted only when a borrower barcode was entered. A
						// failure here still returns false even though the records exist, which is
						// why the message says so.
						if (!string.IsNullOrEmpty(borrowerBarcode)
							&& !CreateReservation(out error))
						{
							error = "Error creating reservation: " + error + "\r\n";
							error += "Item and ILL records were created successfully.";
						}
						// Marks the record as loaded, so later calls to CreateRecords route to
						// UpdateRecords and the locked setters stop accepting changes.
						loaded = true;
					}
					catch
					{
						interLibraryLoan.Rollback();
						stockitem.Rollback();
						throw;
					}
				}
			}
			return (string.IsNullOrEmpty(error));
		}

		/// <summary>
		/// Write the new number and reserv if applicable to the records.
		/// </summary>
		/// <param name="error">The cause of the failure, if appicable.</param>
		/// <returns>True for success, false otherwise.</returns>
		public bool UpdateRecords(out string error)
		{
			error = string.Empty;
			if (loaded)
			{
				if (ValidateFields(out error))
				{
					// Form and stats codes are written from this object's fields; origin, alert and
					// OPAC flags are reset from the ILL defaults.
					stockitem.FormCode = formCode;
					stockitem.StatsCode = statsCode;
					stockitem.ItemOrigin = illStockDefaults.OriginCode;
					stockitem.UserAlert = illStockDefaults.Alert;
					stockitem.IsOnOrder = (onOrder) ? "Y" : "N";
					stockitem.ShowInOpac = illStockDefaults.ShowInOpac;
					stockitem.PermanentLocationCode = GetDefaultLocation(LocationType.Permanent);
					stockitem.TemporaryLocationCode = GetDefaultLocation(LocationType.Temporary);
					stockitem.Date = DateTime.Now;
					stockitem.User = user;

					interLibraryLoan.Supplier1Code = supplyingLibrary1;
					interLibraryLoan.Supplier2Code = supplyingLibrary2;
					interLibraryLoan.Supplier3Code = supplyingLibrary3;

					// The values set above are always saved. The hold is only attempted while the
					// stored ILL record has no borrower and a borrower barcode has been entered.
					try
					{
						interLibraryLoan.Save();
						stockitem.Save();

						//Commit everything to disc/storage/datastore/backend.
						interLibraryLoan.Commit();
						stockitem.Commit();

						if (string.IsNullOrEmpty(interLibraryLoan.BorrowerBarcode)
							&& !string.IsNullOrEmpty(borrowerBarcode)
							&& !CreateReservation(out error))
						{
							error = "Error creating reservation :" + error + ".\r\n";
							error += "Item and ILL records were created successfully.";
						}
					}
					catch
					{
						interLibraryLoan.Rollback();
						stockitem.Rollback();
						throw;
					}
				}
			}
			else
			{
				error = "No record loaded to update.";
			}
			return string.IsNullOrEmpty(error);
		}

		/// <summary>
		/// Get the various settings from the parameter tables used in this module.
		/// </summary>
		public void LoadSettings()
		{
			if (illStockDefaults == null)
			{
				illStockDefaults = new ILLStockDefaults();
				illStockDefaults.ConnectionString = localConnection;
			}
			// The defaults are re-queried on every call, and the code tables are re-added to the
			// existing cache.
			illStockDefaults.FlushData();
			illStockDefaults.Query.Load();

			// Load managed table cache.
			if (codeCache == null)
			{
				codeCache = new CodeCache(libConnection, localConnection);
			}
			codeCache.AddTable(CodeCache.CodeTableType.LibraryLocations);
			codeCache.AddTable(CodeCache.CodeTableType.StockitemForms);
			codeCache.AddTable(CodeCache.CodeTableType.StockitemForms);
			codeCache.AddTable(CodeCache.CodeTableType.StockitemStatsCodes);

			// Circulation parameters passed to ctor retures ALL parameters including
			// server side.
			circParams = new CircParams(CircParams.ParameterType.Normal, libConnection, localConnection, statsConnection, null, null);
			circParams.Load(locationCode, user);

			// Get the item parameters.
			itemParameters = new StockitemParameters(localConnection);
			itemParameters.Load();
		}

		#endregion

		#region Private methods

		private bool CreateItemRecord(out string error)
		{
			error = string.Empty;

			if (stockitem == null)
			{
				stockitem = new Stockitem();
				stockitem.ConnectionString = libConnection;
			}

			stockitem.FlushData();
			// The unique id is fetched even when a barcode was supplied. It always becomes Id and
			// RelatedId of the new item.
			int seed = stockitem.GetUniqueId();
			if (string.IsNullOrEmpty(itemBarcode))
			{
				// Create our own barcode using the unique ID provided.
				itemBarcode = "ILLS" + (1000000000 + seed).ToString();
			}

			// A supplied or generated barcode that already exists stops creation, and nothing is
			// added.
			if (stockitem.Exists(itemBarcode))
			{
				error = "An item with the barcode " + itemBarcode + " already exists.";
			}
			else
			{
				stockitem.FlushData();
				stockitem.AddNew();
				// General types.
				stockitem.Barcode = itemBarcode;
				stockitem.Id = seed;
				stockitem.RelatedId = seed;
				// The item's borrower barcode is set to its own item barcode on creation.
				stockitem.BorrowerBarcode = itemBarcode;
				// Title
				stockitem.Line1 = title;
				// Search keys are built from the same text as the display lines, using the stop
				// list from the item parameters, so both must be set together.
				stockitem.Key1 = StockitemUtilities.BuildItemKey(itemParameters.StopList, title, StockitemLineType.Line1);
				// Author
				stockitem.Line2 = author;
				stockitem.Key2 = StockitemUtilities.BuildItemKey(itemParameters.StopList, author, StockitemLineType.Line2);
				// Publisher
				stockitem.Line5 = publisher;
				stockitem.Key5 = StockitemUtilities.BuildItemKey(itemParameters.StopList, publisher, StockitemLineType.Line5);
				// Class mark
				stockitem.Line6 = classmark;
				stockitem.Key6 = StockitemUtilities.BuildItemKey(itemParameters.StopList, classmark, StockitemLineType.Line6);
				// Form code
				stockitem.FormCode = formCode;
				// Stats code
				stockitem.StatsCode = statsCode;
				// Item type
				stockitem.ItemType = "N";
				// Item origin
				stockitem.ItemOrigin = illStockDefaults.OriginCode;
				// Loan type
				stockitem.LoanType = illStockDefaults.LoanType;
				// Item alert.
				stockitem.UserAlert = illStockDefaults.Alert;
				// If ordered ON ORDER value = "Y".
				stockitem.IsOnOrder = (onOrder) ? "Y" : "N";
				// NEVER on loan going in.
				stockitem.IsOnLoan = "N";
				// Is the item for loan?
				stockitem.ForLoan = "Y";
				// Show in opac.
				stockitem.ShowInOpac = illStockDefaults.ShowInOpac;
				// These two values are required.
				stockitem.PermanentLocationCode = GetDefaultLocation(LocationType.Permanent);
				stockitem.TemporaryLocationCode = GetDefaultLocation(LocationType.Temporary);
				stockitem.LibraryGroupCode = GetGroupCode(requestingLibrary);
				// External reference.
				stockitem.ConvertValue = externalReference;
				// Other reference.
				stockitem.Description = otherReference;
				// Cost.
				stockitem.Cost = cost;
				// Edition or date.
				stockitem.Edition = dateOrEdition;
				stockitem.TimesBorrowed = 0;
				stockitem.TimesBorrowedForPeriod = 0;
				stockitem.TimesRenewed = 0;
				stockitem.TimesRenewedForPeriod = 0;
				stockitem.TimesReserved = 0;
				stockitem.TimesReservedForPeriod = 0;
				stockitem.IsReserved = 0;
				stockitem.Date = DateTime.Now;
				stockitem.User = user;
			}
			return string.IsNullOrEmpty(error);
		}

		private bool CreateIllsRecord(out string error)
		{
			error = string.Empty;
			bool proceed = true;

			if (interLibraryLoan == null)
			{
				interLibraryLoan = new StockitemILL();
				interLibraryLoan.ConnectionString = libConnection;
			}

			// An existing ILL row for this barcode blocks creation. In that case the error
			// explains the reason and false is returned.
			if (interLibraryLoan.ItemExists(itemBarcode))
			{
				proceed = false;
				error = "An inter library loan record with the item barcode " + this.itemBarcode + " already exists.";
			}
			else
			{
				interLibraryLoan.FlushData();
				interLibraryLoan.AddNew();
				interLibraryLoan.ItemBarcode = itemBarcode;
				interLibraryLoan.Supplier1Code = supplyingLibrary1;
				interLibraryLoan.Supplier2Code = supplyingLibrary2;
				interLibraryLoan.Supplier3Code = supplyingLibrary3;
				interLibraryLoan.DateLast = DateTime.Now;
				interLibraryLoan.LocationCode = requestingLibrary;
				// Location names come from the cached LibraryLocations table and are stored in
				// upper case alongside the codes.
				interLibraryLoan.LocationName = GetLocationDescription(requestingLibrary).ToUpper();
				interLibraryLoan.User = user;
				interLibraryLoan.Status = "NEW";
				interLibraryLoan.StatusDate = DateTime.Now;
				interLibraryLoan.Comment = comments;
				interLibraryLoan.CollectionLocationCode = collectionLocation;
				interLibraryLoan.CollectionLocationName = GetLocationDescription(collectionLocation).ToUpper();
			}
			return proceed;
		}

		private bool CreateReservation(out string error)
		{
			error = string.Empty;
			// If we don't have a borrower barcode there is no reservation
			if (string.IsNullOrEmpty(interLibraryLoan.BorrowerBarcode))
			{
				// Create the reserve object and create the reservation.
				reserve = new Reserve(circParams);
				reserve.ILLReserve = true;
				string message = string.Empty;
				if (reserve.CreateReserve(borrowerBarcode, itemBarcode, circParams.LoginLocation, out message))
				{
					// Targets the ILL row by item barcode before the borrower fields are written
					// and saved. A save failure rolls back and rethrows.
					interLibraryLoan.Where.ItemBarcode.Value = itemBarcode;
					interLibraryLoan.BorrowerBarcode = borrowerBarcode;
					// Get the fully qualified of the requesting borrower.
					interLibraryLoan.BorrowerName = reserve.Borrower.GivenName + " " + reserve.Borrower.Surname;
					// Save and commit.
					try
					{
						interLibraryLoan.Save();
						interLibraryLoan.Commit();
					}
					catch
					{
						interLibraryLoan.Rollback();
						throw;
					}
				}
				else
				{
					error = message;
				}
			}
			else
			{
				error = "A reservation already exists for this ILLs record.";
			}
			return string.IsNullOrEmpty(error);
		}

		private bool ValidateFields(out string error)
		{
			error = string.Empty;

			// Walks every public property by reflection and reports only the first marked string
			// property that is null or empty. Non-string marked properties are never rejected. The
			// patron check below runs afterwards and replaces any earlier message.
			foreach (System.Reflection.PropertyInfo p in this.GetType().GetProperties())
			{
				// The attribute is private to this class, so only properties declared here can
				// carry it.
				if (p.GetCustomAttributes(typeof(RequiredForIllsAttribute), false).Length.Equals(1))
				{
					if (p.GetValue(this, null) is string &&
						string.IsNullOrEmpty(p.GetValue(this, null).ToString()))
					{
						error = p.Name + " requires a value";
						break;
					}
				}
			}

			// When the defaults mark a patron as required, a missing borrower barcode fails
			// validation even if every marked field is filled.
			if (ToBool(illStockDefaults.PatronRequired)
				&& string.IsNullOrEmpty(borrowerBarcode))
			{
				error = "A borrower barcode is required.";
			}
			return string.IsNullOrEmpty(error);
		}

		private string GetDefaultLocation(LocationType locationType)
		{
			string result = string.Empty;

			switch (locationType)
			{
				case LocationType.Permanent:
					result = illStockDefaults.PermanentLocation;
					break;
				case LocationType.Temporary:
					result = illStockDefaults.TemporaryLocation;
					break;
			}

			if (!ToBool(result))
			{
				return requestingLibrary;
			}

			return supplyingLibrary1;
		}

		private string GetGroupCode(string locationCode)
		{
			// Returns the Group extra column of the location's LibraryLocations entry as text.
			return codeCache.GetExtraData(CodeCache.CodeTableType.LibraryLocations, locationCode, Talratix.Data._LibraryLocations.ColumnNames.Group).ToString();
		}

		private string GetLocationDescription(string locationCode)
		{
			return codeCache.GetName(CodeCache.CodeTableType.LibraryLocations, locationCode);
		}

		private bool ToBool(string s)
		{
			// Only "Y" after trimming, in any case, gives true. For example, " y " is true, while
			// "N", "YES" and "" are false. A null argument throws.
			return s.Trim().ToUpper().Equals("Y");
		}

		/// <summary>
		/// Write some stats records.
		/// </summary>
		private void WriteStatistics()
		{
			Talratix.Business.Statistics stats = new Talratix.Business.Statistics(
				circParams.StatisticsCodes,
				circParams.StatsUnique,
				circParams.ConnectStringSTATS);
			// Records one new-ILL statistic at the login location, with zero cost, using the
			// item's form and stats codes.
			stats.WriteStatistic(
				StatisticsCodes.StatsType.NewILL,
				locationCode, formCode,
				statsCode, 1, 0.00M);

		}

		#endregion

		private enum LocationType
		{
			Permanent,
			Temporary
		}
	}
}
