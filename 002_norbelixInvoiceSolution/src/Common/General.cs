/*
 * Shared WinForms helpers for the invoice application: placeholder text in controls, image
 * resizing, clipping and bordering, mail sending with result messages, file attributes, open-form
 * checks, splitting text into display lines, database backups and sorting currency lists. Backups
 * copy the file at PublicGeneral.ConnectionPath to a chosen or configured folder. Restart sets and
 * saves the Restart setting before restarting, and BackupDatabaseAutomatic returns early while
 * that flag is set. Line splitting lays text out in an offscreen TextBox of a fixed width, so the
 * lines match how the text wraps on screen.
 */
using System;
using System.Collections.Generic;
using System.Configuration.Install;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using norbelix.InvoiceSolution.Business;
using norbelix.InvoiceSolution.Common.Dto;
using norbelix.InvoiceSolution.Dialogs;
using norbelix.InvoiceSolution.Forms;
using norbelix.InvoiceSolution.Properties;
using Microsoft.Win32;
using Settings = norbelix.InvoiceSolution.Properties.Settings;

namespace norbelix.InvoiceSolution.Common
{
    public static class General
    {
        public static string ApplicationName => Resources.General.String1;

        /// <summary>
        /// Fills the control with placeholder text in gray, but only while it is empty, so text the
        /// user typed is never overwritten.
        /// </summary>
        public static void ShowGrayedOutTextInControl(Control ctrl, string text)
        {
            if (string.IsNullOrEmpty(ctrl.Text))
            {
                ctrl.Text = text;
                ctrl.ForeColor = Constants.GrayColor;
            }
        }

        /// <summary>
        /// Undoes ShowGrayedOutTextInControl: the color always goes back to black, and the text is
        /// cleared only when it equals the placeholder, so text the user typed that happens to
        /// match the placeholder is cleared too.
        /// </summary>
        public static void ShowNormalTextInControl(Control ctrl, string text)
        {
            ctrl.ForeColor = Color.Black;
            if (ctrl.Text == text)
            {
                ctrl.Text = string.Empty;
            }
        }

        /// <summary>
        /// Scales the image to fit inside size while keeping its aspect ratio. The smaller of the
        /// two ratios is used, so one side matches size and the other is no larger. For example,
        /// 400x200 into 100x100 gives ratios 0.25 and 0.5, so 0.25 is chosen and the result is
        /// 100x50. The int casts truncate, so a side that scales below 1 becomes 0, and the Bitmap
        /// constructor then throws.
        /// </summary>
        public static Image ResizeImage(Image imageToResize, Size size)
        {
            //Get the image current width  
            int sourceWidth = imageToResize.Width;
            //Get the image current height  
            int sourceHeight = imageToResize.Height;
            float nPercent = 0;
            float nPercentW = 0;
            float nPercentH = 0;
            //Calulate  width with new desired size  
            nPercentW = ((float)size.Width / (float)sourceWidth);
            //Calculate height with new desired size  
            nPercentH = ((float)size.Height / (float)sourceHeight);
            if (nPercentH < nPercentW)
            {
                nPercent = nPercentH;
            }
            else
            {
                nPercent = nPercentW;
            }
            //New Width  
            int destWidth = (int)(sourceWidth * nPercent);
            //New Height  
            int destHeight = (int)(sourceHeight * nPercent);
            //Draw image with new width and height  
            Bitmap b = new Bitmap(destWidth, destHeight);
            using (Graphics g = Graphics.FromImage(b))
            {
                // Starts from a white background, so transparent parts of the source come out
                // white in the result.
                g.Clear(Color.White);
                
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(imageToResize, 0, 0, destWidth, destHeight);
            }
            return b;
        }

        /// <summary>
        /// Copies the top-left region of the given size without scaling it. Where the source is
        /// smaller than size, the rest of the result stays white.
        /// </summary>
        public static Image ClipImage(Image imageToResize, Size size)
        {
            Rectangle cropArea = new Rectangle(new Point(0, 0), size);
            //Draw image with new width and height  
            Bitmap b = new Bitmap(size.Width, size.Height);
            using (Graphics g = Graphics.FromImage(b))
            {
                g.Clear(Color.White);
                g.DrawImageUnscaledAndClipped(imageToResize, cropArea);
            }
            return b;
        }

