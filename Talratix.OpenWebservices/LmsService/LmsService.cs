using System.ServiceModel.Activation;
using log4net;
using Talratix.Business;
using Talratix.Circulation;
using VELTARIX.OPEN.Utilities;
using VELTARIX.OPEN.Contracts.Datacontracts;
using VELTARIX.OPEN.Contracts.Exceptions;
using VELTARIX.OPEN.Contracts.Datacontracts.CallResults;
using VELTARIX.OPEN.Contracts.ServiceContract;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.Collections;
using Talratix.Marc;
using Talratix.Configuration;
using Talratix.OpenWebservices.Mapper;
namespace Talratix.OpenWebservices.LmsService
{
    /// <summary>
    /// Implementation of the method publication in the LmsService WCF service.
    /// </summary>
    /// <remarks>Documentation with code examples of the methods will be available at the WIKI.</remarks>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Single, InstanceContextMode = InstanceContextMode.PerCall, MaxItemsInObjectGraph = Int32.MaxValue)]
    public class LmsService : VeltarixServiceBase, ILmsService
    {
        /// <summary>
        /// This is to be used when getting History records
        /// </summary>
        public TalratixSettingsManager talratixSettingsManager;

        /// <summary>
        /// Maps domain objects to data contracts.
        /// </summary>
        private readonly DomainObjectMapper _domainObjectMapper;

        public LmsService() : base(new TalratixSettingsManager(VeltarixServiceBase.Log))
        {
            Log.Info("Ctor LmsService, using binding of type " + OperationContext.Current.EndpointDispatcher.ChannelDispatcher.BindingName);
            this._domainObjectMapper = new DomainObjectMapper();
            
            talratixSettingsManager = (TalratixSettingsManager)SettingsManager;
        }

        /// <summary>
        /// Saves Marc21 field settings to open settings database.
        /// </summary>            
        /// <param name="marcFieldSettingsDto">Marc21 field settings for service to save.</param>
        /// <returns>Success indicator.</returns>
        /// <remarks>No doc snippet available.</remarks>
        public CallResultDto<bool> SaveMarcFieldSettings(MarcFieldSettingsDto marcFieldSettingsDto)
        {
            //init
            CallResultDto<bool> callResultDto;
            callResultDto = new CallResultDto<bool>();

            //open settings db object
            OpenSettings openSettings = new OpenSettings(talratixSettingsManager.ConnectionStringLocal);
            //save settings

            callResultDto.ServiceResult = openSettings.Save("Authors", marcFieldSettingsDto.Authors);
            if (!callResultDto.ServiceResult)
            {
                //fail
                callResultDto.AddException(new ServiceExceptionDto("Saving opac settings failed"));
            }

            callResultDto.ServiceResult = openSettings.Save("Contributors", marcFieldSettingsDto.Contributors);
            if (!callResultDto.ServiceResult)
            {
                //fail
                callResultDto.AddException(new ServiceExceptionDto("Saving opac settings failed"));
            }
            callResultDto.ServiceResult = openSettings.Save("Isbn", marcFieldSettingsDto.Isbn);
            if (!callResultDto.ServiceResult)
            {
                //fail
                callResultDto.AddException(new ServiceExceptionDto("Saving opac settings failed"));
            }
            callResultDto.ServiceResult = openSettings.Save("Issn", marcFieldSettingsDto.Issn);
            if (!callResultDto.ServiceResult)
            {
                //fail
                callResultDto.AddException(new ServiceExceptionDto("Saving opac settings failed"));
            }
            callResultDto.ServiceResult = openSettings.Save("Languages", marcFieldSettingsDto.Languages);
            if (!callResultDto.ServiceResult)
            {
                //fail
                callResultDto.AddException(new ServiceExceptionDto("Saving opac settings failed"));
            }
            callResultDto.ServiceResult = openSettings.Save("Notes", marcFieldSettingsDto.Notes);
            if (!callResultDto.ServiceResult)
            {
                //fail
                callResultDto.AddException(new ServiceExceptionDto("Saving opac settings failed"));
            }
            callResultDto.ServiceResult = openSettings.Save("OtherLinks", marcFieldSettingsDto.OtherLinks);
            if (!callResultDto.ServiceResult)
            {
                //fail
                callResultDto.AddException(new ServiceExceptionDto("Saving opac settings failed"));
            }
            callResultDto.ServiceResult = openSettings.Save("PhysicalDescription", marcFieldSettingsDto.PhysicalDescription);
            if (!callResultDto.ServiceResult)
            {
                //fail
                callResultDto.AddException(new ServiceExceptionDto("Saving opac settings failed"));
            }
            callResultDto.ServiceResult = openSettings.Save("PublicationDate", marcFieldSettingsDto.PublicationDate);
            if (!callResultDto.ServiceResult)
            {
                //fail
                callResultDto.AddException(new ServiceExceptionDto("Saving opac settings failed"));
            }
            callResultDto.ServiceResult = openSettings.Save("Publisher", marcFieldSettingsDto.Publisher);
            if (!callResultDto.ServiceResult)
            {
                //fail
                callResultDto.AddException(new ServiceExceptionDto("Saving opac settings failed"));
            }
            callResultDto.ServiceResult = openSettings.Save("Subjects", marcFieldSettingsDto.Subjects);
            if (!callResultDto.ServiceResult)
            {
                //fail
                callResultDto.AddException(new ServiceExceptionDto("Saving opac settings failed"));
            }
            callResultDto.ServiceResult = openSettings.Save("Summary", marcFieldSettingsDto.Summary);
            if (!callResultDto.ServiceResult)
            {
                //fail
                callResultDto.AddException(new ServiceExceptionDto("Saving opac settings failed"));
            }
            callResultDto.ServiceResult = openSettings.Save("Title", marcFieldSettingsDto.Title);
            if (!callResultDto.ServiceResult)
            {
                //fail
                callResultDto.AddException(new ServiceExceptionDto("Saving opac settings failed"));
            }
            callResultDto.ServiceResult = openSettings.Save("Series", marcFieldSettingsDto.Series);
            if (!callResultDto.ServiceResult)
            {
                //fail
                callResultDto.AddException(new ServiceExceptionDto("Saving opac settings failed"));
            }
            
            //return
            return callResultDto;
        }


        /// <summary>
        /// Loads MARC21 field settings from open settings database.
        /// </summary>                        
        /// <returns>Marc21 field settings in case of success, default values otherwise.</returns>
        /// <remarks>No doc snippet available.</remarks>
        public CallResultDto<MarcFieldSettingsDto> GetMarcFieldSettings()
        {
            //init
            CallResultDto<MarcFieldSettingsDto> callResultDto;
            callResultDto = new CallResultDto<MarcFieldSettingsDto>();

            //open settings db object
            OpenSettings openSettings = new OpenSettings(talratixSettingsManager.ConnectionStringLocal);

            IDictionary<string, string> getAllSettings = openSettings.GetAll();

            MarcFieldSettingsDto marcFieldSettings = new MarcFieldSettingsDto();

            foreach (KeyValuePair<string, string> keyValuePair in getAllSettings)
            {
                if (keyValuePair.Key == "Authors")
                {
                    marcFieldSettings.Authors = keyValuePair.Value;
                }
                if (keyValuePair.Key == "Contributors")
                {
                    marcFieldSettings.Contributors = keyValuePair.Value;
                }
                if (keyValuePair.Key == "Isbn")
                {
                    marcFieldSettings.Isbn = keyValuePair.Value;
                }
                if (keyValuePair.Key == "Issn")
                {
                    marcFieldSettings.Issn = keyValuePair.Value;
                }
                if (keyValuePair.Key == "Languages")
                {
                    marcFieldSettings.Languages = keyValuePair.Value;
                }
                if (keyValuePair.Key == "Notes")
                {
                    marcFieldSettings.Notes = keyValuePair.Value;
                }
                if (keyValuePair.Key == "OtherLinks")
                {
                    marcFieldSettings.OtherLinks = keyValuePair.Value;
                }
                if (keyValuePair.Key == "PhysicalDescription")
                {
                    marcFieldSettings.PhysicalDescription = keyValuePair.Value;
                }
                if (keyValuePair.Key == "PublicationDate")
                {
                    marcFieldSettings.PublicationDate = keyValuePair.Value;
                }
                if (keyValuePair.Key == "Publisher")
                {
                    marcFieldSettings.Publisher = keyValuePair.Value;
                }
                if (keyValuePair.Key == "Subjects")
                {
                    marcFieldSettings.Subjects = keyValuePair.Value;
                }
                if (keyValuePair.Key == "Summary")
                {
                    marcFieldSettings.Summary = keyValuePair.Value;
                }
                if (keyValuePair.Key == "Title")
                {
                    marcFieldSettings.Title = keyValuePair.Value;
                }
                if (keyValuePair.Key == "Series")
                {
                    marcFieldSettings.Series = keyValuePair.Value;
                }

            }

            callResultDto.ServiceResult = marcFieldSettings;
            //return
            return callResultDto;
        }

