/*
 * Converts between a string of Y/N flags and sixteen boolean properties, one per position, from
 * PatronStatusRequest at 0 to RenewAll at 15. Unlike the other builders, parsing accepts a string
 * of any length: missing positions keep the default false, and characters past position 15 are
 * ignored. ToString always writes sixteen characters as Y or N, so parsing its output restores the
 * same flags.
 */
namespace Talratix.SIP2 {
	public class SupportedMessagesBuilder {
		/// <summary>
		/// All sixteen flags start false, so ToString gives sixteen N characters.
		/// </summary>
		public SupportedMessagesBuilder() {
			this.PatronStatusRequest = false;
			this.Checkout = false;
			this.Checkin = false;
			this.BlockPatron = false;
			this.SC_ACSStatus = false;
			this.RequestSC_ACSResend = false;
			this.Login = false;
			this.PatronInformation = false;
			this.EndPatronSession = false;
			this.FeePaid = false;
			this.ItemInformation = false;
			this.ItemStatusUpdate = false;
			this.PatronEnable = false;
			this.Hold = false;
			this.Renew = false;
			this.RenewAll = false;
		}

		/// <summary>
		/// A null argument throws when the foreach begins; an empty string leaves every flag false.
		/// </summary>
		public SupportedMessagesBuilder(string supportedMessages) {
			int position = 0;

			// position counts characters from 0, so "YYN" sets PatronStatusRequest and Checkout
			// true and Checkin false.
			foreach(char character in supportedMessages) {
				switch (position) {
					case 0:
						// Only Y or y counts as set; N, a space or any other character gives
						// false.
						this.PatronStatusRequest = character.ToString ().ToUpper() == "Y";
						break;
					case 1:
						this.Checkout = character.ToString ().ToUpper() == "Y";
						break;
					case 2:
						this.Checkin = character.ToString ().ToUpper() == "Y";
						break;
					case 3:
						this.BlockPatron = character.ToString ().ToUpper() == "Y";
						break;
					case 4:
						this.SC_ACSStatus = character.ToString ().ToUpper() == "Y";
						break;
					case 5:
						this.RequestSC_ACSResend = character.ToString ().ToUpper() == "Y";
						break;
					case 6:
						this.Login = character.ToString ().ToUpper() == "Y";
						break;
					case 7:
						this.PatronInformation = character.ToString ().ToUpper() == "Y";
						break;
					case 8:
						this.EndPatronSession = character.ToString ().ToUpper() == "Y";
						break;
					case 9:
						this.FeePaid = character.ToString ().ToUpper() == "Y";
						break;
					case 10:
						this.ItemInformation = character.ToString ().ToUpper() == "Y";
						break;
					case 11:
						this.ItemStatusUpdate = character.ToString ().ToUpper() == "Y";
						break;
					case 12:
						this.PatronEnable = character.ToString ().ToUpper() == "Y";
						break;
					case 13:
						this.Hold = character.ToString ().ToUpper() == "Y";
						break;
					case 14:
						this.Renew = character.ToString ().ToUpper() == "Y";
						break;
					case 15:
						this.RenewAll = character.ToString ().ToUpper() == "Y";
						break;
				}

				position++;
			}
		}

		/// <summary>
		/// The flags are written in the same order the parsing constructor reads them, so
		/// reordering either side breaks round trips. For example, with only Login and Renew true
		/// the result is six N, Y, seven N, Y, N.
		/// </summary>
		public override string ToString() {
			string tmpMessages = string.Empty;

			// Unset flags are written as N rather than a space, unlike in the patron status and
			// summary builders.
			tmpMessages += this.PatronStatusRequest ? "Y" : "N";
			tmpMessages += this.Checkout ? "Y" : "N";
			tmpMessages += this.Checkin ? "Y" : "N";
			tmpMessages += this.BlockPatron ? "Y" : "N";
			tmpMessages += this.SC_ACSStatus ? "Y" : "N";
			tmpMessages += this.RequestSC_ACSResend ? "Y" : "N";
			tmpMessages += this.Login ? "Y" : "N";
			tmpMessages += this.PatronInformation ? "Y" : "N";
			tmpMessages += this.EndPatronSession ? "Y" : "N";
			tmpMessages += this.FeePaid ? "Y" : "N";
			tmpMessages += this.ItemInformation ? "Y" : "N";
			tmpMessages += this.ItemStatusUpdate ? "Y" : "N";
			tmpMessages += this.PatronEnable ? "Y" : "N";
			tmpMessages += this.Hold ? "Y" : "N";
			tmpMessages += this.Renew ? "Y" : "N";
			tmpMessages += this.RenewAll ? "Y" : "N";

			return tmpMessages;
		}

		public bool PatronStatusRequest { get; set; }
		public bool Checkout { get; set; }
		public bool Checkin { get; set; }
		public bool BlockPatron { get; set; }
		public bool SC_ACSStatus { get; set; }
		public bool RequestSC_ACSResend { get; set; }
		public bool Login { get; set; }
		public bool PatronInformation { get; set; }
		public bool EndPatronSession { get; set; }
		public bool FeePaid { get; set; }
		public bool ItemInformation { get; set; }
		public bool ItemStatusUpdate { get; set; }
		public bool PatronEnable { get; set; }
		public bool Hold { get; set; }
		public bool Renew { get; set; }
		public bool RenewAll { get; set; }
	}
}
