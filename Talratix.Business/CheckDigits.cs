/*
 * Checks item and borrower barcodes against the format rows loaded into this object, which callers
 * must load first. ValidateBarcode walks the rows and skips any whose Type is not the requested
 * kind. It accepts the barcode at the first row whose length and leading and trailing patterns
 * match and, when UseAsCheckdigit is set, whose check character also matches. CalculateCheckDigit
 * produces that character: it weights each digit through the Weight objects parsed from the row's
 * Weights string, then indexes UseAsCheckdigit by a modulus of the total. With no rows loaded, any
 * non-empty barcode is accepted.
 */
using Talratix.Utilities;
using System;
using Talratix.Data;
using Talratix.Data.Core;
using System.Text.RegularExpressions;
using System.Text;
using System.Collections.Generic;

namespace Talratix.Business
{
    public class CheckDigits : _CheckDigits
    {
        #region Private Classes -----------------------------------------------
        /// <summary>
        /// One entry of a row's comma-separated Weights string: a multiplier, plus a Plus flag from
        /// a trailing '+' that makes it sum the digits of each product.
        /// </summary>
        private class Weight
        {
            #region Enumerations
            public enum WeightType
            {
                Standard,
                Plus
            }
            #endregion

            #region Private Variables
            private int value;
            private WeightType type;
            #endregion

            #region Constructors
            public Weight()
            {
                this.value = 0;
                this.type = WeightType.Standard;
            }

            public Weight(string weight)
            {
                this.Parse(weight);
            }
            #endregion

            #region Public Properties
            public int Value
            {
                get { return this.value; }
            }

            public WeightType Type
            {
                get { return this.type; }
            }
            #endregion

            #region Public Methods
            /// <summary>
            /// A trailing '+' sets Plus and is cut off before the all-digits test. Anything that
            /// then fails the test, such as '+' alone, ' 3' or an empty token, becomes weight 0
            /// Standard and adds nothing to the total.
            /// </summary>
            public void Parse(string weight)
            {
                if (!string.IsNullOrEmpty(weight))
                {
                    if (weight.EndsWith("+"))
                    {
                        this.type = WeightType.Plus;
                        weight = weight.Remove(weight.Length - 1);
                    }
                    else
                        this.type = WeightType.Standard;
                }

                if (Regex.Match(weight, INT_PATTERN).Success)
                    this.value = int.Parse(weight);
                else
                {
                    this.value = 0;
                    this.type = WeightType.Standard;
                }
            }

            /// <summary>
            /// For weight 2 and digit 7, Standard gives 14 while Plus gives 1 + 4 = 5.
            /// </summary>
            public int CalculateWeightedValue(int digit)
            {
                int weightedValue = 0;

                switch (this.type)
                {
                    case WeightType.Standard:
                        {
                            weightedValue = this.value * digit;

                            break;
                        }
                    case WeightType.Plus:
                        {
                            int calculated = this.value * digit;
                            string s = calculated.ToString();

                            foreach (char c in s)
                                weightedValue += int.Parse(c.ToString());

                            break;
                        }
                }

                return weightedValue;
            }
            #endregion
        }
        #endregion

        #region Enumerations
        /// <summary>
        /// Matched against the row's Type column codes 'B' and 'I' in ValidBarcodeType.
        /// </summary>
        private enum BarcodeType
        {
            Borrower,
            Item
        }
        #endregion

        #region Constants
        /// <summary>
        /// The whole string must be one or more digits; applied both to weight tokens and to the
        /// number under check.
        /// </summary>
        private const string INT_PATTERN = @"^\d+$";
        #endregion

        #region Public Methods
        /// <summary>
        /// The validation methods read whatever rows are loaded, so after Clear without a reload
        /// every non-empty barcode validates.
        /// </summary>
        public void Clear()
        {
            this.Query.FlushAggregateParameters();
            this.Query.FlushWhereParameters();
            this.FlushData();
        }

