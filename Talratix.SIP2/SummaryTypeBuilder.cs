/*
 * Maps a 10-character summary field onto seven boolean flags at positions 0 to 6. Parsing treats Y
 * or y as true and any other character as false. ToString writes Y or a space for each flag and
 * pads the result back to 10 characters.
 */
namespace Talratix.SIP2 {
	public class SummaryTypeBuilder {
		public SummaryTypeBuilder() {
			this.HoldItems = false;
			this.OverdueItems = false;
			this.ChargedItems = false;
			this.FineItems = false;
			this.RecallItems = false;
			this.UnavailableHolds = false;
			this.FeeItems = false;
		}

		public SummaryTypeBuilder(string summaryType) {
			// Input shorter than 10 characters throws here. Characters 7 to 9 are looped over but
			// match no case, so they are ignored.
			summaryType = summaryType.Substring(0, 10);

			int position = 0;

			foreach(char character in summaryType) {
				switch (position) {
					case 0:
						this.HoldItems = character.ToString ().ToUpper() == "Y";
						break;
					case 1:
						this.OverdueItems = character.ToString ().ToUpper() == "Y";
						break;
					case 2:
						this.ChargedItems = character.ToString ().ToUpper() == "Y";
						break;
					case 3:
						this.FineItems = character.ToString ().ToUpper() == "Y";
						break;
					case 4:
						this.RecallItems = character.ToString ().ToUpper() == "Y";
						break;
					case 5:
						this.UnavailableHolds = character.ToString ().ToUpper() == "Y";
						break;
					case 6:
						this.FeeItems = character.ToString ().ToUpper() == "Y";
						break;
				}

				position++;
			}
		}

		public override string ToString() {
			string tmpSummary = string.Empty;

			tmpSummary += this.HoldItems ? "Y" : " ";
			tmpSummary += this.OverdueItems ? "Y" : " ";
			tmpSummary += this.ChargedItems ? "Y" : " ";
			tmpSummary += this.FineItems ? "Y" : " ";
			tmpSummary += this.RecallItems ? "Y" : " ";
			tmpSummary += this.UnavailableHolds ? "Y" : " ";
			tmpSummary += this.FeeItems ? "Y" : " ";

			// Seven flag characters plus three trailing spaces keep the 10-character width the
			// parser needs. For example, with only FeeItems true the result is six spaces, Y, then
			// three spaces.
			return tmpSummary.PadRight (10, ' ');
		}

		public bool HoldItems { get; set; }
		public bool OverdueItems { get; set; }
		public bool ChargedItems { get; set; }
		public bool FineItems { get; set; }
		public bool RecallItems { get; set; }
		public bool UnavailableHolds { get; set; }
		public bool FeeItems { get; set; }
	}
}
