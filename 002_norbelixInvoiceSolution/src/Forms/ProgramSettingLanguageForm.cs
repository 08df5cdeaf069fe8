/*
 * Shows a read-only modal summary of the country, display language and tax name, taken from the
 * current thread culture and the application's tax setting. Creating the form is enough to display
 * it: the constructor calls InitForm, which applies the resource texts and then calls
 * DisplayDialog. The constructor therefore returns only after the user closes the dialog. The
 * button and link handlers are attached in the Load handler, not in the constructor.
 */
using norbelix.InvoiceSolution.Business;
using norbelix.InvoiceSolution.Common;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace norbelix.InvoiceSolution.Forms
{
    public partial class ProgramSettingLanguageForm : Form
    {


        #region Constructor

        public ProgramSettingLanguageForm()
        {
            InitializeComponent();

            this.InitForm();
        }

        #endregion

        #region Public Methods

        public void DisplayDialog()
        {
            this.FillForm();

            this.ShowDialog();
        }

        #endregion

        #region Private Methods

        private void InitForm()
        {
            // Resource texts go in before display, replacing the Swedish designer defaults;
            // FillForm fills in the value labels afterwards.
            this.SetResources();

            this.DisplayDialog();
        }

        #region Private EventHandlers

        private void ProgramSettingLanguageForm_Load(object sender, EventArgs e)
        {
            // Load fires before the form first appears, so the OK and help-link handlers are
            // attached before the user can click them.
            this.AddEventHandlers();
        }
        private void oKButton_Click(object sender, EventArgs e)
        {
            // The designer also makes this button both AcceptButton and CancelButton, with
            // DialogResult Cancel, so Enter, Escape and a click all close the dialog.
            this.Close();
        }

        private void countrySettingsHelpLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            General.OpenWithShell(Resources.ProgramSettingLanguageForm.String40);
        }

        #endregion

        private void AddEventHandlers()
        {
            this.oKButton.Click += new System.EventHandler(this.oKButton_Click);
            this.countrySettingsHelpLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.countrySettingsHelpLinkLabel_LinkClicked);
        }

        private void FillForm()
        {
            this.FillFormatSettings();
        }

        private void FillFormatSettings()
        {
            var cultureInfo = System.Threading.Thread.CurrentThread.CurrentCulture;
            // RegionInfo needs a specific culture name such as "sv-SE"; if the current culture is
            // neutral or invariant, this constructor throws.
            var regionInfo = new System.Globalization.RegionInfo(cultureInfo.Name);

            this.countryNameLabel.Text = regionInfo.DisplayName;

            // Capitalizes the parent culture's native name, e.g. sv-SE has parent "sv", whose
            // native name "svenska" becomes "Svenska"; en-US gives "English".
            string uiLanguageName = cultureInfo.Parent.NativeName.Substring(0, 1).ToUpper() + cultureInfo.Parent.NativeName.Substring(1);

            // Only English and Swedish are recognized, by a case-sensitive substring match; any
            // other language, such as "Deutsch" from de-DE, is shown as "English".
            if (!uiLanguageName.Contains(@"English") && !uiLanguageName.Contains(@"Svenska"))
            {
                this.uILanguageLabel.Text = "English";
            }
            else
            {
                this.uILanguageLabel.Text = uiLanguageName;
            }

            // Stays empty if CurrentTaxName matches none of the four cases, which leaves the tax
            // label blank; the names are fixed literals, not resource strings.
            string taxName = string.Empty;

            switch (PublicGeneral.CurrentTaxName)
            {
                case PublicGeneral.TaxName.Vat:
                    taxName = @"Value Added Tax (VAT)";
                    break;
                case PublicGeneral.TaxName.SalesTax:
                    taxName = @"Sales Tax";
                    break;
                case PublicGeneral.TaxName.GST:
                    taxName = @"GST";
                    break;
                case PublicGeneral.TaxName.Moms:
                    taxName = @"Moms";
                    break;
                default:
                    break;
            }

            this.taxNameLabel.Text = taxName;
        }

        private void SetResources()
        {
            this.Text = Resources.ProgramSettingLanguageForm.String1 + " - " + PublicGeneral.ApplicationName;
            this.countrySettingsLabel.Text = Resources.ProgramSettingLanguageForm.String5;
            this.countryDescriptionSettingsLabel.Text = Resources.ProgramSettingLanguageForm.String6;
            this.countryNameTextLabel.Text = Resources.ProgramSettingLanguageForm.String23;
            this.taxNameTextLabel.Text = Resources.ProgramSettingLanguageForm.String25;
            this.uILanguageTextLabel.Text = Resources.ProgramSettingLanguageForm.String24;
            this.countrySettingsHelpLinkLabel.Text = Resources.ProgramSettingLanguageForm.String17;
            this.languageSettingsHelpDescriptionLabel.Text = Resources.ProgramSettingLanguageForm.String26;
            this.oKButton.Text = Resources.ProgramSettingLanguageForm.String2;
        }
        #endregion
    }
}