        public bool ValidateItemBarcode(string barcode)
        {
            return ValidateBarcode(barcode, BarcodeType.Item);
        }

        public bool ValidateBorrowerBarcode(string barcode)
        {
            return ValidateBarcode(barcode, BarcodeType.Borrower);
        }
        #endregion

        #region Private Methods
        private bool ValidateBarcode(string barcode, BarcodeType barcodeType)
        {
            bool barcodeIsValid = false;
            // Upper-casing first lets '?' and '&' patterns, which allow only A-Z, accept
            // lower-case input; the barcode must not be null.
            barcode = barcode.ToUpper().Trim();

            if (string.IsNullOrEmpty(barcode))
                barcodeIsValid = false;
            else
            {
                if (this.RowCount > 0)
                {
                    this.Rewind();
                    do
                    {
                        // Inside a do-while, continue jumps to the MoveNext condition, so skipped
                        // rows still advance the cursor.
                        if (!ValidBarcodeType(barcodeType))
                            continue;

                        // Length is checked first, and && keeps the pattern check from taking end
                        // slices of a barcode of the wrong length.
                        if (barcode.Length.Equals(this.Length) && ValidateLeadingAndTrailingCharacters(barcode))
                        {
                            if (string.IsNullOrEmpty(this.UseAsCheckdigit))
                            {
                                barcodeIsValid = true;
                                break;
                            }
                            else
                            {
                                // Example: leading 'B', no trailing, Length 5 and barcode 'B1249'
                                // give checkBarcode '124' and checkDigit '9' after these lines.
                                string checkBarcode = RemoveLeadingAndTrailingCharacters(barcode);
                                char checkDigit = checkBarcode[checkBarcode.Length - 1];
                                checkBarcode = checkBarcode.Remove(checkBarcode.Length - 1);
                                char caluclatedCheckDigit = CalculateCheckDigit(checkBarcode, this.Weights);

                                // '\r' means the number was not all digits or did not have one
                                // digit per weight; such a row never validates.
                                if (caluclatedCheckDigit.Equals('\r') == false
                                    && caluclatedCheckDigit.Equals(checkDigit))
                                {
                                    barcodeIsValid = true;
                                    break;
                                }
                            }
                        }
                    } while (this.MoveNext());
                }
                else
                    barcodeIsValid = true;
            }

            return barcodeIsValid;
        }

        /// <summary>
        /// Type is trimmed and upper-cased, so 'b' counts as borrower; any other code matches
        /// neither kind.
        /// </summary>
        private bool ValidBarcodeType(BarcodeType barcodeType)
        {
            bool isBorrower = this.Type.Trim().ToUpper().Equals("B");
            bool isItem = this.Type.Trim().ToUpper().Equals("I");

            return (isBorrower && barcodeType == BarcodeType.Borrower
                || isItem && barcodeType == BarcodeType.Item);
        }

        /// <summary>
        /// Each end is matched against the pattern ConvertToRegex builds from its format; an empty
        /// format skips that end, and two empty formats accept. Slices are as long as the format
        /// strings, one barcode character per format character.
        /// </summary>
        private bool ValidateLeadingAndTrailingCharacters(string barcode)
        {
            string formattedLeadingCharacters = ConvertToRegex(this.LeadingCharacters);
            string actualLeadingCharacters = barcode.Substring(0, this.LeadingCharacters.Length);
            string formattedTrailingCharacters = ConvertToRegex(this.TrailingCharacters);
            string actualTrailingCharacters = barcode.Substring(barcode.Length - this.TrailingCharacters.Length);
            bool isValid = false;

            if (!string.IsNullOrEmpty(formattedLeadingCharacters) && !string.IsNullOrEmpty(formattedTrailingCharacters))
            {
                isValid = Regex.Match(actualLeadingCharacters, formattedLeadingCharacters).Success
                    && Regex.Match(actualTrailingCharacters, formattedTrailingCharacters).Success;
            }
            else if (!string.IsNullOrEmpty(formattedLeadingCharacters))
                isValid = Regex.Match(actualLeadingCharacters, formattedLeadingCharacters).Success;
            else if (!string.IsNullOrEmpty(formattedTrailingCharacters))
                isValid = Regex.Match(actualTrailingCharacters, formattedTrailingCharacters).Success;
            else
                isValid = true;

            return isValid;
        }

