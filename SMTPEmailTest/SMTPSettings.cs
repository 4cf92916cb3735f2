/*
 * Carries one message and its server settings as plain properties. Strings start empty rather than
 * null, the port starts at 25, Security starts as the text "None", and both flags start false.
 */
namespace SMTPEmailTest
{
	/// <summary>
	/// The server and message the form hands to the sending thread.
	/// </summary>
	public class SMTPSettings
	{
		public string Server { get; set; } = string.Empty;
		public int Port { get; set; } = 25;
		public string Login { get; set; } = string.Empty;
		public string Password { get; set; } = string.Empty;
		public bool Authentication { get; set; }
		public bool SmtpMailer { get; set; }
		public string To { get; set; } = string.Empty;
		public string Cc { get; set; } = string.Empty;
		public string Bcc { get; set; } = string.Empty;
		public string From { get; set; } = string.Empty;
		public string Subject { get; set; } = string.Empty;
		public string Attachment { get; set; } = string.Empty;
		public string Message { get; set; } = string.Empty;
		public string Security { get; set; } = "None";
	}
}