        /// <summary>
        /// Loads MARC21 field settings from open settings database and creates a new marc21 field settings object
        /// </summary>                                    
        /// <returns>Marc21 field settings</returns>
        /// <remarks>No doc snippet available.</remarks>
        public MarcFieldSettingsDto GetSpecifiedMarcFieldSettingsForHistory()
        {
            //open settings db object
            OpenSettings openSettings = new OpenSettings(talratixSettingsManager.ConnectionStringLocal);
            string isbn = openSettings.Get("Isbn");
            MarcFieldSettingsDto marcFieldSettings = new MarcFieldSettingsDto();

            marcFieldSettings.Title = string.Empty;
            marcFieldSettings.Authors = string.Empty;
            marcFieldSettings.Publisher = string.Empty;
            marcFieldSettings.Subjects = string.Empty;

            if (isbn != null)
                marcFieldSettings.Isbn = isbn;

            marcFieldSettings.Issn = string.Empty;
            marcFieldSettings.Languages = string.Empty;
            marcFieldSettings.PhysicalDescription = string.Empty;
            marcFieldSettings.Notes = string.Empty;
            marcFieldSettings.Summary = string.Empty;
            marcFieldSettings.Contributors = string.Empty;
            marcFieldSettings.OtherLinks = string.Empty;
            marcFieldSettings.PublicationDate = string.Empty;
            marcFieldSettings.Series = string.Empty;

            return marcFieldSettings;
        }

        #region 4.3.2

        /// <summary>
        /// Change password of the specified patron (PIN change).
        /// </summary>
        /// <param name="patronBarcode">Borrower barcode</param>
        /// <param name="oldPassword">Borrower old password</param>
        /// <param name="newPassword">Borrower new password</param>
        /// <returns>
        /// Value that tells if password change was succesful or not.
        /// </returns>
        /// <exception cref="ServiceExceptionDto">Thrown if an error occurred while changing password for patron {0}</exception>                
        /// <remarks>
        /// Fine-Grained Security: an user authenticated against the webservice can only change his/her own PIN, using his/her Borrower BarCode.
        /// </remarks>
        public CallResultDto<bool> ChangePatronAccountPassword(string patronBarcode, string oldPassword, string newPassword)
        {
            //init
            CallResultDto<bool> callResultDto;
            callResultDto = new CallResultDto<bool>();

            string borrowerValidateLockOutMessage;
            //validate borrower
            BorrowerValidate borrowerValidate = new BorrowerValidate(this.talratixSettingsManager.CircParams);
            BorrowerValidateStatus borrowerValidateStatus = borrowerValidate.HasBorrowerFullAccess(patronBarcode, GroupSecurityPermissionType.Update, out borrowerValidateLockOutMessage);
            switch (borrowerValidateStatus)
            {
                //happy case, borrower is valid
                case BorrowerValidateStatus.FullAccess:

                    if (!string.Equals(borrowerValidate.Borrower.PIN, oldPassword, StringComparison.Ordinal))
                    {
                        callResultDto.AddException(new ServiceExceptionDto("Old PIN does not match"));
                        callResultDto.ServiceResult = false;
                        break;
                    }

                    borrowerValidate.Borrower.PIN = newPassword;
                    borrowerValidate.Borrower.Save();
                    borrowerValidate.Borrower.Commit();

                    if (WriteStatistic(Talratix.Business.StatisticsCodes.StatsType.OPENChangePIN, borrowerValidate.Borrower, out borrowerValidateLockOutMessage))
                    {
                        callResultDto.ServiceResult = true;
                    }
                    else
                    {
                        callResultDto.AddException(new ServiceExceptionDto(borrowerValidateLockOutMessage));
                        callResultDto.ServiceResult = false;
                    }

                    callResultDto.ServiceResult = true;
                    break;
                default:
                    if (!string.IsNullOrEmpty(borrowerValidateLockOutMessage))
                    {
                        callResultDto.AddException(new ServiceExceptionDto(borrowerValidateLockOutMessage));
                    }
                    //fail                    
                    break;
            }

            return callResultDto;
        }

        /// <summary>
        /// Creates a patron (sign up).
        /// </summary>        
        /// <param name="patronAccountDto">The patron account information.</param>
        /// <returns>
        /// The patron account credentials if creating patron account was succesful.
        /// </returns>                
        /// <remarks>
        /// Fine-Grained Security: an user authenticated against the webservice can only create one patron with the same borrower type as the user.
        /// Constraint: the create operation creates a new patron account with type and status set to the default type and status values set in System Controls > Tab 6 for OPAC.
        /// </remarks>
        public CallResultDto<PatronAccountCredentialsDto> CreatePatron(PatronAccountDto patronAccountDto)
        {
            CallResultDto<PatronAccountCredentialsDto> callResultDto;
            callResultDto = new CallResultDto<PatronAccountCredentialsDto>();                        
            Borrower borrower = new Borrower();
            borrower.ConnectionString = talratixSettingsManager.ConnectionStringLib;

            try
            {
                
                borrower.AddNew();
                borrower.StatusCode = talratixSettingsManager.CircParams.OPENDefaultBorrowerStatus;
                borrower.TypeCode = talratixSettingsManager.CircParams.OPENDefaultBorrowerType;
                borrower.User = talratixSettingsManager.CircParams.UserLogin;
                borrower.StartLocationCode = talratixSettingsManager.CircParams.LoginLocation;
                borrower.LocationCode = talratixSettingsManager.CircParams.LoginLocation;

                borrower.Address1.AddNew();
                borrower.Address1.Telephone = patronAccountDto.PhoneNumber;
                borrower.Address1.Line1 = patronAccountDto.Street;
                borrower.Address1.Line2 = patronAccountDto.City;
                borrower.Address1.Line3 = patronAccountDto.Postcode;
                borrower.Address1.Line4 = patronAccountDto.State;
                borrower.Address1.Postcode = patronAccountDto.Postcode;
                borrower.Address1Id = borrower.Address1.GetUniqueId();
                borrower.Address1.Id = borrower.Address1Id;
                borrower.Address1.Date = DateTime.Now;
                borrower.Address1.User = talratixSettingsManager.CircParams.UserLogin;
                borrower.Address1Text = borrower.Address1.GetAddressText();
                borrower.Barcode = borrower.GetTemporaryBarcode();
                borrower.PIN = borrower.GetRandomPin();
                borrower.Address1.Telephone = patronAccountDto.PhoneNumber;

                borrower.DateOfBirth = VeltarixDateConvert.YyyymmddStringToDate(patronAccountDto.BirthDateYyyymmdd);
                borrower.Email = patronAccountDto.EMailAddress;
                
                borrower.GivenName = patronAccountDto.FirstName;
                borrower.SurnameKey = patronAccountDto.LastName.ToUpper().Replace(" ", "");

                borrower.Title = patronAccountDto.Title;
                borrower.Initials = patronAccountDto.Initials;
                borrower.MobileTelephone = patronAccountDto.MobileNumber;
                borrower.Sex = patronAccountDto.Sex.Substring(0,1);
                borrower.Surname = patronAccountDto.LastName;

                borrower.UseEmailForNotices = "Y";
                borrower.StatusDate = DateTime.Now;
                borrower.Date = DateTime.Now;
                borrower.LastActiveDate = DateTime.Now;
                borrower.StartMembershipDate = DateTime.Now;
                borrower.AmountOwing = 0;
                borrower.ExcludeFromDebtCollection = "N";
                borrower.UseMobileForNotices = "N";
                borrower.LoansCount = 0;
                borrower.OpacsCount = 0;
                borrower.VisitsCount = 0;
                borrower.RenewsCount = 0;
                borrower.ReservesCount = 0;


                if (talratixSettingsManager.CircParams.BorRegistrationMonths > 0)
                    borrower.RegistrationDate = DateTime.Now.AddMonths(talratixSettingsManager.CircParams.BorRegistrationMonths);
                else if (Convert.ToDateTime(talratixSettingsManager.CircParams.BorRegistrationEndDate) > DateTime.Now)
                    borrower.RegistrationDate = Convert.ToDateTime(talratixSettingsManager.CircParams.BorRegistrationEndDate);
                else
                    borrower.RegistrationDate = DateTime.Now;

                CodeCache _codeCache = new CodeCache(talratixSettingsManager.ConnectionStringLib, talratixSettingsManager.ConnectionStringLocal);
                _codeCache.AddTable(CodeCache.CodeTableType.LibraryLocations);

                //try getting location
                borrower.LibraryGroupCode = _codeCache.GetExtraData(CodeCache.CodeTableType.LibraryLocations, talratixSettingsManager.CircParams.LoginLocation, Talratix.Data._LibraryLocations.ColumnNames.Group).ToString();
                borrower.Save();
                borrower.Commit();
                borrower.Address1.Save();
                borrower.Address1.Commit();

                string historyWriteResult = string.Empty;
                if (!WriteStatistic(Talratix.Business.StatisticsCodes.StatsType.OPENJoinOnline, borrower, out historyWriteResult))
                    callResultDto.AddException(new ServiceExceptionDto(historyWriteResult));
            }
            catch (Exception e)
            {
                borrower.Address1.Rollback();
                borrower.Rollback();
                callResultDto.AddException(new ServiceExceptionDto(e.Message));
                return callResultDto;
            }

            callResultDto = GetPatronAccountCredentialsByBarcode(borrower.Barcode);

            //return
            return callResultDto;
        }

