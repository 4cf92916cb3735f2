/*
 * Converts between a 14-character patron status flag string and fourteen boolean properties, one
 * per character position. The parsing constructor reads positions 0 to 13 in order and treats Y or
 * y as true and any other character as false. ToString writes the flags back in the same order, as
 * Y or a space. Both directions must use the same position-to-property order, or a round trip will
 * swap flags.
 */
namespace Talratix.SIP2 {
	public class PatronStatusBuilder {
		/// <summary>
		/// Every flag is false here, so ToString gives 14 spaces.
		/// </summary>
		public PatronStatusBuilder() {
			this.ChargePrivilegesDenied = false;
			this.RecallPrivilegesDenied = false;
			this.RecallPrivilegesDenied = false;
			this.HoldPrivilegesDenied = false;
			this.CardReportedLost = false;
			this.TooManyItemsCharged = false;
			this.TooManyItemsOverdue = false;
			this.TooManyRenewals = false;
			this.TooManyClaimsOfItemsReturned = false;
			this.TooManyItemsLost = false;
			this.ExcessiveOutstandingFines = false;
			this.ExcessiveOutstandingFees = false;
			this.RecallOverdue = false;
			this.TooManyItemsBilled = false;
		}

		public PatronStatusBuilder(string patronStatus) {
			// Only the first 14 characters are kept. A shorter string makes Substring throw
			// ArgumentOutOfRangeException and a null one throws NullReferenceException, so callers
			// must supply the full field.
			patronStatus = patronStatus.Substring(0, 14);

			int position = 0;

			// position mirrors the character index, so the input "    Y         " (four spaces, Y,
			// then nine spaces) sets only CardReportedLost.
			foreach(char character in patronStatus) {
				switch (position) {
					case 0:
						// ToUpper lets a lowercase y count as set too; N, a space or any other
						// character gives false.
						this.ChargePrivilegesDenied = character.ToString ().ToUpper() == "Y";
						break;
					case 1:
						this.RenewalPrivilegesDenied = character.ToString ().ToUpper() == "Y";
						break;
					case 2:
						this.RecallPrivilegesDenied = character.ToString ().ToUpper() == "Y";
						break;
					case 3:
						this.HoldPrivilegesDenied = character.ToString ().ToUpper() == "Y";
						break;
					case 4:
						this.CardReportedLost = character.ToString ().ToUpper() == "Y";
						break;
					case 5:
						this.TooManyItemsCharged = character.ToString ().ToUpper() == "Y";
						break;
					case 6:
						this.TooManyItemsOverdue = character.ToString ().ToUpper() == "Y";
						break;
					case 7:
						this.TooManyRenewals = character.ToString ().ToUpper() == "Y";
						break;
					case 8:
						this.TooManyClaimsOfItemsReturned = character.ToString ().ToUpper() == "Y";
						break;
					case 9:
						this.TooManyItemsLost = character.ToString ().ToUpper() == "Y";
						break;
					case 10:
						this.ExcessiveOutstandingFines = character.ToString ().ToUpper() == "Y";
						break;
					case 11:
						this.ExcessiveOutstandingFees = character.ToString ().ToUpper() == "Y";
						break;
					case 12:
						this.RecallOverdue = character.ToString ().ToUpper() == "Y";
						break;
					case 13:
						this.TooManyItemsBilled = character.ToString ().ToUpper() == "Y";
						break;
				}

				position++;
			}
		}

		/// <summary>
		/// The result always has exactly 14 characters because each flag adds one. For example,
		/// with only ChargePrivilegesDenied and TooManyItemsBilled true it gives Y, then 12 spaces,
		/// then Y.
		/// </summary>
		public override string ToString() {
			string tmpPatronStatus = string.Empty;

			// Unset flags become spaces rather than N, and the parser reads them back as false.
			tmpPatronStatus += this.ChargePrivilegesDenied ? "Y" : " ";
			tmpPatronStatus += this.RenewalPrivilegesDenied ? "Y" : " ";
			tmpPatronStatus += this.RecallPrivilegesDenied ? "Y" : " ";
			tmpPatronStatus += this.HoldPrivilegesDenied ? "Y" : " ";
			tmpPatronStatus += this.CardReportedLost ? "Y" : " ";
			tmpPatronStatus += this.TooManyItemsCharged ? "Y" : " ";
			tmpPatronStatus += this.TooManyItemsOverdue ? "Y" : " ";
			tmpPatronStatus += this.TooManyRenewals ? "Y" : " ";
			tmpPatronStatus += this.TooManyClaimsOfItemsReturned ? "Y" : " ";
			tmpPatronStatus += this.TooManyItemsLost ? "Y" : " ";
			tmpPatronStatus += this.ExcessiveOutstandingFines ? "Y" : " ";
			tmpPatronStatus += this.ExcessiveOutstandingFees ? "Y" : " ";
			tmpPatronStatus += this.RecallOverdue ? "Y" : " ";
			tmpPatronStatus += this.TooManyItemsBilled ? "Y" : " ";

			return tmpPatronStatus;
		}

		public bool ChargePrivilegesDenied { get; set; }
		public bool RenewalPrivilegesDenied { get; set; }
		public bool RecallPrivilegesDenied { get; set; }
		public bool HoldPrivilegesDenied { get; set; }
		public bool CardReportedLost { get; set; }
		public bool TooManyItemsCharged { get; set; }
		public bool TooManyItemsOverdue { get; set; }
		public bool TooManyRenewals { get; set; }
		public bool TooManyClaimsOfItemsReturned { get; set; }
		public bool TooManyItemsLost { get; set; }
		public bool ExcessiveOutstandingFines { get; set; }
		public bool ExcessiveOutstandingFees { get; set; }
		public bool RecallOverdue { get; set; }
		public bool TooManyItemsBilled { get; set; }
	}
}
