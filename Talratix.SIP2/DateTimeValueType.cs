/*
 * Parses and writes an 18-character timestamp laid out as YYYYMMDD, then four unread characters,
 * then HHMMSS. A flag separates a parsed or assigned time from an unset one, so unparseable input
 * is written back as blanks rather than as a default date.
 */
namespace Talratix.SIP2
{
    using System;
	using System.Net.Sockets;

    public class DateTimeValueType
    {
        /// <summary>
        /// Only a successful parse or an assignment to Value sets this flag.
        /// </summary>
        private bool valueSet;
        private DateTime value;

        public DateTimeValueType() { }

        public DateTimeValueType(string value)
        {
            try
            {
                // value must be at least 18 characters long. A shorter string, non-digits or an
                // impossible date all throw and are caught below.
                int year = Convert.ToInt32(value.Substring(0, 4));
                int month = Convert.ToInt32(value.Substring(4, 2));
                int day = Convert.ToInt32(value.Substring(6, 2));

                // Characters 8 to 11 are skipped, so whatever they hold has no effect on the
                // parsed time.
                int hour = Convert.ToInt32(value.Substring(12, 2));
                int minute = Convert.ToInt32(value.Substring(14, 2));
                int second = Convert.ToInt32(value.Substring(16, 2));
                this.value = new DateTime(year, month, day, hour, minute, second);
                this.valueSet = true;
            }
            catch
            {
                // valueSet stays false here, so ToString emits blanks instead of the minimum date.
                this.value = DateTime.MinValue;
            }
        }

        public DateTime Value
        {
            get
            {
                return value;
            }
            set
            {
                this.valueSet = true;
                this.value = value;
            }
        }

        public override string ToString()
        {
            string result = string.Empty;
            if (this.valueSet)
            {
                result += this.Value.Year.ToString();
                result += this.Value.Month.ToString().PadLeft(2, '0');
                result += this.Value.Day.ToString().PadLeft(2, '0');

                // Four spaces fill the skipped positions, which keeps hour, minute and second at
                // offsets 12 to 17, where the parser reads them.
                result += string.Empty.PadLeft(4, ' ');

                result += this.Value.Hour.ToString().PadLeft(2, '0');
                result += this.Value.Minute.ToString().PadLeft(2, '0');
                result += this.Value.Second.ToString().PadLeft(2, '0');
            }
            else
            {
                // An unset value still takes up the full 18-character width.
                result = string.Empty.PadLeft(18, ' ');
            }

            return result;
        }
    }
}