        /// <summary>
        /// Update data of an existing patron account.
        /// </summary>
        /// <param name="patronBarcode">Borrower barcode</param>
        /// <param name="patronAccountDto">The patron account data to update</param>        
        /// <returns>
        /// Value that tells if patron account data update was succesful or not.
        /// </returns>
        /// <exception cref="ServiceExceptionDto">Thrown if an error occurred while updating patron account data for patron {0}</exception>        
        /// <remarks>
        /// Fine-Grained Security: an user authenticated against the webservice can only update his/her own patron account data.
        /// </remarks>
        public CallResultDto<bool> UpdatePatron(string patronBarcode, PatronAccountDto patronAccountDto)
        {
            //init
            CallResultDto<bool> callResultDto;
            callResultDto = new CallResultDto<bool>();

            //validate borrower
            BorrowerValidate borrowerValidate = new BorrowerValidate(this.talratixSettingsManager.CircParams);
            string borrowerValidateLockOutMessage;
            BorrowerValidateStatus borrowerValidateStatus = borrowerValidate.HasBorrowerFullAccess(patronBarcode, GroupSecurityPermissionType.Update, out borrowerValidateLockOutMessage);
            switch (borrowerValidateStatus)
            {
                case BorrowerValidateStatus.FullAccess:
                    //happy case, borrower is valid
                    BorrowerImport borrowerImport = new BorrowerImport();
                    borrowerImport.ConnectionString = talratixSettingsManager.ConnectionStringLib;
                    borrowerImport.AddNew();

                    //initialize Talratix BorrowerImport with the "old" data from Talratix (patron object is still untouched at this point)
                    borrowerImport.Address1Line1 = borrowerValidate.Borrower.Address1.Line1;
                    borrowerImport.Address1Line2 = borrowerValidate.Borrower.Address1.Line2;
                    borrowerImport.Address1Line3 = borrowerValidate.Borrower.Address1.Line3;
                    borrowerImport.Address1Line4 = borrowerValidate.Borrower.Address1.Line4;

                    borrowerImport.Address21Line1 = borrowerValidate.Borrower.Address2.Line1;
                    borrowerImport.Address2Line2 = borrowerValidate.Borrower.Address2.Line2;
                    borrowerImport.Address2Line3 = borrowerValidate.Borrower.Address2.Line3;
                    borrowerImport.Address2Line4 = borrowerValidate.Borrower.Address2.Line4;

                    borrowerImport.Address3Line1 = borrowerValidate.Borrower.Address3.Line1;
                    borrowerImport.Address3Line2 = borrowerValidate.Borrower.Address3.Line2;
                    borrowerImport.Address3Line3 = borrowerValidate.Borrower.Address3.Line3;
                    borrowerImport.Address3Line4 = borrowerValidate.Borrower.Address3.Line4;
                    borrowerImport.AreaCode = borrowerValidate.Borrower.Address1.AreaCode;
                    borrowerImport.BorrowerBarcode = borrowerValidate.Borrower.Barcode;
                    borrowerImport.BorrowerGroupCode = borrowerValidate.Borrower.BorrowerGroupCode;
                    borrowerImport.ClassCode = borrowerValidate.Borrower.ClassCode;
                    borrowerImport.Initials = borrowerValidate.Borrower.Initials;
                    borrowerImport.PIN = borrowerValidate.Borrower.PIN;
                    borrowerImport.Postcode1 = borrowerValidate.Borrower.Address1.Postcode;
                    borrowerImport.Postcode2 = borrowerValidate.Borrower.Address2.Postcode;
                    borrowerImport.Postcode3 = borrowerValidate.Borrower.Address3.Postcode;
                    borrowerImport.Reference1 = borrowerValidate.Borrower.Reference1;
                    borrowerImport.Reference2 = borrowerValidate.Borrower.Reference2;
                    borrowerImport.RegistrationDate = borrowerValidate.Borrower.RegistrationDate;
                    borrowerImport.StartLocationCode = borrowerValidate.Borrower.StartLocationCode;
                    borrowerImport.StartMembershipDate = borrowerValidate.Borrower.StartMembershipDate;
                    borrowerImport.Status = borrowerValidate.Borrower.StatusCode;
                    borrowerImport.Suburb1 = borrowerValidate.Borrower.Address1.SuburbCode;
                    borrowerImport.Suburb2 = borrowerValidate.Borrower.Address2.SuburbCode;
                    borrowerImport.Suburb3 = borrowerValidate.Borrower.Address3.SuburbCode;
                    borrowerImport.Telephone1 = borrowerValidate.Borrower.Address1.Telephone;
                    borrowerImport.Telephone2 = borrowerValidate.Borrower.Address2.Telephone;
                    borrowerImport.Telephone3 = borrowerValidate.Borrower.Address3.Telephone;
                    borrowerImport.Title = borrowerValidate.Borrower.Title;
                    borrowerImport.TypeCode = borrowerValidate.Borrower.TypeCode;
                    borrowerImport.UseEmailForNotices = borrowerValidate.Borrower.UseEmailForNotices;
                    borrowerImport.UseMobileForNotices = borrowerValidate.Borrower.UseMobileForNotices;
                    
                    //changable fields
                    borrowerImport.Address1Line1 = patronAccountDto.Street;
                    borrowerImport.Address1Line2 = patronAccountDto.City;
                    borrowerImport.Address1Line3 = patronAccountDto.Postcode;
                    borrowerImport.Address1Line4 = patronAccountDto.State;
                    borrowerImport.Postcode1 = patronAccountDto.Postcode;
                    borrowerImport.DateOfBirth = VeltarixDateConvert.YyyymmddStringToDate(patronAccountDto.BirthDateYyyymmdd);
                    borrowerImport.Email = patronAccountDto.EMailAddress;                                                           
                    borrowerImport.Given = patronAccountDto.FirstName;
                    borrowerImport.Surname = patronAccountDto.LastName;
                    borrowerImport.Initials = patronAccountDto.Initials;
                    borrowerImport.Title = patronAccountDto.Title;
                    borrowerImport.MobileTelephone = patronAccountDto.MobileNumber;
                    borrowerImport.Sex = patronAccountDto.Sex.Substring(0, 1);
                    borrowerImport.Save();
                    borrowerImport.Commit();

                    //the rest are left untouched so we don't change the field in the database
                    string historyWriteResult = string.Empty;
                    if (WriteStatistic(Talratix.Business.StatisticsCodes.StatsType.OPENChangeDetails, borrowerValidate.Borrower, out historyWriteResult))
                    {
                        callResultDto.ServiceResult = true;
                    }
                    else
                    {
                        callResultDto.AddException(new ServiceExceptionDto(historyWriteResult));
                        callResultDto.ServiceResult = false;
                    }
                    break;
                default:
                    if (!string.IsNullOrEmpty(borrowerValidateLockOutMessage))
                    {
                        callResultDto.AddException(new ServiceExceptionDto(borrowerValidateLockOutMessage));
                    }
                    //fail                    
                    break;
            }
            //return
            return callResultDto;
        }