        /// <summary>
        /// Returns a new bitmap of the same size holding the image with a 2-pixel rectangle drawn
        /// along its bounds. The input bitmap is left unchanged.
        /// </summary>
        public static Bitmap SetBorderColorBitMap(Bitmap imageToFix, Color color)
        {
            //Resolution the image you want at the end
            var width = imageToFix.Width;
            var height = imageToFix.Height;

            Bitmap result = new Bitmap(width, height);

            using (Graphics g = Graphics.FromImage(result))
            {
                using (Pen p = new Pen(color))
                {
                    p.Width = 2;
                    
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;

                    // Sets the image on canvas
                    g.DrawImage(imageToFix, 0, 0, width, height);

                    var border = new Rectangle(0, 0, width, height);

                    // Draws border
                    g.DrawRectangle(p, border);
                }
            }
            return result;
        }

        public static string GetVersion()
        {
            var version = Assembly.GetExecutingAssembly().GetName().Version;
            return version.Major + "." + version.Minor;
        }

        /// <summary>
        /// Asks the user to confirm deleting the invoice and returns true only when the user
        /// answers Yes. The invoice number is looked up from the id, because which message and icon
        /// are shown depends on whether that number is the last one.
        /// </summary>
        public static bool DeleteQuestionMessage(int invoiceId)
        {
            int invoiceNo = Invoice.GetNo(invoiceId);
            string caption = PublicGeneral.ApplicationName;
            bool retVal = false;
            DialogResult dr = DialogResult.No;
            if (Invoice.IsLastNo(invoiceNo))
            {
                dr = MessageBox.Show(Resources.General.String6, caption,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            else
            {
                dr = MessageBox.Show(Resources.General.String9, caption,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            }
            if (dr == DialogResult.Yes)
            {
                retVal = true;
            }
            return retVal;
        }

        /// <summary>
        /// Maps positions 0 to 3 to values that rise in steps of 15, from 18 to 63. Any other
        /// position gives 0.
        /// </summary>
        public static int GetTopPosition(int position)
        {
            switch (position)
            {
                case 0:
                    return 18;
                case 1:
                    return 33;
                case 2:
                    return 48;
                case 3:
                    return 63;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Opens a mail with the file attached through the Mapi helper, then deletes the file and
        /// reports the numeric result. Results 0 and 1 show no message. Results 2 to 26 each show
        /// their own resource message, and higher values show nothing.
        /// </summary>
        public static void SendMail(string email, string filePath, string messageBoxCaption,string subject)
        {
            // An empty or null address is replaced by a single space, so a recipient is still
            // added.
            if (string.IsNullOrEmpty(email)) email = " ";
            try
            {
                var mail = new Mapi();
                mail.AddAttachment(filePath);
                mail.AddRecipientTo(email);
                int returnValue = mail.SendMailPopup(subject, string.Empty);

                // The attachment is deleted whatever the send result was, and any failure to
                // delete it is ignored.
                try
                {
                    File.Delete(filePath);
                }
                catch (Exception)
                {
                    // ignore
                }

                // When the registered mail client is Windows Live Mail, every result above 1 shows
                // that client's single message instead of the per-code message.
                if (WindowsLiveMail())
                {
                    if (returnValue > 1)
                    {
                        WindowLiveMailMessage();
                        return;
                    }
                }

                switch (returnValue)
                {
                    case 2: MessageBox.Show(Resources.General.String27, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); break;
                    case 3: MessageBox.Show(Resources.General.String28, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); break;
                    case 4: MessageBox.Show(Resources.General.String29, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); break;
                    case 5: MessageBox.Show(Resources.General.String30, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); break;
                    case 6: MessageBox.Show(Resources.General.String31, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); break;
                    case 7: MessageBox.Show(Resources.General.String32, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); break;
                    case 8: MessageBox.Show(Resources.General.String33, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); break;
                    case 9: MessageBox.Show(Resources.General.String34, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); break;
                    case 10: MessageBox.Show(Resources.General.String10, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); break;
                    case 11: MessageBox.Show(Resources.General.String11, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); break;
                    case 12: MessageBox.Show(Resources.General.String12, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); break;
                    case 13: MessageBox.Show(Resources.General.String13, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); break;
                    case 14: MessageBox.Show(Resources.General.String14, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); break;
                    case 15: MessageBox.Show(Resources.General.String15, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); break;
                    case 16: MessageBox.Show(Resources.General.String16, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); break;
                    case 17: MessageBox.Show(Resources.General.String17, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); break;
                    case 18: MessageBox.Show(Resources.General.String18, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); break;
                    case 19: MessageBox.Show(Resources.General.String19, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); break;
                    case 20: MessageBox.Show(Resources.General.String20, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); break;
                    case 21: MessageBox.Show(Resources.General.String21, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); break;
                    case 22: MessageBox.Show(Resources.General.String22, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); break;
                    case 23: MessageBox.Show(Resources.General.String23, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); break;
                    case 24: MessageBox.Show(Resources.General.String24, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); break;
                    case 25: MessageBox.Show(Resources.General.String25, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); break;
                    case 26: MessageBox.Show(Resources.General.String26, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); break;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the mail helper ends here. Windows Live Mail gets its own
                // message, and otherwise the full exception text is shown.
                if (WindowsLiveMail())
                {
                    WindowLiveMailMessage();
                    return;
                }

                MessageBox.Show(ex.ToString(), messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Scans from the end for the last backslash and returns what follows it, so
        /// "C:\docs\a.pdf" gives "a.pdf" and a path ending in a backslash gives an empty string.
        /// Only backslashes count as separators. With none present, a resource string is returned
        /// instead of the input.
        /// </summary>
        public static string GetFileNameFromFullPath(string fullPath)
        {
            for (int i = fullPath.Length - 1; i >= 0; i--)
            {
                if (fullPath.Substring(i, 1) == "\\")
                {
                    return fullPath.Substring(i + 1);
                }
            }
            return Resources.General.String8;
        }

        public static void SetAttributeHidden(string path)
        {
            var attributes = File.GetAttributes(path);

            var hidden = (attributes & FileAttributes.Hidden) == FileAttributes.Hidden;

            // SetAttributes replaces every attribute with Hidden alone, so flags such as ReadOnly
            // are dropped. A file that is already hidden is not touched.
            if (!hidden)
                File.SetAttributes(path, FileAttributes.Hidden);
        }

        /// <summary>
        /// Normal clears all other attributes, hidden and read-only included.
        /// </summary>
        public static void SetAttributeNormal(string path)
        {
            File.SetAttributes(path, FileAttributes.Normal);
        }

        /// <summary>
        /// Shows a message and returns true as soon as one open invoice, item or customer form is
        /// in its update state. Forms are recognised by their Name, so each cast depends on that
        /// name belonging to the matching form type.
        /// </summary>
        public static bool IsUnsavedFormsOpen()
        {
            bool unsavedFormOpen = false;
            foreach (Form openForm in Application.OpenForms)
            {
                var formName = openForm.Name;
                switch (formName)
                {
                    case "InvoiceForm":
                        if (((InvoiceForm)openForm).IsUpdateState == true)
                        {
                            unsavedFormOpen = true;
                        }
                        break;
                    case "ItemForm":
                        if (((ItemForm)openForm).IsUpdateState == true)
                        {
                            unsavedFormOpen = true;
                        }
                        break;
                    case "CustomerForm":
                        if (((CustomerForm)openForm).IsUpdateState == true)
                        {
                            unsavedFormOpen = true;
                        }
                        break;
                }
                // Checked inside the loop, so the message is shown at most once, for the first
                // unsaved form found.
                if (unsavedFormOpen)
                {
                    MessageBox.Show(Resources.General.String5, PublicGeneral.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return unsavedFormOpen;
                }
            }
            return unsavedFormOpen;
        }

        /// <summary>
        /// Closes every open form except MainForm and the form named callingFormName.
        /// </summary>
        public static void OpenFormsClose(string callingFormName)
        {
            IList<Form> formsToClose = new List<Form>();
            foreach (Form openForm in Application.OpenForms)
            {
                var formName = openForm.Name;
                if (formName != callingFormName && formName != "MainForm")
                {
                    formsToClose.Add(openForm);
                }
            }

            // Forms are gathered first and closed afterwards, because closing a form changes
            // Application.OpenForms, and changing it while it is being enumerated would throw.
            foreach (Form form in formsToClose)
            {
                form.Close();
            }
        }

        /// <summary>
        /// Switches to company id 1 when another company is active, refreshes the main window title
        /// and tells the user. The active form must be the MainForm: with no active form or a
        /// different one, the cast or the SetTitle call throws.
        /// </summary>
        internal static void SetStandardCompany()
        {
            if (PublicGeneral.CompanyId != 1)
            {
                PublicGeneral.CompanyName = Company.GetStandardCompanyName();
                PublicGeneral.CompanyId = 1;

                var mainForm = (MainForm)Form.ActiveForm;
                mainForm.SetTitle();
                MessageBox.Show(Resources.General.String7 + PublicGeneral.CompanyName, Resources.General.String35, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Returns true only when the default value of HKLM\SOFTWARE\Clients\Mail is exactly
        /// "Windows Live Mail". A missing value yields "none". A missing key makes GetValue return
        /// null, so ToString throws, and the catch turns that into false.
        /// </summary>
        private static bool WindowsLiveMail()
        {
            bool result = false;
            try
            {
                object mailClient = Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Clients\Mail", string.Empty, "none");                
                if (mailClient.ToString() == "Windows Live Mail")
                {
                    result = true;
                }
            }
            catch (Exception)
            {
                //suppress
            }

            return result;
        }

        private static void WindowLiveMailMessage()
        {
            MessageBox.Show(Resources.General.String36, Resources.General.String37, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Splits the text into lines as they wrap at the free-text width.
        /// </summary>
        public static IList<string> GetFreeTextlinesFromTextBox(string text)
        {
            return GetLinesFromTextBox(text, Constants.FreeTextWidth);
        }

        /// <summary>
        /// Splits the text into lines as they wrap at the invoice row width.
        /// </summary>
        public static IList<string> GetInvoiceRowsLinesFromTextBox(string text)
        {
            return GetLinesFromTextBox(text, Constants.InvoiceRowWitdth);
        }

        private static IList<string> GetLinesFromTextBox(string text, int width)
        {
            int charLine = 0;
            int lineStart = 0;
            int textLength = text.Length;
            var textBoxLines = new List<string>();
            using (var txt = new TextBox
                          {
                              Font = new Font("Arial", Constants.InvoiceRowFontSize, FontStyle.Regular, GraphicsUnit.Pixel),
                              Multiline = true,
                              Width = width,
                              ScrollBars = ScrollBars.Vertical,
                              Height = 400,
                              Text = text
                          })
            {
                // Mono lays the text out only once the box has a handle, and counts lines from 1.
                IntPtr handle = txt.Handle;
                charLine = txt.GetLineFromCharIndex(0);
                for (int i = 0; i < textLength; i++)
                {
                    var linePrevious = charLine;

                    charLine = txt.GetLineFromCharIndex(i); //get to line for char index

                    if (linePrevious != charLine)
                    {
                        var word = txt.Text.Substring(lineStart, i - lineStart); //up to the previous char

                        // Newlines are stripped from completed lines, so a hard line break does
                        // not end up inside an entry. The final tail added below is not stripped.
                        if (word.Contains(Environment.NewLine))
                        {
                            word = word.Replace(Environment.NewLine, string.Empty);
                        }

                        textBoxLines.Add(word);//put in list
                        lineStart = i; //start of next line
                    }

                    // The last index closes the final line, which has no following line change to
                    // trigger it.
                    if (i == textLength - 1)
                    {
                        textBoxLines.Add(txt.Text.Substring(lineStart, textLength - lineStart));//put rest in list
                    }
                }
            }
            return textBoxLines;
        }

        /// <summary>
        /// Lets the user pick a destination and copies the database file there, overwriting any
        /// file of the same name. Returns true only when the copy succeeded.
        /// </summary>
        public static bool BackupDatabase()
        {
            string caption = Resources.General.String2;
            bool retval = false;
            using (var saveFileDialog = new SaveFileDialog())
            {
                if (ProgramSetting.MultiCompany)
                {
                    saveFileDialog.Title += Forms.Resources.MainForm.String52;
                }
                else
                {
                    saveFileDialog.Title += Forms.Resources.MainForm.String67;
                }
                saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                saveFileDialog.Filter = Forms.Resources.MainForm.String58 + " (*.epicbak)|*.epicbak";
                saveFileDialog.FilterIndex = 2;
                saveFileDialog.FileName = PublicGeneral.CleanStringForFileName(Forms.Resources.MainForm.String2 + DateTime.Now.ToShortDateString() + ".epicbak");
                saveFileDialog.RestoreDirectory = true;

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        var path = saveFileDialog.FileName;

                        var connectionPath = PublicGeneral.ConnectionPath;

                        // The copy's attributes are set to Normal right after it is made, so
                        // whatever attributes it carries are cleared.
                        File.Copy(connectionPath, path, true);

                        SetAttributeNormal(path);

                        retval = true;

                        MessageBox.Show(Forms.Resources.MainForm.String33, caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    }
                    catch (IOException)
                    {
                        // Only IOException is caught here, so other failures, such as denied
                        // access, reach the caller.
                        MessageBox.Show(Forms.Resources.MainForm.String34, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                return retval;
            }
        }

        /// <summary>
        /// A configured folder is returned without checking that it exists. An empty setting falls
        /// back to the default folder, which is created when missing.
        /// </summary>
        internal static string GetBackupFolder()
        {
            var backupFolder = Settings.Default.BackupFolder;

            if (string.IsNullOrEmpty(backupFolder))
            {
                if (!Directory.Exists(ProgramSetting.DefaultBackupFolder))
                {
                    Directory.CreateDirectory(ProgramSetting.DefaultBackupFolder);
                }
                backupFolder = ProgramSetting.DefaultBackupFolder;
            }

            return backupFolder;
        }

        /// <summary>
        /// Copies the database into the backup folder without asking the user. It is skipped in
        /// development, after a Restart, or when automatic backup is turned off.
        /// </summary>
        public static void BackupDatabaseAutomatic()
        {
            if (PublicGeneral.IsDevelopment) return;

            // Restart is set by the Restart method before the process restarts, so the relaunched
            // instance does not back up again.
            if (Settings.Default.Restart || !Settings.Default.AutoBackUp)
            {
                return;
            }
            
            # region check backup folder definition and/or default backup folder existence

            var backupFolder = GetBackupFolder();

            #endregion

            try
            {
                if (!Directory.Exists(backupFolder))
                {
                    Directory.CreateDirectory(backupFolder);
                }
                
                // The name holds only the short date, so a second automatic backup on the same day
                // overwrites the first, because File.Copy is called with overwrite set to true.
                var filePath = PublicGeneral.CleanStringForFileName(Forms.Resources.MainForm.String2 + "Auto_" + DateTime.Now.ToShortDateString() + ".epicbak");
                var fullPath = Path.Combine(backupFolder, filePath);
                var connectionPath = PublicGeneral.ConnectionPath;

                // Any failure, including one while creating the folder, shows a single error
                // message and is not rethrown.
                File.Copy(connectionPath, fullPath, true);
                SetAttributeNormal(fullPath);
            }
            catch
            {
                MessageBox.Show(Resources.General.String44, PublicGeneral.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Quicksort on the ToString text of each entry, using string.CompareTo, which compares by
        /// culture. Lists with 0 or 1 entries come back as they are.
        /// </summary>
        public static IList<CurrencyDto> SortCurrencyDtoList(IList<CurrencyDto> listToSort)
        {
            IList<CurrencyDto> less = new List<CurrencyDto>();
            IList<CurrencyDto> greater = new List<CurrencyDto>();
            if (listToSort.Count <= 1)
            {
                return listToSort;
            }
            // The division is integer division and happens before Ceiling, so 5 entries give index
            // 2 and 2 entries give index 1.
            int index = (int)Math.Ceiling((decimal)(listToSort.Count / 2));
            CurrencyDto pivot = listToSort[index];
            // The pivot is removed from the list passed in, so the caller's list loses that entry.
            listToSort.RemoveAt(index);
            foreach (CurrencyDto dto in listToSort)
            {
                // Entries equal to the pivot go left, and the order becomes less, pivot, greater.
                // For example, "EUR","USD","CHF" picks "USD" as pivot and sorts the rest to
                // "CHF","EUR", giving "CHF","EUR","USD".
                if (dto.ToString().CompareTo(pivot.ToString()) <= 0)
                {
                    less.Add(dto);
                }
                else
                {
                    greater.Add(dto);
                }
            }
            return MergeCurrencyDto(SortCurrencyDtoList(less), pivot, SortCurrencyDtoList(greater));
        }

        /// <summary>
        /// Returns true only when the cloud status dialog closes with Yes, and false for any other
        /// result.
        /// </summary>
        internal static bool DropBoxSyncQuestion()
        {
            var cloudUpToDateForm = new CloudUpToDateForm();
            cloudUpToDateForm.DisplayDialog();

            // ReSharper disable once InvertIf
            if (cloudUpToDateForm.DialogResult == DialogResult.Yes)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Builds a new list of the less entries, then the pivot, then the greater entries.
        /// </summary>
        private static IList<CurrencyDto> MergeCurrencyDto(IList<CurrencyDto> less, CurrencyDto pivot, IList<CurrencyDto> greater)
        {
            IList<CurrencyDto> list = new List<CurrencyDto>(less);
            list.Add(pivot);
            
            foreach (CurrencyDto dto in greater)
            {
                list.Add(dto);
            }
            return list;
        }

        internal static void Restart()
        {
            // The flag is saved before Application.Restart, so the new process reads it at
            // startup.
            Settings.Default.Restart = true;
            Settings.Default.Save();
            Application.Restart();
            // Mono's Exit ends only the innermost message loop: from a dialog the old process
            // would go on without windows once every form is closed.
            if (Application.OpenForms.Count == 0) Environment.Exit(0);
        }

        /// <summary>
        /// Opens a web address or a file with the system's opener, as Process.Start does on
        /// Windows. Mono's shell execute never reaches xdg-open, so there it is started itself, with
        /// a path's Windows separators made this system's.
        /// </summary>
        internal static void OpenWithShell(string address)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                // The address is quoted so that a path with spaces reaches xdg-open as a single
                // argument.
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("xdg-open", "\"" + address.Replace('\\', '/') + "\"") { UseShellExecute = false });
            }
            else
            {
                System.Diagnostics.Process.Start(address);
            }
        }

        /// <summary>
        /// Returns the name only, not the full path, of the backup file in the folder with the
        /// newest creation time, or an empty string when the folder has none.
        /// </summary>
        internal static string GetLatestBackupFileName(string initialCatalogue)
        {
            var directoryInfo = new DirectoryInfo(initialCatalogue);
            // GetFiles throws when the folder does not exist.
            FileInfo[] fileInfo = directoryInfo.GetFiles("*.epicbak");

            if (fileInfo.Length == 0)
            {
                return string.Empty;
            }

            FileInfo latestFileInfo = null;

            foreach (var file in fileInfo)
            {
                if (latestFileInfo == null)
                {
                    latestFileInfo = file;
                }
                else
                {
                    // The comparison is strictly greater, so when creation times are equal the
                    // file listed first is kept.
                    if (file.CreationTime > latestFileInfo.CreationTime)
                    {
                        latestFileInfo = file;
                    }
                }
            }
            return latestFileInfo.Name;
        }
    }
}
