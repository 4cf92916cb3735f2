/*
 * Reads, deletes and saves a borrower's interlibrary-loan and purchase requests, which are stored
 * as OpacUserComment rows, and their library replies, which are stored as OpacUserReply rows
 * linked by CommentId. The instance and its reply object are reused across calls, so each method
 * first resets query filters and buffered rows through Clear or ClearReply. LoadAllRequests turns
 * the borrower's visible rows into RequestDto objects, DeleteRequest removes a request and its
 * replies, and SaveRequest inserts a new row built from a RequestDto.
 */
using System.Collections.Generic;
using Talratix.Business;
using Talratix.Data;
using VELTARIX.OPEN.Contracts.Datacontracts;
using VELTARIX.OPEN.Utilities;

namespace Talratix.OpenWebservices.LmsService
{
    public class BorrowerRequests : OpacUserComment
    {
        /// <summary>
        /// Second data object for replies; the constructor gives it the same connection string as
        /// this one.
        /// </summary>
        OpacUserReply opacUserReply;

        public void Clear()
        {
            // Resets aggregates, where filters, custom columns and loaded rows so that filters
            // from an earlier call do not combine with the next load.
            Query.FlushAggregateParameters();
            Query.FlushWhereParameters();
            Query.ClearCustomSelectColumns();
            this.FlushData();
        }

        public void ClearReply()
        {
            opacUserReply.Query.FlushAggregateParameters();
            opacUserReply.Query.FlushWhereParameters();
            opacUserReply.Query.ClearCustomSelectColumns();
            opacUserReply.FlushData();
        }

        public BorrowerRequests(string libConnection, string user)
        {
            this.ConnectionString = libConnection;
            this.opacUserReply = new OpacUserReply();
            this.opacUserReply.ConnectionString = libConnection;
            this.User = user;
        }

        // load all requests (interlibraryloans and purchaseRequests) for a perticular user, with the first opacUserReply if there is one
        public List<RequestDto> LoadAllRequests(string borrowerBarcode)
        {
            List<RequestDto> requests = new List<RequestDto>();
            this.Clear();
            this.Where.ShowInOpac.Value = "Y";
            this.Where.BorrowerBarcode.Value = borrowerBarcode;
            // Newest requests come first.
            this.Query.AddOrderBy(_OpacUserComment.ColumnNames.Date, Talratix.Data.Core.WhereParameter.DirectionType.DESC);
            if (this.Query.Load())
            {
                // Load returned true, so at least one row exists; the do-while walks every row
                // starting from the first.
                this.Rewind();
                do
                {
                    if (this.Type.ToUpper() == "I" || this.Type.ToUpper() == "P")
                    {
                        RequestDto request = new RequestDto();

                        // A null Id becomes 0.
                        request.Id = this.Id.GetValueOrDefault();
                        request.AdditionalInformation = this.Notes;
                        request.BorrowerBarcode = this.BorrowerBarcode;
                        request.DateCreated = VeltarixDateConvert.DateToYyyymmddString(this.Date);
                        request.IsbnOrIssn = this.ISBN;
                        request.Title = this.Line1;
                        request.Author = this.Line2;
                        request.Publisher = this.Line3;
                        request.PublishingDate = this.Line4;
                        request.Format = this.Line5;
                        request.PickUpLocation = this.LocationCode;
                        if(this.Type.ToUpper() == "I")
                        {
                            request.Type = "InterLibraryLoan";
                        }
                        else
                        {
                            request.Type = "Purchase";
                        }

                        // The reply filter is reset for each row; otherwise the previous row's
                        // CommentId would stay in the query.
                        this.ClearReply();
                        opacUserReply.Where.CommentId.Value = Id;
                        if (opacUserReply.Query.Load())
                        {
                            RequestResponseDto requestResponse = new RequestResponseDto();
                            requestResponse.CreationDateYymmdd = VeltarixDateConvert.DateToYyyymmddString(opacUserReply.LibraryDate);
                            requestResponse.Operator = opacUserReply.User;
                            requestResponse.Description = opacUserReply.LibraryResponse;
                            request.Responses.Add(requestResponse);
                        }

                        requests.Add(request);
                    }
                }
                while (this.MoveNext());
            }
            return requests;
        }

        // delete a request based on the requestId.
        public bool DeleteRequest(int id)
        {
            // Every row matching the id is deleted, and each deletion is saved and committed
            // inside the loop.
            this.Clear();
            this.Where.Id.Value = id;
            bool deleted = false;
            if (this.Query.Load())
            {
                this.Rewind();
                do
                {
                    this.DeleteRow();
                    this.Save();
                    this.Commit();
                    // The result is true as soon as any row matched.
                    deleted = true;
                }
                while (this.MoveNext());
            }

            // Replies with this CommentId are deleted even when no request row was found, but the
            // return value reflects only the request rows.
            this.ClearReply();
            this.opacUserReply.Where.CommentId.Value = id;
            if (this.opacUserReply.Query.Load())
            {
                this.opacUserReply.DeleteAll();
                this.opacUserReply.Save();
                this.opacUserReply.Commit();
            }

            return deleted;
        }

        // save an request from the client/mobile app 
        public bool SaveRequest(RequestDto request)
        {
            try
            {
                // AddNew appends a fresh row. Cost fields get fixed values, and ShowInOpac is set
                // to Y so that LoadAllRequests returns the new row.
                this.AddNew();
                this.AcceptCost = "Y";
                this.BorrowerBarcode = request.BorrowerBarcode;
                this.Notes = request.AdditionalInformation;
                this.Date = VeltarixDateConvert.YyyymmddStringToDate(request.DateCreated);
                this.EstimatedCost = 0;
                this.ISBN = request.IsbnOrIssn;
                this.LibraryDate = null;
                this.Line1 = request.Title;
                this.Line2 = request.Author;
                this.Line3 = request.Publisher;
                this.Line4 = request.PublishingDate;
                this.Line5 = request.Format;
                this.Line6 = "";
                this.Response = "";
                this.ShowInOpac = "Y";
                this.LocationCode = request.PickUpLocation;
                
                // The match is exact and case-sensitive, so "interlibraryloan" or any other value
                // is stored as P (purchase).
                if(request.Type == "InterLibraryLoan")
                {
                    this.Type = "I";
                }
                else
                {
                    this.Type = "P";
                }
                this.Save();
                this.Commit();
            }
            catch(System.Exception)
            {
                // Any exception from mapping, saving or committing is reported only as false.
                return false;
            }

            return true;
        }
    }
}