        /// <summary>
        /// Gets patron account by barcode.
        /// </summary>
        /// <param name="patronBarcode">Borrower barcode</param>                
        /// <returns>Patron account data.</returns>
        /// <exception cref="ServiceExceptionDto">invalid {patron|account|borrower} barcode: {0}</exception>
        public CallResultDto<PatronAccountDto> GetPatronAccountByBarcode(string patronBarcode)
        {
            //init
            CallResultDto<PatronAccountDto> callResultDto;
            callResultDto = new CallResultDto<PatronAccountDto>();

            
            //validate borrower
            string borrowerValidateLockOutMessage;

            BorrowerValidate borrowerValidate = new BorrowerValidate(this.talratixSettingsManager.CircParams);
            BorrowerValidateStatus borrowerValidateStatus = borrowerValidate.HasBorrowerFullAccess(patronBarcode, GroupSecurityPermissionType.View, out borrowerValidateLockOutMessage);            
            switch (borrowerValidateStatus)
            {
                case BorrowerValidateStatus.ValidButBanned:
                case BorrowerValidateStatus.FullAccess:
                    //happy case, borrower is valid
                    //create patron account data to send back
                    PatronAccountDto patronAccountDto = _domainObjectMapper.Map<Borrower, PatronAccountDto>(borrowerValidate.Borrower);
      
                    //init borrower loans call
                    BorrowerLoans borrowerLoans = new BorrowerLoans();
                    //call it
                    patronAccountDto.Loans = borrowerLoans.LoadAllLoans(patronBarcode, talratixSettingsManager.CircParams.ConnectStringLIB);
                    
                    //get messages; these are messages for OPAC
                    BorrowerMessages borrowerMessages = new BorrowerMessages(talratixSettingsManager.ConnectionStringLib);
                    patronAccountDto.Messages = borrowerMessages.LoadAllMessages(borrowerValidate.Borrower.Id.GetValueOrDefault());                    
                    
                    //init borrower financial transactions call
                    BorrowerFinancialTransactions borrowerFinancialTransactions = new BorrowerFinancialTransactions(talratixSettingsManager.CircParams.DoubleEntryAccounts, talratixSettingsManager.ConnectionStringLib, talratixSettingsManager.ConnectionStringLocal);
                    //call it
                    patronAccountDto.FinancialTransactions = borrowerFinancialTransactions.LoadAllFinancialTransactions(patronBarcode);
                    
                    //init borrower history items call
                    BorrowerHistoryItems borrowerHistoryItems = new BorrowerHistoryItems(talratixSettingsManager.ConnectionStringLib);
                    //call it
                    patronAccountDto.HistoryItems = borrowerHistoryItems.LoadAllHistoryRecords(patronBarcode);

                    //init borrower reservation call
                    BorrowerReserveList borrowerReserveList = new BorrowerReserveList(talratixSettingsManager.CircParams);
                    //call it 
                    patronAccountDto.ReservedItems = borrowerReserveList.LoadAllReservations(patronBarcode);                    
                                        
                    //init borrower requests call
                    BorrowerRequests borrowerRequests = new BorrowerRequests(talratixSettingsManager.ConnectionStringLib, talratixSettingsManager.CircParams.UserLogin);
                    //call it
                    patronAccountDto.Requests = borrowerRequests.LoadAllRequests(patronBarcode);

                    //init
                    if(borrowerValidateStatus == BorrowerValidateStatus.ValidButBanned)
                    {
	                    patronAccountDto.CanReserve = false;
                    	patronAccountDto.CanCreateRequests = false;
                    	patronAccountDto.CanRenew = false;
                    	patronAccountDto.CanModifyAccountData = false;

                    }
                    else
                    {
                        //init
                        talratixSettingsManager.CircParams.GetBorrowerType(borrowerValidate.Borrower.TypeCode);

                        //init
                        if (patronAccountDto.ReservedItems.Count >= talratixSettingsManager.CircParams.BorrowerTypeParam.MaxReserves)
                        {
                            patronAccountDto.CanReserve = false;
                        }
                        else
                        {
                            patronAccountDto.CanReserve = true;
                        }

                        patronAccountDto.CanCreateRequests = true;
                        patronAccountDto.CanRenew = true;
                        patronAccountDto.CanModifyAccountData = true;

                    }

                    //return
                    callResultDto.ServiceResult = patronAccountDto;
                    break;
                default:
                    if (!string.IsNullOrEmpty(borrowerValidateLockOutMessage))
                    {
                        callResultDto.AddException(new ServiceExceptionDto(borrowerValidateLockOutMessage));
                    }
                    break;
            }
            
            //return -> fail
            return callResultDto;
        }


        /// <summary>
        /// Gets the patron account credentials by barcode.
        /// </summary>
        /// <param name="patronBarcode">Borrower barcode</param>
        /// <returns>Patron account credentials.</returns>
        /// <exception cref="ServiceExceptionDto">invalid {patron|account|borrower} barcode: {0}</exception>
        public CallResultDto<PatronAccountCredentialsDto> GetPatronAccountCredentialsByBarcode(string patronBarcode)
        {
            //validate borrower
            CallResultDto<PatronAccountCredentialsDto> callResultDto;
            callResultDto = new CallResultDto<PatronAccountCredentialsDto>();

            string borrowerValidateLockOutMessage;

            BorrowerValidate borrowerValidate = new BorrowerValidate(this.talratixSettingsManager.CircParams);
            BorrowerValidateStatus borrowerValidateStatus = borrowerValidate.HasBorrowerFullAccess(patronBarcode, GroupSecurityPermissionType.View, out borrowerValidateLockOutMessage);
            switch (borrowerValidateStatus)
            {
                case BorrowerValidateStatus.ValidButBanned:
                case BorrowerValidateStatus.FullAccess:
                    //happy case, borrower is valid
                    //create patron account credentials to send back
                    callResultDto.ServiceResult = _domainObjectMapper.Map<Borrower, PatronAccountCredentialsDto>(borrowerValidate.Borrower);

                    string historyWriteResult = string.Empty;
                    if (!WriteStatistic(Talratix.Business.StatisticsCodes.StatsType.OPENBorrower, borrowerValidate.Borrower, out historyWriteResult))
                    {
                        callResultDto.AddException(new ServiceExceptionDto(historyWriteResult));
                    }

                    //return
                    return callResultDto;

                default:
                    callResultDto.AddException(new ServiceExceptionDto(borrowerValidateLockOutMessage));
                    //if we didn't return before then it's a fail
                    return callResultDto;
            }
        }

        #endregion

        #region 4.4.2

        /// <summary>
        /// Request reservation for the specified catalogue using the specified patron barcode.
        /// </summary>
        /// <param name="catalogueId">Catalogue identification number</param>
        /// <param name="patronBarcode">Borrower barcode</param>
        /// <param name="pickUpLocation">Location where the item will be picked up</param>
        /// <returns>
        /// Value that tells if patron can reserve this item or not, with a message.
        /// </returns>
        /// <exception cref="ServiceExceptionDto">invalid catalogue id</exception>       
        /// <exception cref="ServiceExceptionDto">invalid borrower</exception>       
        /// <exception cref="ServiceExceptionDto">invalid catalogue</exception>       
        /// <exception cref="ServiceExceptionDto">reservation request failed, see request message</exception>       
        public CallResultDto<RequestResultDto> RequestReservationByCatalogue(string catalogueId, string patronBarcode, string pickUpLocation)
        {
            //create new borrower reservations object and pass the settings
            BorrowerReservations borrowerReservations = new BorrowerReservations(talratixSettingsManager.CircParams);
            //call it
            return borrowerReservations.CreateReservationCatalogue(catalogueId, pickUpLocation, patronBarcode);            
        }

        /// <summary>
        /// Request reservation for the specified stock item using the specified patron barcode.
        /// </summary>
        /// <param name="catalogueCopyId">Copy identification number</param>
        /// <param name="patronBarcode">Borrower barcode</param>
        /// <param name="pickUpLocation">Location where the item will be picked up</param>
        /// <returns>Value that tells if patron can reserve this item or not, with a message.</returns>
        /// <exception cref="ServiceExceptionDto">invalid catalogue copy id</exception>               
        /// <exception cref="ServiceExceptionDto">invalid borrower</exception>       
        /// <exception cref="ServiceExceptionDto">invalid stock item</exception>       
        /// <exception cref="ServiceExceptionDto">reservation request failed, see request message</exception>       
        public CallResultDto<RequestResultDto> RequestReservationByStockItem(string catalogueCopyId, string patronBarcode, string pickUpLocation)
        {
            //create new borrower reservations object and pass the settings
            BorrowerReservations borrowerReservations = new BorrowerReservations(talratixSettingsManager.CircParams);
            //call it
            return borrowerReservations.CreateReservationStockItem(catalogueCopyId, pickUpLocation, patronBarcode);            
        }

        /// <summary>
        /// Request renewal for the stock items with the specified identification numbers using the specified patron barcode.
        /// </summary>
        /// <param name="catalogueCopyIds">Copy identification numbers</param>        
        /// <param name="patronBarcode">Borrower barcode</param>
        /// <returns>Value that tells if patron can renew those items or not, with a message.</returns>
        /// <exception cref="ServiceExceptionDto">invalid catalogue id</exception>               
        /// <exception cref="ServiceExceptionDto">invalid borrower</exception>       
        /// <exception cref="ServiceExceptionDto">invalid stock item</exception>       
        /// <exception cref="ServiceExceptionDto">borrower renewal request failed</exception>       
        public CallResultDto<List<RequestResultDto>> RequestRenewalByStockItems(List<string> catalogueCopyIds, string patronBarcode)
        {
            //init call result
            CallResultDto<List<RequestResultDto>> callResultDto;
            callResultDto = new CallResultDto<List<RequestResultDto>>();
            callResultDto.ServiceResult = new List<RequestResultDto>();

            //call
            CallResultDto<RequestResultDto> callResult;
            foreach (string catalogueCopyId in catalogueCopyIds)
            {

                //init call result of request renewal for stock item
                callResult = RequestRenewalByStockItem(catalogueCopyId, patronBarcode);

                //verify
                if (callResult.ServiceResult != null && callResult.HasErrors)
                {
                    callResultDto.AddExceptions(callResult.ServiceExceptions);
                }
                callResultDto.ServiceResult.Add(callResult.ServiceResult);
            }

            //return
            return callResultDto;
        }