        private string RemoveLeadingAndTrailingCharacters(string barcode)
        {
            string checkBarcode = barcode;

            // Stripping uses the same format lengths as the slices checked above; with both
            // formats empty the barcode comes back unchanged.
            if (this.LeadingCharacters.Length > 0)
                checkBarcode = checkBarcode.Remove(0, this.LeadingCharacters.Length);

            if (this.TrailingCharacters.Length > 0)
                checkBarcode = checkBarcode.Remove(checkBarcode.Length - this.TrailingCharacters.Length);

            return checkBarcode;
        }

        private char CalculateCheckDigit(string codedNumber, string weights)
        {
            char checkDigit = '\r';

            if (Regex.Match(codedNumber, INT_PATTERN).Success)
            {
                List<Weight> processedWeights = ConvertWeightsToList(weights);
                int x = 0;
                int weightedTotal = 0;

                // Exactly one weight per digit is needed; otherwise '\r' is returned.
                if (codedNumber.Length.Equals(processedWeights.Count))
                {
                    foreach (char ch in codedNumber)
                    {
                        int digit = int.Parse(ch.ToString());
                        weightedTotal += processedWeights[x].CalculateWeightedValue(digit);
                        x++;
                    }

                    // The alphabet length is the modulus: '0123456789' gives 10, and those digits
                    // plus one letter give 11.
                    int modulus = this.UseAsCheckdigit.Length;
                    // Example: weights '3,2,1' over '124' total 3 + 4 + 4 = 11; with modulus 10,
                    // (10 - 1) % 10 = 9, so the check character is '9'. The outer % sends a total
                    // divisible by the modulus to position 0 rather than 10.
                    int position = (modulus - (weightedTotal % modulus)) % modulus;
                    checkDigit = this.UseAsCheckdigit[position];
                }
            }

            return checkDigit;
        }

        /// <summary>
        /// Builds an anchored pattern in which '#' is a digit, '?' a letter A-Z, '&amp;' a letter
        /// or digit and '+' a literal plus. Other characters are copied unescaped, so 'B##' becomes
        /// ^B\d\d$. An empty format gives an empty string, which callers treat as no check.
        /// </summary>
        private string ConvertToRegex(string format)
        {
            StringBuilder regexFormat = new StringBuilder();

            if (format.Length > 0)
            {
                regexFormat.Append("^");

                foreach (char ch in format)
                {
                    if (ch.Equals('#'))
                        regexFormat.Append(@"\d");
                    else if (ch.Equals('?'))
                        regexFormat.Append("[A-Z]");
                    else if (ch.Equals('&'))
                        regexFormat.Append(@"[A-Z\d]");
                    else if (ch.Equals('+'))
                        regexFormat.Append(@"\+");
                    else
                        regexFormat.Append(ch);
                }

                regexFormat.Append("$");
            }

            return regexFormat.ToString();
        }

        /// <summary>
        /// Each comma-separated token becomes one Weight, so '3,2,1' gives three; an empty string
        /// still gives one weight of 0.
        /// </summary>
        private List<Weight> ConvertWeightsToList(string weights)
        {
            List<Weight> processedWeights = new List<Weight>();

            foreach (string weight in weights.Split(','))
                processedWeights.Add(new Weight(weight));

            return processedWeights;
        }
        #endregion

        #region Constructors
        public CheckDigits()
        {
        }
        #endregion
    }
}
