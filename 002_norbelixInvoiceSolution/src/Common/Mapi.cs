using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace norbelix.InvoiceSolution.Common
{
    /// <summary>
    /// Hands a message to the desktop's mail client (xdg-email), which opens it for the user to
    /// send. SendMailPopup answers in Simple MAPI codes, as its callers read them.
    /// </summary>
    public class Mapi
    {
        #region Fields

        private const int SUCCESS_SUCCESS = 0;
        private const int MAPI_E_FAILURE = 2;
        private const int MAPI_E_ATTACHMENT_NOT_FOUND = 11;

        private readonly List<string> attachments = new List<string>();
        private readonly List<string> recipients = new List<string>();

        #endregion

        #region Public Methods

        public void AddAttachment(string filePath)
        {
            // Callers build paths with '\'.
            attachments.Add(filePath.Replace('\\', Path.DirectorySeparatorChar));
        }

        public void AddRecipientTo(string email)
        {
            recipients.Add(email);
        }

        /// <summary>
        /// Waits for the mail client to take the message. xdg-email's "file does not exist" (2)
        /// becomes MAPI_E_ATTACHMENT_NOT_FOUND, any other failure MAPI_E_FAILURE.
        /// </summary>
        public int SendMailPopup(string subject, string body)
        {
            StringBuilder arguments = new StringBuilder();
            arguments.Append("--subject ").Append(Quote(subject)).Append(" --body ").Append(Quote(body));
            foreach (string attachment in attachments)
            {
                arguments.Append(" --attach ").Append(Quote(attachment));
            }
            foreach (string recipient in recipients)
            {
                // A blank recipient (the callers' stand-in for none) leaves the address open.
                if (recipient.Trim().Length > 0)
                {
                    arguments.Append(' ').Append(Quote(recipient.Trim()));
                }
            }

            ProcessStartInfo startInfo = new ProcessStartInfo("xdg-email", arguments.ToString());
            startInfo.UseShellExecute = false;
            using (Process process = Process.Start(startInfo))
            {
                process.WaitForExit();
                switch (process.ExitCode)
                {
                    case 0: return SUCCESS_SUCCESS;
                    case 2: return MAPI_E_ATTACHMENT_NOT_FOUND;
                    default: return MAPI_E_FAILURE;
                }
            }
        }

        #endregion

        #region Private Methods

        private static string Quote(string text)
        {
            return "\"" + (text ?? string.Empty).Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }

        #endregion
    }
}