        /// <summary>
        /// Request renewal for the stock item with the specified identification numbers using the specified patron barcode.
        /// </summary>
        /// <param name="catalogueCopyId">Copy identification numberss</param>        
        /// <param name="patronBarcode">Borrower barcode</param>
        /// <returns>Value that tells if patron can renew those items or not, with a message.</returns>
        /// <exception cref="ServiceExceptionDto">invalid catalogue id</exception>               
        /// <exception cref="ServiceExceptionDto">invalid borrower</exception>       
        /// <exception cref="ServiceExceptionDto">invalid stock item</exception>       
        /// <exception cref="ServiceExceptionDto">borrower renewal request failed</exception>        
        public CallResultDto<RequestResultDto> RequestRenewalByStockItem(string catalogueCopyId, string patronBarcode)
        {                                    
            //init call result
            CallResultDto<RequestResultDto> callResultDto;
            callResultDto = new CallResultDto<RequestResultDto>();
            RequestResultDto requestResultDto = new RequestResultDto();
            string historyWriteResult;

            //create new issue object and pass the settings
            Issue issue = new Issue(talratixSettingsManager.CircParams);

            //call it
            requestResultDto.Result = issue.Renew(patronBarcode, catalogueCopyId, out historyWriteResult);
            requestResultDto.Message = historyWriteResult;
            callResultDto.ServiceResult = requestResultDto;
            if (!requestResultDto.Result)
            {
                callResultDto.AddException(new ServiceExceptionDto(historyWriteResult));
            }            

            return callResultDto;            
        }

        /// <summary>
        /// Delete reservations.
        /// </summary>
        /// <param name="reservationNumbers">Reservation number</param>                
        /// <returns>Value that tells if reservation deletion was succesful or not, with a message.</returns>
        /// <exception cref="ServiceExceptionDto">invalid reservation number: {reservationNumber}</exception>
        /// <exception cref="ServiceExceptionDto">reservation request failed, see request message</exception>                        
        public CallResultDto<List<RequestResultDto>> RequestDeleteReservationByReservationNumbers(List<string> reservationNumbers)
        {
            //init call result
            CallResultDto<List<RequestResultDto>> callResultDto;
            callResultDto = new CallResultDto<List<RequestResultDto>>();
            callResultDto.ServiceResult = new List<RequestResultDto>();

            //call
            CallResultDto<RequestResultDto> callResult;
            foreach(string reservationNumber in reservationNumbers)
            {
                //init call result of delete reservation
                callResult = RequestDeleteReservationByReservationNumber(reservationNumber);

                //verify
                if (callResult.ServiceResult != null && callResult.HasErrors)
                {
                    callResultDto.AddExceptions(callResult.ServiceExceptions);
                }

                callResultDto.ServiceResult.Add(callResult.ServiceResult);                
            }

            //return
            return callResultDto;            
        }

        /// <summary>
        /// Delete reservation.
        /// </summary>
        /// <param name="reservationNumber">Reservation number</param>                
        /// <returns>Value that tells if reservation deletion was succesful or not, with a message.</returns>
        /// <exception cref="ServiceExceptionDto">invalid reservation number: {reservationNumber}</exception>
        /// <exception cref="ServiceExceptionDto">reservation request failed, see request message</exception>        
        public CallResultDto<RequestResultDto> RequestDeleteReservationByReservationNumber(string reservationNumber)
        {
            //create new borrower reservations object and pass the settings
            BorrowerReservations borrowerReservations = new BorrowerReservations(talratixSettingsManager.CircParams);
            //call it
            return borrowerReservations.DeleteReservation(reservationNumber);                    
            
        }

        /// <summary>
        /// Modifies reservation.
        /// </summary>
        /// <param name="reservationNumber">Reservation number</param>        
        /// <param name="newLocation">New location (destination)</param>        
        /// <returns>Value that tells if reservation modification was succesful or not, with a message.</returns>
        /// <exception cref="ServiceExceptionDto">invalid reservation number: {reservationNumber}</exception>
        /// <exception cref="ServiceExceptionDto">reservation request failed, see request message</exception>
        public CallResultDto<RequestResultDto> RequestModifyReservationByReservationNumber(string reservationNumber, string newLocation)
        {
            //create new borrower reservations object and pass the settings
            BorrowerReservations borrowerReservations = new BorrowerReservations(talratixSettingsManager.CircParams);
            //call it
            return borrowerReservations.UpdateReservation(reservationNumber, newLocation);            
        }

        #endregion

        #region 4.5.2

        /// <summary>
        /// Creates a request.
        /// </summary>
        /// <param name="request">Request object</param>                        
        /// <returns>Success indicator.</returns>
        /// <remarks>
        /// Fine-Grained Security: an user authenticated against the webservice can only make requests for its own Borrower Account, using the corresponding Borrower Barcode.
        /// </remarks>
        public CallResultDto<bool> CreateRequest(RequestDto request)
        {
            //init
            CallResultDto<bool> callResultDto;
            callResultDto = new CallResultDto<bool>();

            //validate borrower
            string borrowerValidateLockOutMessage;

            BorrowerValidate borrowerValidate = new BorrowerValidate(this.talratixSettingsManager.CircParams);
            BorrowerValidateStatus borrowerValidateStatus = borrowerValidate.HasBorrowerFullAccess(request.BorrowerBarcode, GroupSecurityPermissionType.View, out borrowerValidateLockOutMessage);
            switch (borrowerValidateStatus)
            {
                case BorrowerValidateStatus.ValidButBanned:
                case BorrowerValidateStatus.FullAccess:
                    //happy case, borrower is valid

                    //create a borrower requests object
                    BorrowerRequests borrowerRequests = new BorrowerRequests(talratixSettingsManager.ConnectionStringLib, talratixSettingsManager.CircParams.UserLogin);
                    //call it
                    callResultDto.ServiceResult = borrowerRequests.SaveRequest(request);

                    if (!callResultDto.ServiceResult)
                    {
                        callResultDto.AddException(new ServiceExceptionDto("Saving data failed"));
                    }
                    else
                    {
                        //write statistics
                        bool haveStatisticsFailed = false;
                        if (request.Type == "InterLibraryLoan")
                        {
                            //ILL
                            if (!WriteStatistic(Talratix.Business.StatisticsCodes.StatsType.OPENILL, borrowerValidate.Borrower, out borrowerValidateLockOutMessage))
                                haveStatisticsFailed = true;
                        }
                        else
                        {
                            //material purchase
                            if (!WriteStatistic(Talratix.Business.StatisticsCodes.StatsType.OPENRequest, borrowerValidate.Borrower, out borrowerValidateLockOutMessage))
                                haveStatisticsFailed = true;
                        }
                        if (haveStatisticsFailed)
                        {
                            callResultDto.AddException(new ServiceExceptionDto(borrowerValidateLockOutMessage));
                            callResultDto.ServiceResult = false;
                        }
                    }
                    break;
                default:
                    if (!string.IsNullOrEmpty(borrowerValidateLockOutMessage))
                    {
                        callResultDto.AddException(new ServiceExceptionDto(borrowerValidateLockOutMessage));
                    }
                    //fail                    
                    break;
            }

            //return
            return callResultDto;
        }

        /// <summary>
        /// Delete requests using the specified ids.
        /// </summary>
        /// <param name="requestIds">Borrower request id</param>                        
        /// <returns>Success indicator.</returns>
        /// <exception cref="ServiceExceptionDto">invalid request id: {requestId}</exception>
        /// <remarks>
        /// Fine-Grained Security: an user authenticated against the webservice can only delete the requests pertaining to its own Borrower Account, using the corresponding Borrower Barcode.
        /// </remarks>
        public CallResultDto<bool> DeleteRequests(List<int> requestIds)
        {
           
            //init
            CallResultDto<bool> callResultDto;
            callResultDto = new CallResultDto<bool>();

            BorrowerRequests borrowerRequests = new BorrowerRequests(talratixSettingsManager.ConnectionStringLib, talratixSettingsManager.CircParams.UserLogin);

            foreach (int requestId in requestIds)
            {
                //call
                callResultDto.ServiceResult = borrowerRequests.DeleteRequest(requestId);

                //verify
                if (!callResultDto.ServiceResult)
                {
                    callResultDto.AddException(new ServiceExceptionDto("Delete request failed, id = " + requestId));
                }
            }
            
            //return result
            return callResultDto;                   
        }

        #endregion

        #region 4.6.2

