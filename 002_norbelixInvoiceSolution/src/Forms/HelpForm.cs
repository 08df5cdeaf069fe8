/*
 * Shows an HTML page from the program folder as plain text in a modeless window owned by
 * PublicGeneral.MdiParent, and can let the user choose whether the welcome page appears again.
 * DisplayWelcome records whether the start checkbox is offered, then loads and strips the page and
 * shows the form. The FormClosed handler reads that same flag to decide whether to write the
 * checkbox back to the WelcomeForm setting. The constructor sets the captions from resources.
 */
using System;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using norbelix.InvoiceSolution.Common;

namespace norbelix.InvoiceSolution.Forms
{
    public partial class HelpForm : Form
    {
        #region Fields

        /// <summary>
        /// Set by DisplayWelcome so that closing the form saves the checkbox only when it was
        /// visible.
        /// </summary>
        private bool showStartCheckBox;

        #endregion

        #region Constructor

        public HelpForm()
        {
            InitializeComponent();
            closeButton.Click += new EventHandler(CloseButton_Click);
            FormClosed += new FormClosedEventHandler(HelpForm_FormClosed);
            SetResources();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Shows a page that ships in the program's folder, as its text: Mono's WebBrowser has no
        /// engine to draw it. With showStartCheckBox the user can choose whether the page comes
        /// again at the next start (the WelcomeForm setting).
        /// </summary>
        public void DisplayWelcome(bool showStartCheckBox, string page)
        {
            this.showStartCheckBox = showStartCheckBox;
            startCheckBox.Visible = showStartCheckBox;
            startCheckBox.Checked = Properties.Settings.Default.WelcomeForm;
            string path = Path.Combine(Application.StartupPath, page);
            // A missing file leaves the text box unchanged, but the form is still shown.
            if (File.Exists(path))
            {
                // Singleline lets the dot cross line breaks, so the greedy head pattern removes
                // everything from the first <head> to the last </head>; every remaining tag is
                // then removed.
                string text = Regex.Replace(File.ReadAllText(path), @"<head>.*</head>|<[^>]*>", "", RegexOptions.Singleline);
                // Any line break with the whitespace around it becomes a single blank line: "a \n
                // \n b" gives "a", an empty line, then "b". Entities such as &amp; are decoded
                // after that.
                pageTextBox.Text = WebUtility.HtmlDecode(Regex.Replace(text.Trim(), @"\s*\n\s*", Environment.NewLine + Environment.NewLine));
            }
            this.Show(PublicGeneral.MdiParent);
        }

        #endregion

        #region Private Methods

        private void HelpForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A hidden checkbox only mirrors the stored value, so saving it would add nothing.
            if (showStartCheckBox)
            {
                Properties.Settings.Default.WelcomeForm = startCheckBox.Checked;
                Properties.Settings.Default.Save();
            }
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void SetResources()
        {
            this.Text = Resources.HelpForm.String1 + " - " + PublicGeneral.ApplicationName;
            startCheckBox.Text = Resources.HelpForm.String2;
            closeButton.Text = Resources.HelpForm.String3;
        }

        #endregion
    }
}
