#region

using System;
using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    /// <summary>
    /// Borrower type entity; maps an age to a type code.
    /// </summary>
    public class BorrowerTypes : _BorrowerTypes
    {
        /// <summary>
        /// Clears loaded rows and query filters so the object can be reused for a new query.
        /// </summary>
        public void Clear()
        {
            FlushData();
            Query.FlushWhereParameters();
            Query.FlushAggregateParameters();
        }

        /// <summary>
        /// Gets the BorrowerType Code based on the age of the date of birth passed in
        /// </summary>
        /// <param name="dateOfBirth">date of birth</param>
        /// <returns>BorrowerType Code, otherwise empty string</returns>
        public string GetTypeFromDOB(DateTime dateOfBirth)
        {
            string borrType = string.Empty;
            DateTime today = DateTime.Now;

            // A date of birth on or after now gives an empty result.
            if (dateOfBirth < today)
            {
                int yearOfBirth = dateOfBirth.Year;
                int monthOfBirth = dateOfBirth.Month;
                int dayOfBirth = dateOfBirth.Day;
                int yearNow = today.Year;
                int monthNow = today.Month;
                int dayNow = today.Day;

                // Calculate the age given the year, month and day of the DOB and the current year, month and day
                int age = yearNow - yearOfBirth;
                // Subtract a year if the birthday has not come yet this year. Born 15 June 2000
                // and checked on 10 June 2024 gives 24 - 1 = 23.
                if (monthNow < monthOfBirth)
                    age--;
                else if (monthNow.Equals(monthOfBirth))
                    if (dayNow < dayOfBirth)
                        age--;

                // An age of 0 (under one year old) never looks up a type.
                if (age > 0)
                {
                    Clear();
                    // This matches types where AgeFrom <= age <= AgeTo; if several ranges overlap,
                    // the first loaded row gives the Code.
                    Where.AgeFrom.Value = age;
                    Where.AgeFrom.Operator = WhereParameter.OperatorType.LessThanOrEqualTo;
                    Where.AgeTo.Value = age;
                    Where.AgeTo.Operator = WhereParameter.OperatorType.GreaterThanOrEqualTo;
                    if (Query.Load())
                    {
                        borrType = Code;
                    }
                    // Cleared again so no stale row or filter is left for the next caller.
                    Clear();
                }
            }

            return borrType;
        }
    }
}