        /// <summary>
        /// Write a search stat.
        /// </summary>
        /// <param name="searchStatisticsType">Identifies if search is simple, advanced, or advanced search in the saved history</param>
        /// <param name="searchTerm">Search term</param>
        /// <param name="searchReturnedResults">Determines if search returned results or not</param>                        
        /// <returns>Success indicator.</returns>
        /// <exception cref="ServiceExceptionDto">history write failed for item with barcode {0} on {1} with exception {2}.</exception>        
        public CallResultDto<bool> WriteSearchStatistic(SearchStatisticsType searchStatisticsType, string searchTerm, bool searchReturnedResults)
        {            
            
            //init
            CallResultDto<bool> callResultDto;
            callResultDto = new CallResultDto<bool>();

            try
            {            
                                
                //init type
                Talratix.Business.StatisticsCodes.StatsType statsType;

                //init
                string historyWriteResult;

                //set correct stats type
                switch (searchStatisticsType)
                {
                    case SearchStatisticsType.History:                        
                        statsType = Talratix.Business.StatisticsCodes.StatsType.OPENSavedSearch;
                        break;
                    case SearchStatisticsType.AdvancedSearch:
                    case SearchStatisticsType.MaterialType:
                    case SearchStatisticsType.MaterialTypeIllustrated:
                        statsType = Talratix.Business.StatisticsCodes.StatsType.OPENNewItemsSearch;
                        break;

                    case SearchStatisticsType.IllPage:
                        statsType = Talratix.Business.StatisticsCodes.StatsType.OPENRequest;
                        break;                    
                    default:
                        statsType = Talratix.Business.StatisticsCodes.StatsType.OPENSearch;
                        break;
                }

                if (WriteStatistic(statsType, null, out historyWriteResult))
                {

                    //NOTE: issue where statistics table is on OPAC db and not library db
                    //If configure parameter “OpacSearchTermLogging” = Y, a row must be written to the OPACUserQuery table in the Open Settings db (generic event data code EACSearched – see Statistics Codes codeset)
                    if (talratixSettingsManager.CircParams.OPENSearchTermLogging && !string.IsNullOrEmpty(searchTerm))
                    {
                        //get int version of this enum type as a code
                        int searchType = (int)statsType;
                        //NOTE: again, writing to local db

                        //open settings database OpacUserQuery table stored in local database (different to the statistics codes table), NOT Library database
                        OpacUserQuery opacUserQuery = new OpacUserQuery();
                        opacUserQuery.ConnectionString = talratixSettingsManager.CircParams.ConnectStringLOCAL;
                        opacUserQuery.AddNew();
                        opacUserQuery.Date = System.DateTime.Now;
                        opacUserQuery.Type = searchType.ToString();
                        opacUserQuery.LocationCode = talratixSettingsManager.CircParams.LoginLocation;
                        opacUserQuery.QueryData = searchTerm;
                        opacUserQuery.Response = searchReturnedResults ? "Y" : "N";
                        opacUserQuery.Save();
                        opacUserQuery.Commit();
                    }            
                    callResultDto.ServiceResult = true;
                }
                else
                {
                    callResultDto.AddException(new ServiceExceptionDto(historyWriteResult));
                    callResultDto.ServiceResult = false;
                }
            }
            catch (Exception e)
            {
                callResultDto.AddException(new ServiceExceptionDto(e.Message));
                callResultDto.ServiceResult = false;
                
            }

            //return
            return callResultDto;
        }
        #endregion
        
        /// <summary>
        /// Convenience method wrapping write statistic. When borrower is specified, stats account will be that of borrower
        /// </summary>
        /// <param name="type">Type of statistic.</param>
        /// <param name="borrower">Borrower.</param>    
        /// <param name="error">Error string.</param>                        
        /// <returns>Success of write operation.</returns>
        bool WriteStatistic(Talratix.Business.StatisticsCodes.StatsType type, Borrower borrower, out string error)
        {
            error = string.Empty;
            try
            {
                Statistics statistics = new Statistics(talratixSettingsManager.CircParams.StatisticsCodes, talratixSettingsManager.CircParams.StatsUnique, talratixSettingsManager.CircParams.ConnectStringSTATS);

                //arg 1 = enum type, talratix codes.
                if(borrower == null)
                {
                    statistics.WriteStatistic(type, talratixSettingsManager.CircParams.StatsLocation, string.Empty, string.Empty, 1, 0.00M);
                }
                else
                {
                    statistics.WriteStatistic(type, talratixSettingsManager.CircParams.StatsLocation, string.Empty, string.Empty, 1, 0.00M, borrower);
                }

            }
            catch(Exception e)
            {
                error = e.Message;
            }
            return error.Equals(string.Empty);
        }


        #region LmsServiceTaskManager

        #region 4.1.2

        /// <summary>
        /// Gets all catalogue ids.
        /// </summary>        
        /// <returns>Catalogue ids.</returns>
        /// <remarks>No doc snippet available.</remarks>                        
        public CallResultDto<List<string>> GetAllCatalogueIds()
        {
            CallResultDto<List<string>> callResultDto = new CallResultDto<List<string>>();

            CatalogueAndStockitems catalogueAndStockitems = new CatalogueAndStockitems(this.talratixSettingsManager.CircParams.TalratixConfig, this.talratixSettingsManager.CatalogueParameters, this.talratixSettingsManager.CircParams);
            callResultDto.ServiceResult = catalogueAndStockitems.GetCatalogueIds(); 

            return callResultDto;
        }



        /// <summary>
        /// Gets all changed catalogue and stock items since last id.
        /// </summary>        
        /// <returns>List of OPEN Transactions data.</returns>
        /// <remarks>No doc snippet available.</remarks>                        
        public CallResultDto<List<OpenTranactionDto>> GetChangedCataloguesAndStockItems()
        {
            //init
            CallResultDto<List<OpenTranactionDto>> callResultDto = new CallResultDto<List<OpenTranactionDto>>();

            //call
            try
            {
                List<OpenTranactionDto> openTransactions = new List<OpenTranactionDto>();

                //catalogue and stock item data
                OpenTransaction openTransaction = new OpenTransaction(this.talratixSettingsManager.CircParams.ConnectStringCAT);
                openTransaction.Clear();

                if (openTransaction.Query.Load())
                {
                    openTransaction.Rewind();
                    do
                    {
                        OpenTranactionDto openTransactionDto = new OpenTranactionDto();                        
                        openTransactionDto.CatalogueId = openTransaction.CatalogueID.ToString();
                        openTransactionDto.StockItemId = openTransaction.StockItemID.ToString();
						openTransactionDto.Id = openTransaction.ID.ToString();

						bool doInsert = true;
						switch ((OpenEventType)Enum.Parse(typeof(OpenEventType), openTransaction.OpenEventID.ToString()))
						{
							case OpenEventType.AuthorityModify:
							case OpenEventType.AuthorityDelete:
							case OpenEventType.CatalogueCreate:
							case OpenEventType.CatalogueModify:
							case OpenEventType.StockitemCreate:
							case OpenEventType.StockitemModify:
							case OpenEventType.ShowInOpacYes:
							case OpenEventType.MarcTakeupCreate:
							case OpenEventType.MarcTakeupModify:
								openTransactionDto.SearchEngineUpdateAction = SearchEngineUpdateAction.UpdateIndex;
								break;
							case OpenEventType.StockitemDelete:
								openTransactionDto.SearchEngineUpdateAction = SearchEngineUpdateAction.DeleteStockitem;
								break;
							case OpenEventType.CatalogueDelete:
							case OpenEventType.ShowInOpacNo:
								openTransactionDto.SearchEngineUpdateAction = SearchEngineUpdateAction.DeleteIndex;
								break;
							default:
								doInsert = false;
								break;
						}

						if(doInsert)
						{
							openTransactions.Add(openTransactionDto);
						}

                    } while (openTransaction.MoveNext());
                }

                callResultDto.ServiceResult = openTransactions;
            }
            catch (Exception e)
            {
                callResultDto.AddException(new ServiceExceptionDto(e.Message));
            }

            //return
            return callResultDto;
        }

        /// <summary>
        /// Remove handled changes on catalogues and stock items. 
        /// </summary>        
        /// <param name="ids">List of OPEN Transactions ids.</param>        
        /// <returns>Success indicator</returns>
        /// <remarks>No doc snippet available.</remarks>                
        public CallResultDto<bool> DeleteChangedCataloguesAndStockItems(List<string> ids)
        {
            //init
            CallResultDto<bool> callResultDto = new CallResultDto<bool>();

            //remove from open transactions
            OpenTransaction openTransaction = new OpenTransaction(talratixSettingsManager.CircParams.ConnectStringCAT);

            try
            {   
                //for each id...
                foreach (string id in ids)
                {
                    openTransaction.Clear();
                    openTransaction.Where.ID.Value = id;

                    //...remove from open transactions
                    if (openTransaction.Query.Load())
                    {
                        openTransaction.DeleteRow();
                        openTransaction.Save();
                        openTransaction.Commit();
                    }
                }

                //set result of call                            
                callResultDto.ServiceResult = true;
            }
            catch (Exception exception)
            {
                openTransaction.Rollback();
                callResultDto.AddException(new ServiceExceptionDto(exception.Message));
                callResultDto.ServiceResult = false;
            }

            //return
            return callResultDto;
        }

        /// <summary>
        /// Gets the availability of all catalogue stock items (all stock items for the specified catalogue ids, or all stock items for all catalogues if parameter equals 'null' is specified).
        /// </summary>
        /// <param name="catalogueIds">List of Catalogue id. If 'null' is specified, all stock items for all catalogues are returned</param>                
        /// <returns>The availability of all catalogue stock items.</returns>
        /// <remarks>No doc snippet available.</remarks>
        public CallResultDto<List<CatalogueToBeIndexedDto>> GetStockItemAvailability(List<string> catalogueIds)
        {
            //init
            CallResultDto<List<CatalogueToBeIndexedDto>> callResultDto;
            callResultDto = new CallResultDto<List<CatalogueToBeIndexedDto>>();
            CatalogueAndStockitems catalogueAndStockitems = new CatalogueAndStockitems(talratixSettingsManager.CircParams.TalratixConfig, talratixSettingsManager.CatalogueParameters, talratixSettingsManager.CircParams);                                            
            
            //open selected catalogues                        
            List<CatalogueToBeIndexedDto> catalogues = catalogueAndStockitems.LoadAllStockItemData(catalogueIds);
            
            //return
            callResultDto.ServiceResult = catalogues;          

            return callResultDto;
        }

        /// <summary>
        /// Gets all catalogue and stock items.
        /// </summary>        
        /// <returns>All catalogue and stock items.</returns>
        /// <remarks>No doc snippet available.</remarks>
        public CallResultDto<List<CatalogueToBeIndexedDto>> GetAllCataloguesAndStockItems()
        {
            return GetCatalogueAndStockItemsByIds(null);
        }

        /// <summary>
        /// Gets the catalogue and stock items by ids (all selected catalogues and stock items for the specified catalogue ids, or all catalogues and stock items for all catalogues if parameter equals 'null' is specified).
        /// </summary>
        /// <param name="catalogueIds">List of Catalogue id. If 'null' is specified, all catalogues and stock items for all catalogues are returned</param>                
        /// <returns>Catalogue and stock items.</returns>
        /// <remarks>No doc snippet available.</remarks>
        public CallResultDto<List<CatalogueToBeIndexedDto>> GetCatalogueAndStockItemsByIds(List<string> catalogueIds)
        {
            //init
            CallResultDto<List<CatalogueToBeIndexedDto>> callResultDto;
            callResultDto = new CallResultDto<List<CatalogueToBeIndexedDto>>();
            CatalogueAndStockitems catalogueAndStockitems = new CatalogueAndStockitems(talratixSettingsManager.CircParams.TalratixConfig, talratixSettingsManager.CatalogueParameters, talratixSettingsManager.CircParams);                                            
      
            //open selected catalogues                        
            List<CatalogueToBeIndexedDto> catalogues = catalogueAndStockitems.LoadAllCatalogueAndStockItemData(catalogueIds, GetMarcFieldSettings().ServiceResult);
            
            //return
            callResultDto.ServiceResult = catalogues;          

            return callResultDto;
        }

        /// <summary>
        /// Gets the catalogue and stock item by stock item id.
        /// </summary>
        /// <param name="id">The stock item id. NOTE: LMS software may have a different id concept for catalogue or stock item id than Talratix so requirements must be clarified with LMS client</param>  
        /// <returns>The catalogue and stock items.</returns>
        /// <remarks>No doc snippet available.</remarks>
        public CallResultDto<CatalogueToBeIndexedDto> GetCatalogueAndStockItemsById(string id)
        {
            Log.Info("In GetCatalogueAndStockItemsById");
            CallResultDto<CatalogueToBeIndexedDto> callResultDto;
            callResultDto = new CallResultDto<CatalogueToBeIndexedDto>();         
            try
            {
                
                CatalogueAndStockitems catalogueAndStockitems = new CatalogueAndStockitems(talratixSettingsManager.CircParams.TalratixConfig, talratixSettingsManager.CatalogueParameters,talratixSettingsManager.CircParams);   
                         
                //open selected catalogues
                List<CatalogueToBeIndexedDto> catalogues = catalogueAndStockitems.LoadCatalogueAndStockItemData(id, GetMarcFieldSettings().ServiceResult);
                if (catalogues.Count == 0)
                {
                    callResultDto.AddException(new ServiceExceptionDto("No catalogues found"));
                }
                else
                {
                    callResultDto.ServiceResult = catalogues[0];
                }
            }
            catch (Exception e)
            {
                Log.Error("Exception in GetCatalogueAndStockItemsById: " + e.Message);
                throw;
            }
            finally
            {
                Log.Info("Out GetCatalogueAndStockItemsById");   
            }

            return callResultDto;
        }
        #endregion

        #region 4.2.2

        /// <summary>
        /// Gets all locations.
        /// </summary>                
        /// <returns>All locations.</returns>
        /// <remarks>No doc snippet available.</remarks>
        public CallResultDto<List<LocationDto>> GetAllLocations()
        {
            //init
            CallResultDto<List<LocationDto>> callResultDto;
            callResultDto = new CallResultDto<List<LocationDto>>();
            Locations talratixConfigLocation = new Locations(talratixSettingsManager.ConnectionStringLocal);

            callResultDto.ServiceResult = talratixConfigLocation.LoadAllLocations(talratixSettingsManager.CircParams, true);
            if (callResultDto.ServiceResult.Count == 0) callResultDto.AddException(new ServiceExceptionDto("No locations found"));

            return callResultDto;
        }

        /// <summary>
        /// Gets all collections (material types).
        /// </summary>                
        /// <returns>All collections (material types).</returns>
        /// <remarks>No doc snippet available.</remarks>
        public CallResultDto<List<CollectionDto>> GetAllCollections()
        {
            //init
            CallResultDto<List<CollectionDto>> callResultDto;
            callResultDto = new CallResultDto<List<CollectionDto>>();
            StockCodes talratixConfigLocation = new StockCodes(talratixSettingsManager.ConnectionStringLocal);

            callResultDto.ServiceResult = talratixConfigLocation.LoadAllStockCodes(true);
            if (callResultDto.ServiceResult.Count == 0) callResultDto.AddException(new ServiceExceptionDto("No collections found"));

            return callResultDto;
        }

        /// <summary>
        /// Gets all formats (stock types).
        /// </summary>                
        /// <returns>All formats (stock types).</returns>
        /// <remarks>No doc snippet available.</remarks>
        public CallResultDto<List<FormatDto>> GetAllFormats()
        {
            //init
            CallResultDto<List<FormatDto>> callResultDto;
            callResultDto = new CallResultDto<List<FormatDto>>();
            StockForms talratixConfigLocation = new StockForms(talratixSettingsManager.ConnectionStringLocal);

            callResultDto.ServiceResult = talratixConfigLocation.LoadAllStockForms(true);
            if (callResultDto.ServiceResult.Count == 0) callResultDto.AddException(new ServiceExceptionDto("No formats found"));

            return callResultDto;
        }

        /// <summary>
        /// Gets all similar items
        /// </summary>
        /// <remarks>No doc snippet available.</remarks>        
        /// <returns>All similar items</returns>
        public CallResultDto<List<MoreLikeThisItemDto>> GetAllSimilarItems()
        {
            //init
            CallResultDto<List<MoreLikeThisItemDto>> callResultDto;
            callResultDto = new CallResultDto<List<MoreLikeThisItemDto>>();

            callResultDto.ServiceResult = GetAllSimilarItems(GetSpecifiedMarcFieldSettingsForHistory());
            if (callResultDto.ServiceResult.Count == 0) callResultDto.AddException(new ServiceExceptionDto("No similar items found"));

            return callResultDto;
        }

        /// <summary>
        /// Gets a cover image in the MARC fields
        /// </summary>
        /// <param name="catalogueId">Catalogue identification number</param>
        /// <returns>An cover image for the catalogue</returns>        
        /// <remarks>No doc snippet available.</remarks>
        public CallResultDto<string> GetCoverImage(string catalogueId)
        {
            CallResultDto<string> result = new CallResultDto<string>();
            List<string> imageFileName = new List<string>();
            string fileName = string.Empty;
            try
            {
                object imageList = VeltarixRuntimeCache.GetCache(RuntimeCacheType.CatelogueCoverImage, catalogueId);
                if (imageList == null)
                {
                    CatalogueImages images = new CatalogueImages(talratixSettingsManager.CircParams);
                    fileName = images.GetCoverImage(catalogueId);
                    imageFileName.Add(fileName);
                    VeltarixRuntimeCache.SetCache(RuntimeCacheType.CatelogueCoverImage, catalogueId, imageFileName, RuntimeCacheExpiration.Medium, new TimeSpan(0, 5, 0));
                }
                else
                {
                    imageFileName = (List<string>)imageList;
                    fileName = imageFileName[0];
                }
            }
            catch (Exception ex)
            {
                VeltarixRuntimeCache.SetCache(RuntimeCacheType.CatelogueCoverImage, catalogueId, string.Empty, RuntimeCacheExpiration.Medium, new TimeSpan(0, 5, 0));
                result.AddException(new ServiceExceptionDto(ex.Message));
            }
            result.ServiceResult = fileName;
            return result;
        }

        /// <summary>
        /// Gets all images in the MARC fields
        /// </summary>
        /// <param name="catalogueId">Catalogue identification number</param>
        /// <returns>A collection of file name for the image</returns>        
        /// <remarks>No doc snippet available.</remarks>
        public CallResultDto<List<string>> GetAllImages(string catalogueId)
        {
            CallResultDto<List<string>> result = new CallResultDto<List<string>>();
            List<string> imageFileName = new List<string>();

            try
            {
                object imageList = VeltarixRuntimeCache.GetCache(RuntimeCacheType.AllCatelogueImage, catalogueId);
                if (imageList == null)
                {
                    CatalogueImages images = new CatalogueImages(talratixSettingsManager.CircParams);
                    imageFileName = images.GetAllImages(catalogueId);
                    VeltarixRuntimeCache.SetCache(RuntimeCacheType.AllCatelogueImage, catalogueId, imageFileName, RuntimeCacheExpiration.Medium, new TimeSpan(0, 5, 0));
                }
                else
                {
                    imageFileName = (List<string>)imageList;
                }
            }
            catch (Exception ex)
            {
                VeltarixRuntimeCache.SetCache(RuntimeCacheType.AllCatelogueImage, catalogueId, string.Empty, RuntimeCacheExpiration.Medium, new TimeSpan(0, 5, 0));
                result.AddException(new ServiceExceptionDto(ex.Message));
            }
            result.ServiceResult = imageFileName;
            return result;
        }


        #endregion

        #region LmsServiceTaskManager

        /// <summary>
        /// Gets all similar items based on the historical data of the patrons
        /// </summary>
        /// <returns>All similar items</returns>        
        /// <remarks>No doc snippet available.</remarks>
        public List<MoreLikeThisItemDto> GetAllSimilarItems(MarcFieldSettingsDto marcFieldSettings)
        {
            List<MoreLikeThisItemDto> similarItems = new List<MoreLikeThisItemDto>();
            Dictionary<int, string> catalogue = new Dictionary<int, string>();

            MarcFieldWithTagInfo marcFieldWithTagInfo = new MarcFieldWithTagInfo(marcFieldSettings);
            CatalogueAndStockitems catalogueAndStockitems = new CatalogueAndStockitems(talratixSettingsManager.CircParams.TalratixConfig, talratixSettingsManager.CatalogueParameters, talratixSettingsManager.CircParams);
            List<MarcRecord> isbnInformation = catalogueAndStockitems.GetCatalogues(null, marcFieldWithTagInfo);

            foreach (MarcRecord record in isbnInformation)
            {
                if (!catalogue.ContainsKey(Convert.ToInt32((record.SystemId))))
                {
                    catalogue.Add(Convert.ToInt32(record.SystemId), catalogueAndStockitems.GetTagInfo(record, marcFieldWithTagInfo.Isbn).Trim());
                }
            }

            Dictionary<int, List<string>> catalogueAndBarPatron = new Dictionary<int, List<string>>();
            Dictionary<string, List<BorHistoryStockitemPerPatron>> barPatronAndCatalogue = new Dictionary<string, List<BorHistoryStockitemPerPatron>>();

            foreach (KeyValuePair<int, string> pair in catalogue)
            {
                Talratix.Business.BorHistoryStockitemview borHistoryStockitemView = new Talratix.Business.BorHistoryStockitemview();
                borHistoryStockitemView.ConnectionString = talratixSettingsManager.ConnectionStringLib;
                borHistoryStockitemView.Clear();
                borHistoryStockitemView.Where.CatalogueReference.Value = pair.Key;
                if(borHistoryStockitemView.Query.Load())
                {
                    borHistoryStockitemView.Rewind();

                    do
                    {
                        if (!catalogueAndBarPatron.ContainsKey(pair.Key))
                        {
                            catalogueAndBarPatron.Add(pair.Key, new List<string>() { borHistoryStockitemView.BorrowerBarCode });
                        }
                        else
                        {
                            if (!catalogueAndBarPatron[pair.Key].Contains(borHistoryStockitemView.BorrowerBarCode))
                            {
                                catalogueAndBarPatron[pair.Key].Add(borHistoryStockitemView.BorrowerBarCode);
                            }
                        }

                        BorHistoryStockitemPerPatron borHistoryStockitemPerPatron = new BorHistoryStockitemPerPatron();
                        borHistoryStockitemPerPatron.CatalogueId = pair.Key;
                        borHistoryStockitemPerPatron.Isbn = pair.Value;
                        borHistoryStockitemPerPatron.Title = borHistoryStockitemView.Line1;

                        if (!barPatronAndCatalogue.ContainsKey(borHistoryStockitemView.BorrowerBarCode))
                        {
                            barPatronAndCatalogue.Add(borHistoryStockitemView.BorrowerBarCode, new List<BorHistoryStockitemPerPatron>() { borHistoryStockitemPerPatron });
                        }
                        else
                        {
                            barPatronAndCatalogue[borHistoryStockitemView.BorrowerBarCode].Add(borHistoryStockitemPerPatron);
                        }
                    }
                    while (borHistoryStockitemView.MoveNext());
                }
            }

            foreach (KeyValuePair<int, List<string>> catIdAndHistoryItem in catalogueAndBarPatron)
            {
                MoreLikeThisItemDto moreLikeThisItemDto = new MoreLikeThisItemDto();
                moreLikeThisItemDto.CatId = catIdAndHistoryItem.Key;
                moreLikeThisItemDto.SubItems = new List<MoreLikeThisSubItemDto>();
                foreach(string barPatron in catIdAndHistoryItem.Value)
                {
                    foreach(BorHistoryStockitemPerPatron hisotryItem in barPatronAndCatalogue[barPatron])
                    {
                        if(hisotryItem.CatalogueId != moreLikeThisItemDto.CatId)
                        {
                            MoreLikeThisSubItemDto moreLikeSubThisItemDto = new MoreLikeThisSubItemDto();
                            moreLikeSubThisItemDto.CatId = hisotryItem.CatalogueId;
                            moreLikeSubThisItemDto.Title = hisotryItem.Title;
                            moreLikeSubThisItemDto.Isbn = hisotryItem.Isbn;
                            moreLikeThisItemDto.SubItems.Add(moreLikeSubThisItemDto);
                        }
                    }
                }
                if (moreLikeThisItemDto.SubItems.Count > 0)
                {
                    similarItems.Add(moreLikeThisItemDto);
                }
            }

            foreach (MoreLikeThisItemDto moreLikeThisItemDto in similarItems)
            {
                if (moreLikeThisItemDto.SubItems.Count > 1)
                {
                    var sortedList = (from q in moreLikeThisItemDto.SubItems group q by q.CatId into gp orderby gp.Count() descending select gp).Take(5).Where(x => x.Count() > 3);
                    moreLikeThisItemDto.SubItems = new List<MoreLikeThisSubItemDto>();

                    foreach (var list in sortedList)
                    {
                        foreach (MoreLikeThisSubItemDto moreLikeSubThisItemDto in list)
                        {
                            moreLikeThisItemDto.SubItems.Add(moreLikeSubThisItemDto);
                            break;
                        }
                    }
                }
            }

            return similarItems.Where(x => x.SubItems.Count != 0).ToList();
        }

        /// <summary>
        /// Gets all more like this information
        /// </summary>
        /// <returns>Returns all more like this information</returns>        
        /// <remarks>No doc snippet available.</remarks>
        public Dictionary<string, List<AllHistoryItemDto>> GetMoreLikeThisInformation()
        {
            AllBorrowerHistoryItems allBorrowerHistoryItems = new AllBorrowerHistoryItems(this.talratixSettingsManager.ConnectionStringLib);
            List<AllHistoryItemDto> historyItems = allBorrowerHistoryItems.LoadAllHistoryRecords();

            return historyItems.GroupBy(x => x.BorrowerBarcode).ToDictionary(gdc => gdc.Key, gdc => gdc.ToList());
        }

        /// <summary>
        /// Gets all more like this information per catalogue
        /// </summary>
        /// <param name="historyItems">A list of all history items per borrower</param>   
        /// <param name="catId">Catalogue identification number</param>  
        /// <returns>Returns the isbn information about a catalogue</returns>        
        /// <remarks>No doc snippet available.</remarks>
        public List<string> GetMoreLikeThisPerCatalogue(Dictionary<string, List<AllHistoryItemDto>> historyItems, string catId)
        {
            IList<AllHistoryItemDto> onlyCatIdIncluded = historyItems.Where(historyItem => historyItem.Value.Count(x => x.CatalogueId == catId) > 0).SelectMany(historyItem => historyItem.Value).ToList();

            var catIdAndIsbns = from historyItem in onlyCatIdIncluded group historyItem by historyItem.ISBN into g select new { ISBN = g.Key, ISBNCount = g.Count() };
            var topIsbns = catIdAndIsbns.OrderByDescending(result => result.ISBNCount).Select(result => new { topIsbn = result.ISBN });
            return topIsbns.Take(3).Select(x => x.topIsbn).ToList<string>();
        }

        #endregion



        #endregion

        /// <summary>
        /// Types of events recorded in the OPEN transactions table.
        /// </summary>
        public enum OpenEventType : int
        {
            AuthorityModify = 1,
            AuthorityDelete = 2,
            CatalogueCreate = 3,
            CatalogueModify = 4,
            CatalogueDelete = 5,
            StockitemCreate = 6,
            StockitemModify = 8,
            StockitemDelete = 9,
            ShowInOpacYes = 11,
            ShowInOpacNo = 12,
            ManualCatalogueCreate = 13,
            ManualCatalogueModify = 14,
            ManualCatalogueDelete = 15,
            MarcTakeupCreate = 16,
            MarcTakeupModify = 17,
            ManualStockitemCreate = 18,
            ManualStockitemModify = 19,
            ManualStockitemDelete = 20,
            MarcTakeupItemCreate = 21,
        }

    }
}
