/*
 * Shows an options window that loads stored document and company settings into its tab pages, lets
 * the user edit them and writes them back on save. Display loads the static DocumentSetting and
 * CompanySetting values and the VAT and title lists into the controls, and the handlers wired in
 * AddEventHandlers change those controls, set the two list flags and fill the two delete lists.
 * OKButton_Click calls Save, which copies every control back through FillDto and then saves the
 * touched lists and the company settings. In both list views a row's Name holds its stored id, and
 * an empty Name marks a row added while the form is open; that is how the sort, insert and delete
 * lists are told apart at save time. Cancel puts back the two logotype values captured in InitForm
 * before it closes.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlServerCe;

using System.Globalization;
using System.Threading;

using norbelix.InvoiceSolution.Business;
using norbelix.InvoiceSolution.Common.Dto;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Forms.Resources;
using norbelix.InvoiceSolution.Dialogs;
#endregion

namespace norbelix.InvoiceSolution.Forms
{
    /// <summary>
    /// Class that consist all properties and methods to be used in FormOptions
    /// </summary>
    public class OptionsForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Caption used by the message boxes in SetImage and RemoveVat; InitForm sets it to the
        /// application name.
        /// </summary>
        string messageBoxCaption;
        /// <summary>
        /// Logotype image as it was when the form was built; Cancel writes it back into
        /// DocumentSetting.Logotype.
        /// </summary>
        Image originalLogotype;
        /// <summary>
        /// Logotype text image as it was when the form was built; Cancel writes it back into
        /// DocumentSetting.LogotypeText.
        /// </summary>
        Image originalLogotypeText;

        /// <summary>
        /// Set by the VAT up, down, add and delete handlers. Save calls SaveVat only when it is
        /// true, so a VAT list the user never touched is not rewritten.
        /// </summary>
        bool vatNeedSave;
        /// <summary>
        /// Set by the title up, down, add and delete handlers; Save calls SaveTitle only when it is
        /// true.
        /// </summary>
        bool titleNeedSave;

        /// <summary>
        /// Ids of stored VAT rows that the user confirmed for removal. Rows added in this session
        /// have no id and are only dropped from the list view. The list goes to Vat.Save as its
        /// delete list.
        /// </summary>
        IList<int> vatDeleteList = new List<int>();
        /// <summary>
        /// Ids of stored title rows removed in this session, with no confirmation step; the list
        /// goes to Title.Save.
        /// </summary>
        IList<int> titleDeleteList = new List<int>();

        /// <summary>
        /// Logotype position, loaded from DocumentSetting in FillForm, replaced by the point from
        /// the preview dialog when that dialog ends with OK, and written back in FillDto.
        /// </summary>
        int logoTypeX;
        int logoTypeY;

        #region Constructor
        /// <summary>
        /// Constructor of the OptionsForm class
        /// </summary>
        public OptionsForm()
        {
            // InitializeComponent has to run first, because InitForm and SetResources work on the
            // controls it creates.
            InitializeComponent();
            // InitForm fills the currency combo box here, before Display calls FillForm, so
            // SetCurrentCurrency has entries to select from.
            InitForm();
            // SetResources runs after the designer setup, so its resource texts replace the
            // designer's default control texts.
            SetResources();
        } 
        #endregion

        #region methods

        /// <summary>
        /// Show ROT tab if chosen by user
        /// </summary>
        private void SetRotTabVisible()
        {
            // The Rot/Rut tab page stays only when the application-wide tax name is Rot. In every
            // other case it is removed from the tab control, and its controls keep their loaded
            // values but cannot be reached by the user.
            if (PublicGeneral.CurrentTaxName != PublicGeneral.TaxName.Rot)
            {
                userSettingsTabControl.TabPages.Remove(rotRutTabPage);
            }
        }

        /// <summary>
        /// Show the FormOptions as needed
        /// </summary>
        public void Display()
        {
            // If an OptionsForm is already open, IAm brings that form to the front, and this
            // instance returns without loading or showing anything.
            if (IAm())
            {
                return;
            }

            // The controls are filled before Show. FillForm relies on the currency entries that
            // InitForm added, and the two list loads read fresh rows from the store each time the
            // form is displayed.
            FillForm();
            FillVatList();
            FillTitleList();
            Show();

            // The tab page is removed after the form is shown. Display is the only caller, so the
            // check runs once for each window shown.
            SetRotTabVisible();
        }

        /// <summary>
        /// Check if the Options form is already open, used so two forms are not open at the same time
        /// </summary>
        /// <returns>bool</returns>
        private bool IAm()
        {
            // Scans Application.OpenForms. The first OptionsForm found gets focus, is restored to
            // a normal window state in case it was minimized or maximized, and ends the scan.
            bool me = false;
            foreach (Form form in Application.OpenForms)
            {
                if (form is OptionsForm)
                {
                    form.Focus();
                    form.WindowState = FormWindowState.Normal;
                    me = true;
                    break;
                }
            }
            return me;
        }

        /// <summary>
        /// Fixes the display and sets depencies
        /// </summary>
        void InitForm()
        {
            messageBoxCaption = PublicGeneral.ApplicationName;
            this.MdiParent = Form.ActiveForm;
            // The form becomes a child of the application's MDI parent, so it opens inside the
            // main window. This assignment replaces the value set on the line before.
            this.MdiParent = PublicGeneral.MdiParent;

            // Both images are captured before any editing, so Cancel can put them back in
            // DocumentSetting.
            originalLogotype = DocumentSetting.Logotype;
            originalLogotypeText = DocumentSetting.LogotypeText;

            // The designer hides both hint labels. Each is shown only when no image is stored, and
            // SetText or SetImage hides it again once the user picks an image.
            if (DocumentSetting.Logotype == null)
            {
                logotypeLabel.Visible = true;
            }
            if (DocumentSetting.LogotypeText == null)
            {
                logotypeTextLabel.Visible = true;
            }

            // The combo box is filled once per form instance, before FillForm selects the stored
            // culture in it.
            FillComboBoxCurrency();

            // The handlers are wired once here. The constructor runs once per instance, so no
            // handler is attached twice.
            AddEventHandlers();
        }

        /// <summary>
        /// Fills the currency combobox
        /// </summary>
        void FillComboBoxCurrency()
        {
            // Builds one entry per specific culture. Culture holds the culture name that the combo
            // box uses as its value, CurrencyCode holds the ISO currency symbol of the matching
            // region, and DisplayName holds the English culture name.
            List<CurrencyDto> dtoList = new List<CurrencyDto>();

            RegionInfo info;
            string currencyCode = "Default";
            CurrencyDto dto;
            // SpecificCultures leaves out neutral cultures, because RegionInfo throws for a
            // culture name that has no region.
            foreach (CultureInfo ci in CultureInfo.GetCultures(CultureTypes.SpecificCultures))
            {
                // Creating the culture or its region can throw. The empty catch skips that
                // culture, so one bad entry does not stop the whole list.
                try
                {
                    dto = new CurrencyDto();
                    // The returned culture is not kept; the call only serves as a check that
                    // throws for names that cannot form a specific culture.
                    CultureInfo.CreateSpecificCulture(ci.Name);
                    info = new RegionInfo(ci.Name);
                    currencyCode = info.ISOCurrencySymbol;

                    dto.Culture = ci.Name;
                    dto.CurrencyCode = currencyCode;
                    dto.DisplayName = ci.EnglishName;
                    
                    dtoList.Add(dto);
                }
                catch { }
            }
            // General.SortCurrencyDtoList orders the entries. Its result is copied into a new
            // List, which gives the Insert call below a list to work on.
            dtoList = new List<CurrencyDto>(General.SortCurrencyDtoList(dtoList));

            // add current workstation currency to the first place in the list
            dtoList.Insert(0, GetWindowsCurrency());

            // The DataSource is set before DisplayMember and ValueMember. From then on
            // SelectedValue returns the entry's Culture string, which FillDto saves and
            // SetCurrentCurrency matches against. Index 0 always holds the workstation entry.
            currencyComboBox.DataSource = dtoList;
            currencyComboBox.DisplayMember = "DisplayName";
            currencyComboBox.ValueMember = "Culture";
        }

        /// <summary>
        /// Takes the current workstation currency
        /// </summary>
        /// <returns></returns>
        CurrencyDto GetWindowsCurrency()
        {
            // Only CurrencyCode is assigned; Culture and DisplayName keep CurrencyDto's defaults.
            // When index 0 is chosen, FillDto stores a null culture, so this entry stands for the
            // workstation's own culture.
            CurrencyDto dto = new CurrencyDto();

            // The region is built from the thread culture's name. For example, a thread culture of
            // en-US gives region US and ISO symbol USD.
            RegionInfo info = new RegionInfo(Thread.CurrentThread.CurrentCulture.ToString());

            dto.CurrencyCode = info.ISOCurrencySymbol;

            return dto;
        }

        /// <summary>
        /// Add EventHandlers for FormOptions
        /// </summary>
        void AddEventHandlers()
        {
            // The three reminder buttons open the same dialog type, and each is bound to its own
            // CompanySetting text.
            reminderText1Button.Click += new EventHandler(ReminderText1Button_Click);
            reminderText2Button.Click += new EventHandler(ReminderText2Button_Click);
            reminderText3Button.Click += new EventHandler(ReminderText3Button_Click);

            // Only the reminder fee box gets the numeric key filter; FillDto parses its text as a
            // decimal.
            reminderFeeTextBox.KeyPress += new KeyPressEventHandler(Numeric_KeyPress);

            // The designer also makes closeButton the form's CancelButton, so pressing Escape runs
            // the same Cancel path.
            closeButton.Click += new EventHandler(CloseButton_Click);

            // Both radio buttons need a handler, because each handler acts only when its own
            // button becomes checked.
            isImageRadioButton.CheckedChanged += new EventHandler(IsImageRadioButton_CheckedChanged);
            isTextRadioButton.CheckedChanged += new EventHandler(IsTextRadioButton_CheckedChanged);

            // The text picture box and its button both open the logotype text dialog. The image
            // box and the image button below both open the file picker.
            logotypeTextImageButton.Click += new EventHandler(LogotypeTextImageButton_Click);
            textPictureBox.Click += new EventHandler(LogotypeTextPictureBox_Click);

            logotypeImageButton.Click += new EventHandler(LogotypeImageButton_Click);
            previewButton.Click += new EventHandler(PreviewButton_Click);
            imagePictureBox.Click += new EventHandler(LogotypePictureBox_Click);

            exampleButton.Click += new EventHandler(ExampleButton_Click);

            // Each VAT button sets vatNeedSave in its handler before it changes the list.
            vatDownButton.Click += new EventHandler(DownButton_Click);
            vatUpButton.Click += new EventHandler(UpButton_Click);
            vatAddButton.Click += new EventHandler(AddButton_Click);
            vatDeleteButton.Click += new EventHandler(VatDeleteButton_Click);

            howToCreateROTInvoiceLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(HowToCreateROTInvoiceLinkLabel_LinkClicked);

            titleDownButton.Click += new EventHandler(TitleDownButton_Click);
            titleUpButton.Click += new EventHandler(TitleUpButton_Click);
            titleAddButton.Click += new EventHandler(TitleAddButton_Click);
            titleDeleteButton.Click += new EventHandler(TitleDeleteButton_Click);

            // Keeps the ISO code and the formatted 1000 example in step with the chosen entry.
            currencyComboBox.SelectedIndexChanged += new EventHandler(CurrencyComboBox_SelectedIndexChanged);

            // Saving happens only through this button. The close button and Escape discard the
            // edits made in the controls.
            oKButton.Click += new EventHandler(OKButton_Click);

            reminderLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(reminderLinkLabel_LinkClicked);
        }

        /// <summary>
        /// Method to be executed when the reminerText1Button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ReminderText1Button_Click(object sender, EventArgs e)
        {
            // ReminderTextForm.DisplayDialog gets a title resource and the current text and
            // returns the edited text. The text is kept only when the dialog's DialogResult is OK,
            // and it is written to CompanySetting at once, so Cancel on this form does not undo
            // it.
            ReminderTextForm reminderTextForm = new ReminderTextForm();

            string reminder = reminderTextForm.DisplayDialog(Resources.OptionsForm.String111, CompanySetting.ReminderText1);
            if (reminderTextForm.DialogResult == DialogResult.OK)
            {
                CompanySetting.ReminderText1 = reminder;
            }
        }

        /// <summary>
        /// Method to be executed when the reminerText2Button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ReminderText2Button_Click(object sender, EventArgs e)
        {
            // Same flow as the first reminder button, bound to the second reminder text.
            ReminderTextForm reminderTextForm = new ReminderTextForm();

            string reminder = reminderTextForm.DisplayDialog(Resources.OptionsForm.String112, CompanySetting.ReminderText2);
            if (reminderTextForm.DialogResult == DialogResult.OK)
            {
                CompanySetting.ReminderText2 = reminder;
            }
        }


        /// <summary>
        /// Method to be executed when the reminerText3Button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ReminderText3Button_Click(object sender, EventArgs e)
        {
            // Same flow as the first reminder button, bound to the third reminder text.
            ReminderTextForm reminderTextForm = new ReminderTextForm();

            string reminder = reminderTextForm.DisplayDialog(Resources.OptionsForm.String113, CompanySetting.ReminderText3);
            if (reminderTextForm.DialogResult == DialogResult.OK)
            {
                CompanySetting.ReminderText3 = reminder;
            }
        }

        /// <summary>
        /// Makes the formoptions behave like a numeric box
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Numeric_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Reads the current culture's currency decimal separator, for example '.' under en-US.
            // Convert.ToChar needs a string of exactly one character.
            char decimalSeparator = Convert.ToChar(NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator);

            // Digits always pass. Any other key passes only if it is backspace (char 8), the
            // decimal separator or '-'; every other key is swallowed by setting Handled. Example:
            // under en-US, 'a' is swallowed and '.' passes.
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != (char)08 && e.KeyChar != decimalSeparator && e.KeyChar != '-')
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// In order to make the combobox fill the related textbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CurrencyComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cast holds because the DataSource is a List of CurrencyDto. The ISO code is
            // copied straight from the entry.
            CurrencyDto dto = (CurrencyDto)currencyComboBox.SelectedItem;
            currencyTextBox.Text = dto.CurrencyCode;
            // The workstation entry has no Culture assigned, so its preview is formatted with the
            // thread culture. Any other entry formats 1000 with its own culture, so en-US shows
            // $1,000.00.
            if (currencyComboBox.SelectedValue == null)
            {
                currencyFormatTextBox.Text = 1000.ToString("C", Thread.CurrentThread.CurrentCulture);
                return;
            }
            currencyFormatTextBox.Text = 1000.ToString("C", new CultureInfo(currencyComboBox.SelectedValue.ToString()));
        }

        /// <summary>
        /// Handles thereaction when the close button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CloseButton_Click(object sender, EventArgs e)
        {
            // Closing through this button always goes through Cancel, which restores the logotypes
            // first.
            Cancel();
        }

        /// <summary>
        /// Method to be executed when the form is canceled
        /// </summary>
        void Cancel()
        {
            // Values edited in the other controls reach the settings only in FillDto, so closing
            // here drops them. Reminder texts already set through their dialogs stay changed.
            DocumentSetting.Logotype = originalLogotype;
            DocumentSetting.LogotypeText = originalLogotypeText;
            Close();
        }

        /// <summary>
        /// Method to be executed when the OK button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OKButton_Click(object sender, EventArgs e)
        {
            // The form closes only when Save returns true. FillDto runs outside Save's own try, so
            // a failure there, such as a reminder fee that is not a number, lands in the catches
            // below and the form stays open.
            try
            {
                if (Save())
                {
                    Close();
                }
            }
            catch (SqlCeException ex)
            {
                // Both catches show only the exception message in a plain message box.
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fills the dto to be used later on
        /// </summary>
        void FillDto()
        {
            // Copies every control value into the static DocumentSetting and CompanySetting
            // objects. Nothing is written to the store here; Save does that afterwards.
            DocumentSetting.Logotype = imagePictureBox.Image;
            // Tag holds the image format: the last three characters of the chosen file name from
            // SetImage, or the stored format loaded by FillForm.
            DocumentSetting.LogotypeFormat = imagePictureBox.Tag.ToString();
            DocumentSetting.LogotypeText = textPictureBox.Image;
            DocumentSetting.LogotypeIsImage = isImageRadioButton.Checked;
            DocumentSetting.LogotypeX = logoTypeX;
            DocumentSetting.LogotypeY = logoTypeY;
            DocumentSetting.WaterMark = waterMarkCheckBox.Checked;
            DocumentSetting.FootText1 = footTextBox1.Text;
            DocumentSetting.FootText2 = footTextBox2.Text;
            DocumentSetting.FootText3 = footTextBox3.Text;
            DocumentSetting.FootText4 = footTextBox4.Text;
            DocumentSetting.FootText5 = footTextBox5.Text;
            DocumentSetting.FootText6 = footTextBox6.Text;
            DocumentSetting.FootText7 = footTextBox7.Text;
            DocumentSetting.FootText8 = footTextBox8.Text;
            DocumentSetting.FootText9 = footTextBox9.Text;
            DocumentSetting.FootText10 = footTextBox10.Text;
            DocumentSetting.FootText11 = footTextBox11.Text;
            DocumentSetting.FootText12 = footTextBox12.Text;
            DocumentSetting.FootText13 = footTextBox13.Text;
            DocumentSetting.FootText14 = footTextBox14.Text;
            DocumentSetting.FootText15 = footTextBox15.Text;
            DocumentSetting.FootText16 = footTextBox16.Text;

            DocumentSetting.PaymentInformation = paymentInformationTextBox.Text;

            CompanySetting.DefaultFreeText = defaultFreeTextTextBox.Text;

            // NumericUpDown values are decimals, and the casts keep them inside the designer
            // ranges: copies 0 to 5, terms 0 to 100 by default, MaxRot 100000 to 10000000.
            CompanySetting.Copies = (int)copiesNumericUpDown.Value;
            // Rot and Rut come from radio buttons in one group, so at most one is true. Both false
            // means the standard button is checked.
            CompanySetting.IsRot = rotRadioButton.Checked;
            CompanySetting.IsRut = rutRadioButton.Checked;
            CompanySetting.InvoiceSubject = invoiceSubjectTextBox.Text;
            CompanySetting.EnteredAfterPrint = isSentAfterPrintCheckBox.Checked;
            CompanySetting.IsVatPrice = isVatPriceCheckBox.Checked;
            CompanySetting.DefaultTerms = (int)defaultTermsNumericUpDown.Value;
            CompanySetting.DefaultOurRef = defaultOurReferenceTextBox.Text;
            CompanySetting.ShowPrintDialog = showPrintDialogCheckBox.Checked;
            CompanySetting.MaxRot = (int)maxRotNumericUpDown.Value;

            // Index 0 is the workstation entry. Storing null makes SetCurrentCurrency fall back to
            // the thread culture on the next load, while any other entry stores its culture name,
            // such as de-DE.
            if (currencyComboBox.SelectedIndex == 0)
            {
                CompanySetting.Culture = null;
            }
            else
            {
                CompanySetting.Culture = currencyComboBox.SelectedValue.ToString();
            }

            // Convert.ToDecimal parses with the current culture, the same culture whose separator
            // Numeric_KeyPress lets through. Empty or non-numeric text throws, and OKButton_Click
            // reports the error.
            CompanySetting.ReminderFee = Convert.ToDecimal(reminderFeeTextBox.Text);
            CompanySetting.ReminderFeeText = reminderFeeTextTextBox.Text;
            CompanySetting.ReminderFeeLevel = GetReminderFeeLevel();
        }

        /// <summary>
        /// Return the enum value for reminder fee level
        /// </summary>
        /// <returns></returns>
        CompanySetting.FeeLevel GetReminderFeeLevel()
        {
            // Starts as NoFee, which is also the result when the no-fee button or no button is
            // checked. The first checked level button in order 1, 2, 3 decides the result.
            CompanySetting.FeeLevel retVal = CompanySetting.FeeLevel.NoFee;

            if (reminderFeeLevel1RadioButton.Checked)
            {
                retVal = CompanySetting.FeeLevel.Reminder1;
            }
            else if (reminderFeeLevel2RadioButton.Checked)
            {
                retVal = CompanySetting.FeeLevel.Reminder2;
            }
            else if (reminderFeeLevel3RadioButton.Checked)
            {
                retVal = CompanySetting.FeeLevel.Reminder3;
            }

            return retVal;
        }

        /// <summary>
        /// Sets the related radiobutton when reminderfeelevel has a set value
        /// </summary>
        /// <param name="value"></param>
        void SetReminderFeeLevel(CompanySetting.FeeLevel value)
        {
            // Reverse of GetReminderFeeLevel. Checking one radio button unchecks the others in the
            // same container, and a value outside the four cases leaves the buttons unchanged.
            switch(value)
            {
                case CompanySetting.FeeLevel.NoFee:
                    reminderFeeLevel0RadioButton.Checked = true;
                    break;
                case CompanySetting.FeeLevel.Reminder1:
                    reminderFeeLevel1RadioButton.Checked = true;
                    break;
                case CompanySetting.FeeLevel.Reminder2:
                    reminderFeeLevel2RadioButton.Checked = true;
                    break;
                case CompanySetting.FeeLevel.Reminder3:
                    reminderFeeLevel3RadioButton.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Fills the form with information
        /// </summary>
        void FillForm()
        {
            // Reverse of FillDto: it loads the static settings into the controls, field by field.
            imagePictureBox.Image = DocumentSetting.Logotype;
            imagePictureBox.Image = DocumentSetting.Logotype;
            // Restores the stored format into Tag, so FillDto writes it back unchanged unless
            // SetImage picks a new file.
            imagePictureBox.Tag = DocumentSetting.LogotypeFormat;
            textPictureBox.Image = DocumentSetting.LogotypeText;

            // Both buttons are set explicitly. The arrow block further down sets the arrows
            // directly, because CheckedChanged does not fire when a button's value stays the same.
            isImageRadioButton.Checked = DocumentSetting.LogotypeIsImage;
            isTextRadioButton.Checked = !DocumentSetting.LogotypeIsImage;
            logoTypeX = DocumentSetting.LogotypeX;
            logoTypeY = DocumentSetting.LogotypeY;

            waterMarkCheckBox.Checked = DocumentSetting.WaterMark;

            footTextBox1.Text = DocumentSetting.FootText1;
            footTextBox2.Text = DocumentSetting.FootText2;
            footTextBox3.Text = DocumentSetting.FootText3;
            footTextBox4.Text = DocumentSetting.FootText4;
            footTextBox5.Text = DocumentSetting.FootText5;
            footTextBox6.Text = DocumentSetting.FootText6;
            footTextBox7.Text = DocumentSetting.FootText7;
            footTextBox8.Text = DocumentSetting.FootText8;
            footTextBox9.Text = DocumentSetting.FootText9;
            footTextBox10.Text = DocumentSetting.FootText10;
            footTextBox11.Text = DocumentSetting.FootText11;
            footTextBox12.Text = DocumentSetting.FootText12;
            footTextBox13.Text = DocumentSetting.FootText13;
            footTextBox14.Text = DocumentSetting.FootText14;
            footTextBox15.Text = DocumentSetting.FootText15;
            footTextBox16.Text = DocumentSetting.FootText16;

            paymentInformationTextBox.Text = DocumentSetting.PaymentInformation;

            defaultFreeTextTextBox.Text = CompanySetting.DefaultFreeText;

            // Assigning a Value outside Minimum to Maximum throws ArgumentOutOfRangeException, so
            // the stored copies, terms and MaxRot values have to fit the designer ranges.
            copiesNumericUpDown.Value = CompanySetting.Copies;
            invoiceSubjectTextBox.Text = CompanySetting.InvoiceSubject;
            isSentAfterPrintCheckBox.Checked = CompanySetting.EnteredAfterPrint;
            isVatPriceCheckBox.Checked = CompanySetting.IsVatPrice;
            defaultTermsNumericUpDown.Value = CompanySetting.DefaultTerms;
            defaultOurReferenceTextBox.Text = CompanySetting.DefaultOurRef;
            showPrintDialogCheckBox.Checked = CompanySetting.ShowPrintDialog;
            maxRotNumericUpDown.Value = CompanySetting.MaxRot;

            // If neither flag is set, the standard button is checked. If both were set, Rot wins
            // because it is tested first.
            if (!CompanySetting.IsRot && !CompanySetting.IsRut)
            {
                standardRadioButton.Checked = true;
            }
            else if (CompanySetting.IsRot)
            {
                rotRadioButton.Checked = true;
            }
            else if (CompanySetting.IsRut)
            {
                rutRadioButton.Checked = true;
            }

            // Shows the arrow that points to the active logotype kind, whatever state the radio
            // handlers left.
            if (DocumentSetting.LogotypeIsImage)
            {
                arrowPictureBoxRight.Visible = true;
                arrowPictureBoxLeft.Visible = false;
            }
            else
            {
                arrowPictureBoxRight.Visible = false;
                arrowPictureBoxLeft.Visible = true;
            }

            // The combo box must already be filled by InitForm before this call, so that a stored
            // culture can be selected.
            SetCurrentCurrency();

            // decimal.ToString uses the current culture, so the separator shown matches the one
            // FillDto parses. Example: 25.5 shows as 25.5 under en-US.
            reminderFeeTextBox.Text = CompanySetting.ReminderFee.ToString();
            // An empty stored fee text is replaced in the box by resource String93, so saving
            // writes that resource text back.
            if (String.IsNullOrEmpty(CompanySetting.ReminderFeeText))
            {
                reminderFeeTextTextBox.Text = Resources.OptionsForm.String93;
            }
            else
            {
                reminderFeeTextTextBox.Text = CompanySetting.ReminderFeeText;
            }

            SetReminderFeeLevel(CompanySetting.ReminderFeeLevel);
        }

        /// <summary>
        /// Sets the current currency
        /// </summary>
        void SetCurrentCurrency()
        {
            // A null or empty stored culture selects index 0 and takes the thread culture's name
            // for the preview. Otherwise SelectedValue selects the entry whose Culture equals the
            // stored name.
            string culture = CompanySetting.Culture;

            if (String.IsNullOrEmpty(culture))
            {
                // Changing the selection can raise SelectedIndexChanged, which fills the two
                // boxes; the lines below then set them again from the chosen culture name.
                currencyComboBox.SelectedIndex = 0;
                culture = Thread.CurrentThread.CurrentCulture.ToString();
            }
            else
            {
                currencyComboBox.SelectedValue = culture;
            }

            // RegionInfo throws for a neutral culture name. The names used here come from
            // SpecificCultures entries or from the thread culture. Example: en-US gives USD and
            // $1,000.00.
            RegionInfo info = new RegionInfo(culture);
            CultureInfo ci = new CultureInfo(culture);
            currencyFormatTextBox.Text = 1000.ToString("C", ci);
            currencyTextBox.Text = info.ISOCurrencySymbol;
        }

        /// <summary>
        /// Method to be executed when the Ok button is clicked
        /// Check which lists need saving and do so
        /// </summary>
        bool Save()
        {
            // FillDto runs first and outside the try, so the in-memory settings already hold the
            // control values before any list or company setting is written.
            FillDto();
            try
            {
                // Each list is saved only if it was touched. A false result from SaveVat or
                // SaveTitle stops Save before the company settings are written, and OKButton_Click
                // leaves the form open.
                if (vatNeedSave)
                {
                    if (!SaveVat())
                    {
                        return false;
                    }
                }

                if (titleNeedSave)
                {
                    if (!SaveTitle())
                    {
                        return false;
                    }
                }

                // Static.UpdateCompanySetting is called last, after both list saves.
                Static.UpdateCompanySetting();
            }
            catch (SqlCeException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            return true;
        }

        /// <summary>
        /// Method to be executed when the logotype text button is clicked
        /// </summary>
        void SetText()
        {
            // LogotypeTextForm.DisplayDialog returns an image of the text. On OK the image
            // replaces the text picture, the hint label is hidden and text becomes the logotype
            // kind. DocumentSetting sees the image only when FillDto runs.
            LogotypeTextForm form = new LogotypeTextForm();

            Image image = form.DisplayDialog();
            if (form.DialogResult == DialogResult.OK)
            {
                textPictureBox.Image = image;
                logotypeTextLabel.Visible = false;
                isTextRadioButton.Checked = true;
            }
        }

        /// <summary>
        /// Method to be executed when image button is clicked
        /// </summary>
        void SetImage()
        {
            // The using block disposes the file dialog on every return path below.
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
				dlg.Filter = Resources.OptionsForm.String80 + " (*.bmp;*.jpg;*.gif;*.tif)|*.bmp;*.jpg;*.gif;*.tif";


                // Cancel ends the method at once; every other result goes on to the extension
                // check.
                DialogResult result = dlg.ShowDialog();
                if (result == DialogResult.Cancel)
                {
                    return;
                }
                // The last four characters are compared without regard to case, so ".JPG" is accepted.
                // Names such as ".jpeg" or ".tiff" also fail this check.
                string extension = dlg.FileName.Substring(dlg.FileName.Length - 4).ToLowerInvariant();
                if (result == DialogResult.OK)
                {
                    if (extension != ".bmp" &&
                        extension != ".jpg" &&
                        extension != ".gif" &&
                        extension != ".tif")
                    {
                        MessageBox.Show(Resources.OptionsForm.String114,
                            messageBoxCaption,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);

                        return;
                    }

                    // The Yes or No answer decides whether the picture is resized to 300x125, the
                    // same size as the picture box set in the designer.
                    result = MessageBox.Show(Resources.OptionsForm.String4,
                        messageBoxCaption,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question);

                    // A Bitmap loaded from a path keeps the file open while it lives. The resized
                    // copy is a separate image, so the original is disposed once it has been
                    // resized.
                    Image image = new Bitmap(dlg.FileName);
                    if (result == DialogResult.Yes)
                    {
                        // General.ResizeImage gets the target size 300x125; only its result is
                        // shown in the picture box.
                        Image imageResized = General.ResizeImage(image, new Size(300, 125));
                        image.Dispose();
                        imagePictureBox.Image = imageResized;
                    }
                    else
                    {
                        imagePictureBox.Image = image;
                    }

                    // Tag gets the last three characters of the file name as written. Example:
                    // logo.JPG gives JPG, because case is kept here, unlike in the extension check
                    // above.
                    imagePictureBox.Tag = dlg.FileName.Substring(dlg.FileName.Length - 3);

                    // Hides the hint and selects image as the logotype kind, which also moves the
                    // arrow through the radio handler.
                    logotypeLabel.Visible = false;
                    isImageRadioButton.Checked = true;
                }
            }
        }

        /// <summary>
        /// Method to be executed when our info button is clicked
        /// </summary>
        void ExampleButton_Click(object sender, EventArgs e)
        {
            // Fills all sixteen foot boxes and the payment line with resource example texts and
            // replaces whatever was typed. Nothing is saved until OK.
            footTextBox1.Text = Resources.OptionsForm.String33;
            footTextBox2.Text = Resources.OptionsForm.String57;
            footTextBox3.Text = Resources.OptionsForm.String20;
            footTextBox4.Text = Resources.OptionsForm.String70;
            footTextBox5.Text = Resources.OptionsForm.String58;
            footTextBox6.Text = Resources.OptionsForm.String19;
            footTextBox7.Text = Resources.OptionsForm.String17;
            footTextBox8.Text = Resources.OptionsForm.String18;
            footTextBox9.Text = Resources.OptionsForm.String42;
            footTextBox10.Text = Resources.OptionsForm.String51;
            footTextBox11.Text = Resources.OptionsForm.String48;
            footTextBox12.Text = Resources.OptionsForm.String45;
            footTextBox13.Text = Resources.OptionsForm.String29;
            footTextBox14.Text = Resources.OptionsForm.String52;
            footTextBox15.Text = Resources.OptionsForm.String28;
            footTextBox16.Text = Resources.OptionsForm.String36;

            paymentInformationTextBox.Text = Resources.OptionsForm.String90; 
        }

        /// <summary>
        /// Method to be executed when the logotype button is clicked
        /// </summary>
        void LogotypeImageButton_Click(object sender, EventArgs e)
        {
            // Same path as clicking the image picture box.
            SetImage();
        }

        /// <summary>
        /// Method to be executed when the text radiobutton is clicked
        /// The logotype text shows etc. text in the top left corner of the invoice
        /// </summary>
        void IsTextRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The cast holds because this handler is attached only to isTextRadioButton.
            RadioButton button = (RadioButton)sender;

            // Only the button that became checked acts. The handler of the button that was
            // unchecked sees Checked false and does nothing.
            if (button.Checked)
            {
                arrowPictureBoxLeft.Visible = true;
                arrowPictureBoxRight.Visible = false;
            }
        }

        /// <summary>
        /// Method to be executed when the image radiobutton is clicked
        /// </summary>
        void IsImageRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton button = (RadioButton)sender;

            if (button.Checked)
            {
                arrowPictureBoxLeft.Visible = false;
                arrowPictureBoxRight.Visible = true;
            }
        }

        /// <summary>
        /// Method to be executed when the preview button is clicked
        /// </summary>
        void PreviewButton_Click(object sender, EventArgs e)
        {
            PreviewImageLogotype();
        }
        /// <summary>
        /// Method to be executed whenthe logotype button is clicked
        /// </summary>
        void PreviewImageLogotype()
        {
            // With no image there is nothing to position, so the dialog is not opened.
            if (imagePictureBox.Image == null)
            {
                return;
            }

            imageLogotypeForm form = new imageLogotypeForm();

            // imageLogotypeForm.DispayDialog shows the image and returns a point. The point is
            // kept only on OK, and it stays in the fields until FillDto writes it to
            // DocumentSetting.
            Point point = form.DispayDialog(imagePictureBox.Image);
            if (form.DialogResult == DialogResult.OK)
            {
                logoTypeX = point.X;
                logoTypeY = point.Y;
            }
        }

        /// <summary>
        /// Method to be executed when the up button in VatAndTitle is clicked
        /// </summary>
        void UpButton_Click(object sender, EventArgs e)
        {
            // The flag is set even when nothing moves, as at the top row; Save then writes the
            // same order again.
            vatNeedSave = true;
            Up();
        }

        /// <summary>
        /// Method to be executed when the down button in VatAndTitle is clicked
        /// </summary>
        void DownButton_Click(object sender, EventArgs e)
        {
            // Same as the up handler, for moving one row down.
            vatNeedSave = true;
            Down();
        }

        /// <summary>
        /// Method to be executed when the add button in VatAndTitle is clicked
        /// </summary>
        void AddButton_Click(object sender, EventArgs e)
        {
            // The flag is set even if the add dialog returns nothing.
            vatNeedSave = true;
            AddVat();
        }

        /// <summary>
        /// Method to be executed when the delete button in VatAndTitle is clicked
        /// </summary>
        void VatDeleteButton_Click(object sender, EventArgs e)
        {
            // Goes on only when a row is selected and its Name is not "-1". The flag is set before
            // RemoveVat asks for confirmation, so it stays set even if the user answers No.
            if (vatListView.SelectedItems.Count > 0 && vatListView.SelectedItems[0].Name != "-1")
            {
                vatNeedSave = true;
                RemoveVat();
            }
        }
        /// <summary>
        /// Method to be executed when the down button is clicked on the VatList
        /// </summary>
        void Down()
        {
            // Moves the selected row down one by removing it and inserting it again. The last row
            // stays where it is. Example: with 3 rows, the row at index 1 is removed and inserted
            // again at index 2.
            if (vatListView.SelectedItems.Count > 0)
            {
                ListViewItem item = vatListView.SelectedItems[0];
                int index = item.Index;
                if (index < vatListView.Items.Count - 1)
                {
                    item.Remove();
                    index++;
                    vatListView.Items.Insert(index, item);
                }
            }
        }

        /// <summary>
        /// Method to be executed when the up button is clicked on the VatList
        /// </summary>
        void Up()
        {
            // Moves the selected row up one in the same way; the first row stays where it is.
            if (vatListView.SelectedItems.Count > 0)
            {
                ListViewItem item = vatListView.SelectedItems[0];
                int index = item.Index;
                if (index > 0)
                {
                    item.Remove();
                    index--;
                    vatListView.Items.Insert(index, item);
                }
            }
        }

        /// <summary>
        /// Method to be executed when the up button is clicked on the TitleList
        /// </summary>
        void TitleUp()
        {
            // Same move as Up, applied to the title list.
            if (titleListView.SelectedItems.Count > 0 && titleListView.SelectedItems.Count > 0)
            {
                ListViewItem item = titleListView.SelectedItems[0];
                int index = item.Index;
                if (index > 0)
                {
                    item.Remove();
                    index--;
                    titleListView.Items.Insert(index, item);
                }
            }
        }

        /// <summary>
        /// Method to be executed when the add button is clicked on the VatPage
        /// </summary>
        void AddVat()
        {
            // VatForm.DisplayDialog gets the next sort number. A null result adds nothing; a
            // returned dto becomes a new row with no id.
            VatForm form = new VatForm();

            VatDto dto = form.DisplayDialog(GetVatSortOrderValue());
            if (dto != null)
            {
                FillVatList(dto);
            }
        }

        /// <summary>
        /// Returns the next number to be used as sortorder
        /// </summary>
        /// <returns></returns>
        int GetVatSortOrderValue()
        {
            // Returns one more than the largest number in column 1, or 0 for an empty list.
            // Example: sort values 1, 4 and 2 give 5. Each column text must parse as an int, or
            // Convert throws.
            int value = 0;

            if (vatListView.Items.Count > 0)
            {
                for (int i = 0; i < vatListView.Items.Count; i++)
                {
                    if (value < Convert.ToInt32(vatListView.Items[i].SubItems[1].Text))
                    {
                        value = Convert.ToInt32(vatListView.Items[i].SubItems[1].Text);
                    }
                }
                value++;
            }
            return value;
        }

        /// <summary>
        /// Method to be used when the add button is clicked on the VatPage
        /// </summary>
        void FillVatList(VatDto dto)
        {
            // Column 0 shows the rate as text and column 1 the sort number. Tag keeps the decimal
            // rate for GetVatInsertList, and the null Name puts the row in the insert list rather
            // than the sort list.
            string[] value = new string[] { PublicGeneral.VatToString(dto.VatValue), dto.SortOrder.ToString() };
            ListViewItem item = new ListViewItem(value);
            item.Tag = dto.VatValue;
            vatListView.Items.Add(item).Name = null;
            // Selects the new last row, so the next up or down click works on it.
            vatListView.Items[vatListView.Items.Count - 1].Selected = true;
        }

        /// <summary>
        /// Method to be used when the add button is clicked on the Title page
        /// </summary>
        void FillTitleList(TitleDto dto)
        {
            // Title rows carry no Tag; GetTitleInsertList reads the title from column 0 instead.
            string[] value = new string[] { dto.Title, dto.SortOrder.ToString() };
            ListViewItem item = new ListViewItem(value);
            titleListView.Items.Add(item).Name = null;
            titleListView.Items[titleListView.Items.Count - 1].Selected = true;
        }

        /// <summary>
        /// Method to be used when the remove button is clicked on the VatPage
        /// </summary>
        void RemoveVat()
        {
            // A row with a Name is stored: it must pass Vat.CheckInUse and the confirmation before
            // its id is queued. A row without a Name is simply removed.
            if (vatListView.SelectedItems.Count > 0)
            {
                if (!String.IsNullOrEmpty(vatListView.SelectedItems[0].Name))
                {
                    // A rate that is still in use is refused with a message, and the row stays in
                    // the list.
                    if (Vat.CheckInUse(Convert.ToInt32(vatListView.SelectedItems[0].Name)))
                    {
                        MessageBox.Show(this, Resources.OptionsForm.String5,
                            messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    DialogResult result = MessageBox.Show(this,
                        Resources.OptionsForm.String83 + " "+ vatListView.SelectedItems[0].Text + "?",
                        messageBoxCaption,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question);

                    if (result != DialogResult.Yes)
                    {
                        return;
                    }

                    // The id is only queued here; the stored rate is deleted when SaveVat passes
                    // the list to Vat.Save.
                    vatDeleteList.Add(Convert.ToInt32(vatListView.SelectedItems[0].Name));
                }

                // After removal the row above is selected, or the new first row if the first row
                // was removed. Example: removing index 0 of 3 keeps index 0, which is now the
                // former second row.
                int index = vatListView.SelectedItems[0].Index;
                vatListView.SelectedItems[0].Remove();

                if (vatListView.Items.Count > 0)
                {
                    if (index > 0)
                    {
                        index--;
                    }

                    vatListView.Items[index].Selected = true;
                    vatListView.Focus();
                }
            }
        }

        /// <summary>
        /// Method to fill the Vat List on the VatPage
        /// </summary>
        void FillVatList()
        {
            // Clears the view and reloads it from Vat.GetList. Each row's Name becomes the VatId
            // text, which marks the row as stored. Tag is left unset, because named rows never
            // reach GetVatInsertList.
            IList<VatDto> list = Vat.GetList();
            vatListView.Items.Clear();
            foreach (VatDto dto in list)
            {
                string[] value = new string[] { PublicGeneral.VatToString(dto.VatValue), dto.SortOrder.ToString() };
                ListViewItem item = new ListViewItem(value);
                vatListView.Items.Add(item).Name = dto.VatId.ToString();
            }

            if (vatListView.Items.Count > 0)
            {
                // Selects the first row, so the buttons have a target right away.
                vatListView.Items[0].Selected = true;
            }
        }

        /// <summary>
        /// Method to fill the Titlelist on the OptionsForm
        /// </summary>
        void FillTitleList()
        {
            // Same reload for titles: each row's Name becomes the TitleId text.
            IList<TitleDto> list = Title.GetList();
            titleListView.Items.Clear();
            foreach (TitleDto dto in list)
            {
                string[] value = new string[] { dto.Title, dto.SortOrder.ToString() };
                ListViewItem item = new ListViewItem(value);
                titleListView.Items.Add(item).Name = dto.TitleId.ToString();
            }

            if (titleListView.Items.Count > 0)
            {
                titleListView.Items[0].Selected = true;
            }
        }

        /// <summary>
        /// Returns the new sortorder for the VatList that the user has made
        /// </summary>
        /// <returns>IList<VatDto></returns>
        IList<VatDto> GetVatSortList()
        {
            // Includes only stored rows, the ones with a Name. The sort order is the 1-based
            // position in the view, not the number in column 1. Example: rows stored 7, new,
            // stored 3 give (7,1) and (3,3).
            IList<VatDto> list = new List<VatDto>();
            VatDto dto = null;
            for (int i = 0; i < vatListView.Items.Count; i++)
            {
                if (!String.IsNullOrEmpty(vatListView.Items[i].Name))
                {
                    dto = new VatDto();
                    dto.VatId = Convert.ToInt32(vatListView.Items[i].Name);
                    dto.SortOrder = i + 1;
                    list.Add(dto);
                }
            }
            return list;
        }

        /// <summary>
        /// Returns the new sortorder for the TitleList that the user has made
        /// </summary>
        /// <returns>IList<TitleDto></returns>
        IList<TitleDto> GetTitleSortList()
        {
            // Same rule as GetVatSortList, applied to the title rows.
            IList<TitleDto> list = new List<TitleDto>();

            TitleDto dto = null;
            for (int i = 0; i < titleListView.Items.Count; i++)
            {
                if (!String.IsNullOrEmpty(titleListView.Items[i].Name))
                {
                    dto = new TitleDto();
                    dto.TitleId = Convert.ToInt32(titleListView.Items[i].Name);
                    dto.SortOrder = i + 1;
                    list.Add(dto);
                }
            }
            return list;
        }

        /// <summary>
        /// Returns the list over Vat that the user has inserted
        /// </summary>
        /// <returns>IList<VatDto></returns>
        IList<VatDto> GetVatInsertList()
        {
            // Includes only new rows, the ones with an empty Name. VatValue comes from Tag and
            // SortOrder from the position, so the example in GetVatSortList gives one insert at
            // position 2.
            IList<VatDto> list = new List<VatDto>();
            VatDto dto = null;
            for (int i = 0; i < vatListView.Items.Count; i++)
            {
                if (String.IsNullOrEmpty(vatListView.Items[i].Name))
                {
                    dto = new VatDto();
                    dto.VatValue = (decimal)vatListView.Items[i].Tag;
                    dto.SortOrder = i + 1;
                    list.Add(dto);
                }
            }
            return list;
        }

        /// <summary>
        /// Returns the list over Titles that the user has inserted
        /// </summary>
        /// <returns>IList<TitleDto</returns>
        IList<TitleDto> GetTitleInsertList()
        {
            // New title rows with an empty Name; the title comes from column 0 and the sort order
            // from the 1-based position.
            IList<TitleDto> list = new List<TitleDto>();
            TitleDto dto = null;

            for (int i = 0; i < titleListView.Items.Count; i++)
            {
                if (String.IsNullOrEmpty(titleListView.Items[i].Name))
                {
                    dto = new TitleDto();
                    dto.Title = titleListView.Items[i].Text;
                    dto.SortOrder = i + 1;
                    list.Add(dto);
                }
            }
            return list;
        }

        /// <summary>
        /// Calls a method to save the Vat
        /// </summary>
        bool SaveVat()
        {
            // Builds the sort and insert lists from the current rows, passes them with the queued
            // deletes to Vat.Save, and then calls RefreshForms.RefreshVat.
            IList<VatDto> sortList = GetVatSortList();
            IList<VatDto> insertList = GetVatInsertList();

            Vat.Save(sortList, insertList, vatDeleteList);

            RefreshForms.RefreshVat();

            return true;
        }

        /// <summary>
        /// Calls a method to save the Title
        /// </summary>
        bool SaveTitle()
        {
            // Same as SaveVat for titles, with no refresh call afterwards.
            IList<TitleDto> sortList = GetTitleSortList();
            IList<TitleDto> insertList = GetTitleInsertList();

            Title.Save(sortList, insertList, titleDeleteList);

            return true;
        }

        /// <summary>
        /// Method to be executed when the HowToCreateROTInvoiceLinkLabel is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void HowToCreateROTInvoiceLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens a fixed help address through General.OpenWithShell.
            General.OpenWithShell("http://www.invoicehelp.example/support/vanliga-fragor/hur-kan-jag-skapa-en-faktura-med-rot-eller-rut-avdrag.aspx");
        }

        /// <summary>
        /// Method to be executed when the HowToCreateReminderLinkLabel is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void reminderLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the reminder help address from resource String109 through
            // General.OpenWithShell.
            General.OpenWithShell(Resources.OptionsForm.String109);
        }

        /// <summary>
        /// Method that removes an image
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void LogotypeTextRemoveButton_Click(object sender, EventArgs e)
        {
            // Clears only the picture box; DocumentSetting changes when FillDto runs.
            textPictureBox.Image = null;
        }

        /// <summary>
        /// Method to be executed when the logotypetext button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void LogotypeTextImageButton_Click(object sender, EventArgs e)
        {
            // Same path as clicking the text picture box.
            SetText();
        }

        /// <summary>
        /// Method to be executed when the logotepcturebox is clicked
        /// </summary>
        void LogotypeTextPictureBox_Click(object sender, EventArgs e)
        {
            // Same path as the logotype text button.
            SetText();
        }

        /// <summary>
        /// Method to be executed when the logotypebox is clicked
        /// </summary>
        void LogotypePictureBox_Click(object sender, EventArgs e)
        {
            // Same path as the image button.
            SetImage();
        }

        /// <summary>
        /// Method to be called at init of the component so related string from ResourceFile is displayed
        /// </summary>
        void SetResources()
        {
            // Replaces each control's designer text with its OptionsForm resource string.
            titleTabPage.Text = Resources.OptionsForm.String1;
            titleLabel.Text = Resources.OptionsForm.String2;
            titleUpButton.Text = Resources.OptionsForm.String7;
            vatUpButton.Text = Resources.OptionsForm.String8;

            previewButton.Text = Resources.OptionsForm.String9;
            vatAddButton.Text = Resources.OptionsForm.String10;
            isSentAfterPrintCheckBox.Text = Resources.OptionsForm.String11;
            titleDownButton.Text = Resources.OptionsForm.String12;
            vatDeleteButton.Text = Resources.OptionsForm.String13;
            explanationToUserLabel.Text = Resources.OptionsForm.String14;
            waterMarkCheckBox.Text = Resources.OptionsForm.String15;
            logotypeTextImageButton.Text = Resources.OptionsForm.String16;
            groupBox1.Text = Resources.OptionsForm.String21;
            // The window title is the resource text, a dash and PublicGeneral.ApplicationName.
            Text = Resources.OptionsForm.String24 + " - " + PublicGeneral.ApplicationName;

            label1.Text = Resources.OptionsForm.String25;
            label6.Text = Resources.OptionsForm.String26;
            closeButton.Text = Resources.OptionsForm.String27;
            label7.Text = Resources.OptionsForm.String30;
            isImageRadioButton.Text = Resources.OptionsForm.String31;
            logotypeLabel.Text = Resources.OptionsForm.String32;

            label18.Text = Resources.OptionsForm.String34;
            orderLabel.Text = Resources.OptionsForm.String35;
            label3.Text = Resources.OptionsForm.String37;

            imageTabPage.Text = Resources.OptionsForm.String39;
            vatDownButton.Text = Resources.OptionsForm.String40;
            exampleButton.Text = Resources.OptionsForm.String41;
            invoiceFootTabPage.Text = Resources.OptionsForm.String43;
            label17.Text = Resources.OptionsForm.String44;
            vatTabPage.Text = Resources.OptionsForm.String47;
            label5.Text = Resources.OptionsForm.String49;
            imageSizeLabel.Text = Resources.OptionsForm.String50;
            titleAddButton.Text = Resources.OptionsForm.String54;
            oKButton.Text = Resources.OptionsForm.String55;
            freeTextTabPage.Text = Resources.OptionsForm.String56;
            isTextRadioButton.Text = Resources.OptionsForm.String59;
            logotypeTextLabel.Text = Resources.OptionsForm.String60;
            titleDeleteButton.Text = Resources.OptionsForm.String61;
            label15.Text = Resources.OptionsForm.String62;

            isVatPriceCheckBox.Text = Resources.OptionsForm.String64;
            label10.Text = Resources.OptionsForm.String71;
            logotypeImageButton.Text = Resources.OptionsForm.String72;
            showPrintDialogCheckBox.Text = Resources.OptionsForm.String73;
            label9.Text = Resources.OptionsForm.String74;
            commonTabPage.Text = Resources.OptionsForm.String75;

            invoiceTitleInfoText1Label.Text = Resources.OptionsForm.String76;
            invoiceTitleInfoText2Label.Text = Resources.OptionsForm.String77;
            invoiceTitleInfoText3Label.Text = Resources.OptionsForm.String78;

            currencyTabPage.Text = Resources.OptionsForm.String89;
            currencyHeader.Text = Resources.OptionsForm.String84;
            currencyTextLabel.Text = Resources.OptionsForm.String85;
            currencyComboBoxLabel.Text = Resources.OptionsForm.String86;
            currencyTextBoxLabel.Text = Resources.OptionsForm.String87;
            currencyFormatTextBoxLabel.Text = Resources.OptionsForm.String88;

            // This payment text is replaced by the stored value when Display runs FillForm.
            paymentInformationTextBox.Text = Resources.OptionsForm.String90;

            OptionsFreeTextTipLabel.Text = Resources.OptionsForm.String91;
            OptionsFreeTextTipValueLabel.Text = Resources.OptionsForm.String92;

            reminderTabPage.Text = Resources.OptionsForm.String110;
            reminderLabel.Text = Resources.OptionsForm.String94;
            reminderFeeTextLabel.Text = Resources.OptionsForm.String95;
            reminderFeeLabel.Text = Resources.OptionsForm.String96;
            addReminderFeeLabel.Text = Resources.OptionsForm.String97;
            reminderFeeLevel1RadioButton.Text = Resources.OptionsForm.String98;
            reminderFeeLevel2RadioButton.Text = Resources.OptionsForm.String99;
            reminderFeeLevel2RadioButton.Text = Resources.OptionsForm.String99;
            reminderFeeLevel3RadioButton.Text = Resources.OptionsForm.String100;
            reminderFeeLevel0RadioButton.Text = Resources.OptionsForm.String101;
            reminderFreeTextLabel.Text = Resources.OptionsForm.String102;
            reminderText1Button.Text = Resources.OptionsForm.String103;
            reminderText2Button.Text = Resources.OptionsForm.String104;
            reminderText3Button.Text = Resources.OptionsForm.String105;
            reminderTipLabel.Text = Resources.OptionsForm.String106;
            reminderTipValueLabel.Text = Resources.OptionsForm.String107;
            reminderLinkLabel.Text = Resources.OptionsForm.String108;

            // The Rot/Rut texts are fixed literals rather than resources, so changing the resource
            // language leaves them as they are.
            standardRadioButton.Text = "&Standardfaktura";
            rotRadioButton.Text = "&Rot-faktura";
            rutRadioButton.Text = "R&ut-faktura";
            label13.Text = "Här kan du ställa in så att kan skapa fakturor som är anpassade för husavdrag (Rot och Rut).";
            label14.Text = "De fakturor som du skapar i norbelix® Faktura är utformade för att följa Skatteverkets regler för husarbete (Rot- och Rut-avdrag).";
            howToCreateROTInvoiceLinkLabel.Text = "Hur skapar jag en faktura med Rot eller Rut-avdrag?";

            rotRutTabPage.Text = "Rot och Rut";
            rotGroupBox.Text = "Välj faktura";
        }

        /// <summary>
        /// Moves the selected title up one position
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void TitleUpButton_Click(object sender, EventArgs e)
        {
            // The flag is set even when the first row cannot move up.
            titleNeedSave = true;
            TitleUp();
        }

        /// <summary>
        /// Moves the selected title down one position
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void TitleDownButton_Click(object sender, EventArgs e)
        {
            // The flag is set even when the last row cannot move down.
            titleNeedSave = true;
            TitleDown();
        }

        /// <summary>
        /// Method to be executed when the down button is clicked on the TitleList
        /// </summary>
        void TitleDown()
        {
            // Moves the selected title down one; the last row stays where it is.
            if (titleListView.SelectedItems.Count > 0)
            {
                ListViewItem item = titleListView.SelectedItems[0];
                int index = item.Index;
                if (index < titleListView.Items.Count - 1)
                {
                    item.Remove();
                    index++;
                    titleListView.Items.Insert(index, item);
                }
            }
        }

        /// <summary>
        /// Method to be executed when the add button is clicked on the TitlePage
        /// </summary>
        void TitleAddButton_Click(object sender, EventArgs e)
        {
            // The flag is set even if the dialog adds nothing.
            titleNeedSave = true;
            AddTitle();
        }

        /// <summary>
        /// Method to be executed when the add button is clicked on the TitlePage
        /// </summary>
        void AddTitle()
        {
            // TitleForm.DisplayDialog gets the next sort number. A null result adds nothing; a
            // returned dto becomes a new row with no id.
            TitleForm form = new TitleForm();

            TitleDto dto = form.DisplayDialog(GetTitleSortOrder());
            if (dto != null)
            {
                FillTitleList(dto);
            }
        }

        /// <summary>
        /// Returns the next number to be used as sortorder on the TitleList
        /// </summary>
        int GetTitleSortOrder()
        {
            // Same computation as GetVatSortOrderValue: the largest column-1 number plus one, or 0
            // for an empty list.
            int value = 0;

            if (titleListView.Items.Count > 0)
            {
                for (int i = 0; i < titleListView.Items.Count; i++)
                {
                    if (value < Convert.ToInt32(titleListView.Items[i].SubItems[1].Text))
                    {
                        value = Convert.ToInt32(titleListView.Items[i].SubItems[1].Text);
                    }
                }
                value++;
            }
            return value;
        }

        /// <summary>
        /// Method that removes a title and moves it up on the list if it is not the first title
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void TitleDeleteButton_Click(object sender, EventArgs e)
        {
            // The flag is set even when no row is selected.
            titleNeedSave = true;
            RemoveTitle();
        }

        /// <summary>
        /// Method to be executed when the remove button is clicked on the TitleList
        /// </summary>
        void RemoveTitle()
        {
            // Unlike RemoveVat, there is no in-use check or confirmation. A stored row's id is
            // queued and the row is removed at once.
            if (titleListView.SelectedItems.Count > 0)
            {
                if (!String.IsNullOrEmpty(titleListView.SelectedItems[0].Name))
                {
                    titleDeleteList.Add(Convert.ToInt32(titleListView.SelectedItems[0].Name));
                }

                // Selects the row above the removed one, or the new first row when index 0 was
                // removed.
                int index = titleListView.SelectedItems[0].Index;
                titleListView.SelectedItems[0].Remove();

                if (titleListView.Items.Count > 0)
                {
                    if (index > 0)
                    {
                        index--;
                    }

                    titleListView.Items[index].Selected = true;
                    titleListView.Focus();
                }
            }
        }
        #endregion
        #region Vad
        /// <summary>
        /// Designer container for components that need disposing; bottomPanel is created with it,
        /// and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl userSettingsTabControl;
        private System.Windows.Forms.TabPage imageTabPage;
        private System.Windows.Forms.TabPage invoiceFootTabPage;
        private System.Windows.Forms.TextBox footTextBox16;
        private System.Windows.Forms.TextBox footTextBox12;
        private System.Windows.Forms.TextBox footTextBox8;
        private System.Windows.Forms.TextBox footTextBox4;
        private System.Windows.Forms.TextBox footTextBox15;
        private System.Windows.Forms.TextBox footTextBox11;
        private System.Windows.Forms.TextBox footTextBox3;
        private System.Windows.Forms.TextBox footTextBox7;
        private System.Windows.Forms.TextBox footTextBox14;
        private System.Windows.Forms.TextBox footTextBox10;
        private System.Windows.Forms.TextBox footTextBox6;
        private System.Windows.Forms.TextBox footTextBox13;
        private System.Windows.Forms.TextBox footTextBox9;
        private System.Windows.Forms.TextBox footTextBox5;
        private System.Windows.Forms.TextBox footTextBox1;
        private System.Windows.Forms.Label imageSizeLabel;
        private System.Windows.Forms.TabPage freeTextTabPage;
        private System.Windows.Forms.TextBox defaultFreeTextTextBox;
        private System.Windows.Forms.TabPage commonTabPage;
        private System.Windows.Forms.NumericUpDown copiesNumericUpDown;
        private System.Windows.Forms.CheckBox waterMarkCheckBox;
        private System.Windows.Forms.TextBox footTextBox2;
        private System.Windows.Forms.TextBox invoiceSubjectTextBox;
        private System.Windows.Forms.Label explanationToUserLabel;
        private System.Windows.Forms.CheckBox isSentAfterPrintCheckBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage vatTabPage;
        /// <summary>
        /// Each row's Name holds the stored VatId, or is empty for a new row, and column 1 holds
        /// the sort number.
        /// </summary>
        private System.Windows.Forms.ListView vatListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label orderLabel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox vatPictureBox;
        private System.Windows.Forms.TextBox defaultOurReferenceTextBox;
        /// <summary>
        /// SetRotTabVisible removes this page unless the tax name is Rot.
        /// </summary>
        private System.Windows.Forms.TabPage rotRutTabPage;
        private System.Windows.Forms.GroupBox rotGroupBox;
        private System.Windows.Forms.RadioButton rutRadioButton;
        private System.Windows.Forms.RadioButton rotRadioButton;
        private System.Windows.Forms.RadioButton standardRadioButton;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown defaultTermsNumericUpDown;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.CheckBox isVatPriceCheckBox;
        private System.Windows.Forms.PictureBox textPictureBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton isImageRadioButton;
        private System.Windows.Forms.RadioButton isTextRadioButton;
        private System.Windows.Forms.LinkLabel howToCreateROTInvoiceLinkLabel;
        private System.Windows.Forms.PictureBox arrowPictureBoxLeft;
        private System.Windows.Forms.PictureBox arrowPictureBoxRight;
        private System.Windows.Forms.Label logotypeTextLabel;
        private System.Windows.Forms.Label logotypeLabel;
        private System.Windows.Forms.CheckBox showPrintDialogCheckBox;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown maxRotNumericUpDown;
        private System.Windows.Forms.TabPage titleTabPage;
        private System.Windows.Forms.Label titleLabel;
        /// <summary>
        /// Each row's Name holds the stored TitleId, or is empty for a new row, and column 1 holds
        /// the sort number.
        /// </summary>
        private System.Windows.Forms.ListView titleListView;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button titleDownButton;
        private System.Windows.Forms.Button titleUpButton;
        private System.Windows.Forms.Button titleAddButton;
        private System.Windows.Forms.Button titleDeleteButton;
        private System.Windows.Forms.Label invoiceTitleInfoText1Label;
        private System.Windows.Forms.Label invoiceTitleInfoText3Label;
        private System.Windows.Forms.Label invoiceTitleInfoText2Label;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TextBox paymentInformationTextBox;
        /// <summary>
        /// Tag holds the logotype's format text for FillDto.
        /// </summary>
        private System.Windows.Forms.PictureBox imagePictureBox;
        private System.Windows.Forms.TabPage currencyTabPage;
        private System.Windows.Forms.TextBox currencyTextBox;
        /// <summary>
        /// DropDownList style, so only listed entries can be chosen.
        /// </summary>
        private System.Windows.Forms.ComboBox currencyComboBox;
        private System.Windows.Forms.TextBox currencyFormatTextBox;
        private System.Windows.Forms.Button exampleButton;
        private System.Windows.Forms.Button vatDeleteButton;
        private System.Windows.Forms.Button vatAddButton;
        private System.Windows.Forms.Button vatUpButton;
        private System.Windows.Forms.Button vatDownButton;
        private System.Windows.Forms.Label currencyTextLabel;
        private System.Windows.Forms.Label currencyHeader;
        private System.Windows.Forms.Label currencyComboBoxLabel;
        private System.Windows.Forms.Label currencyFormatTextBoxLabel;
        private System.Windows.Forms.Label currencyTextBoxLabel;
        private System.Windows.Forms.Label OptionsFreeTextTipLabel;
        private System.Windows.Forms.Label OptionsFreeTextTipValueLabel;
        private System.Windows.Forms.TabPage reminderTabPage;
        private System.Windows.Forms.Button reminderText1Button;
        private System.Windows.Forms.Button reminderText2Button;
        private System.Windows.Forms.Button reminderText3Button;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label reminderFeeLabel;
        /// <summary>
        /// Filtered by Numeric_KeyPress and parsed as a decimal in FillDto.
        /// </summary>
        private System.Windows.Forms.TextBox reminderFeeTextBox;
        private System.Windows.Forms.Label reminderFeeTextLabel;
        private System.Windows.Forms.TextBox reminderFeeTextTextBox;
        private System.Windows.Forms.RadioButton reminderFeeLevel0RadioButton;
        private System.Windows.Forms.RadioButton reminderFeeLevel3RadioButton;
        private System.Windows.Forms.RadioButton reminderFeeLevel2RadioButton;
        private System.Windows.Forms.RadioButton reminderFeeLevel1RadioButton;
        private CustomControls.BottomPanel bottomPanel;
        private System.Windows.Forms.Button logotypeTextImageButton;
        private System.Windows.Forms.Button logotypeImageButton;
        private System.Windows.Forms.Button previewButton;
        private System.Windows.Forms.Button oKButton;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.Label reminderLabel;
        private System.Windows.Forms.Label addReminderFeeLabel;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label reminderFreeTextLabel;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label reminderTipLabel;
        private System.Windows.Forms.Label reminderTipValueLabel;
        private System.Windows.Forms.LinkLabel reminderLinkLabel;
		#endregion
		#region InitializeComponent

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called through Dispose(); base.Dispose
            // always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds nine tab pages and a bottom panel with the save and close buttons. The image
        /// radio button, the standard invoice button and the watermark box start checked, and
        /// FillForm then replaces these designer defaults with the stored values.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsForm));
            this.userSettingsTabControl = new System.Windows.Forms.TabControl();
            this.imageTabPage = new System.Windows.Forms.TabPage();
            this.logotypeTextImageButton = new System.Windows.Forms.Button();
            this.logotypeImageButton = new System.Windows.Forms.Button();
            this.previewButton = new System.Windows.Forms.Button();
            this.logotypeTextLabel = new System.Windows.Forms.Label();
            this.logotypeLabel = new System.Windows.Forms.Label();
            this.arrowPictureBoxRight = new System.Windows.Forms.PictureBox();
            this.arrowPictureBoxLeft = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.isImageRadioButton = new System.Windows.Forms.RadioButton();
            this.isTextRadioButton = new System.Windows.Forms.RadioButton();
            this.textPictureBox = new System.Windows.Forms.PictureBox();
            this.imageSizeLabel = new System.Windows.Forms.Label();
            this.imagePictureBox = new System.Windows.Forms.PictureBox();
            this.invoiceFootTabPage = new System.Windows.Forms.TabPage();
            this.exampleButton = new System.Windows.Forms.Button();
            this.paymentInformationTextBox = new System.Windows.Forms.TextBox();
            this.footTextBox16 = new System.Windows.Forms.TextBox();
            this.footTextBox12 = new System.Windows.Forms.TextBox();
            this.footTextBox8 = new System.Windows.Forms.TextBox();
            this.footTextBox4 = new System.Windows.Forms.TextBox();
            this.footTextBox15 = new System.Windows.Forms.TextBox();
            this.footTextBox11 = new System.Windows.Forms.TextBox();
            this.footTextBox3 = new System.Windows.Forms.TextBox();
            this.footTextBox7 = new System.Windows.Forms.TextBox();
            this.footTextBox14 = new System.Windows.Forms.TextBox();
            this.footTextBox10 = new System.Windows.Forms.TextBox();
            this.footTextBox6 = new System.Windows.Forms.TextBox();
            this.footTextBox2 = new System.Windows.Forms.TextBox();
            this.footTextBox13 = new System.Windows.Forms.TextBox();
            this.footTextBox9 = new System.Windows.Forms.TextBox();
            this.footTextBox5 = new System.Windows.Forms.TextBox();
            this.footTextBox1 = new System.Windows.Forms.TextBox();
            this.freeTextTabPage = new System.Windows.Forms.TabPage();
            this.OptionsFreeTextTipLabel = new System.Windows.Forms.Label();
            this.OptionsFreeTextTipValueLabel = new System.Windows.Forms.Label();
            this.explanationToUserLabel = new System.Windows.Forms.Label();
            this.defaultFreeTextTextBox = new System.Windows.Forms.TextBox();
            this.vatTabPage = new System.Windows.Forms.TabPage();
            this.vatUpButton = new System.Windows.Forms.Button();
            this.isVatPriceCheckBox = new System.Windows.Forms.CheckBox();
            this.vatPictureBox = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.orderLabel = new System.Windows.Forms.Label();
            this.vatListView = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.vatDownButton = new System.Windows.Forms.Button();
            this.vatAddButton = new System.Windows.Forms.Button();
            this.vatDeleteButton = new System.Windows.Forms.Button();
            this.rotRutTabPage = new System.Windows.Forms.TabPage();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.maxRotNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.howToCreateROTInvoiceLinkLabel = new System.Windows.Forms.LinkLabel();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.rotGroupBox = new System.Windows.Forms.GroupBox();
            this.rutRadioButton = new System.Windows.Forms.RadioButton();
            this.rotRadioButton = new System.Windows.Forms.RadioButton();
            this.standardRadioButton = new System.Windows.Forms.RadioButton();
            this.titleTabPage = new System.Windows.Forms.TabPage();
            this.invoiceTitleInfoText2Label = new System.Windows.Forms.Label();
            this.invoiceTitleInfoText3Label = new System.Windows.Forms.Label();
            this.invoiceTitleInfoText1Label = new System.Windows.Forms.Label();
            this.titleLabel = new System.Windows.Forms.Label();
            this.titleListView = new System.Windows.Forms.ListView();
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.titleDownButton = new System.Windows.Forms.Button();
            this.titleUpButton = new System.Windows.Forms.Button();
            this.titleAddButton = new System.Windows.Forms.Button();
            this.titleDeleteButton = new System.Windows.Forms.Button();
            this.currencyTabPage = new System.Windows.Forms.TabPage();
            this.currencyFormatTextBoxLabel = new System.Windows.Forms.Label();
            this.currencyTextBoxLabel = new System.Windows.Forms.Label();
            this.currencyComboBoxLabel = new System.Windows.Forms.Label();
            this.currencyTextLabel = new System.Windows.Forms.Label();
            this.currencyHeader = new System.Windows.Forms.Label();
            this.currencyFormatTextBox = new System.Windows.Forms.TextBox();
            this.currencyTextBox = new System.Windows.Forms.TextBox();
            this.currencyComboBox = new System.Windows.Forms.ComboBox();
            this.reminderTabPage = new System.Windows.Forms.TabPage();
            this.reminderLinkLabel = new System.Windows.Forms.LinkLabel();
            this.reminderTipLabel = new System.Windows.Forms.Label();
            this.reminderTipValueLabel = new System.Windows.Forms.Label();
            this.reminderFreeTextLabel = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.addReminderFeeLabel = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.reminderFeeLevel3RadioButton = new System.Windows.Forms.RadioButton();
            this.reminderFeeLevel0RadioButton = new System.Windows.Forms.RadioButton();
            this.reminderFeeLevel2RadioButton = new System.Windows.Forms.RadioButton();
            this.reminderLabel = new System.Windows.Forms.Label();
            this.reminderFeeLevel1RadioButton = new System.Windows.Forms.RadioButton();
            this.reminderText3Button = new System.Windows.Forms.Button();
            this.reminderText2Button = new System.Windows.Forms.Button();
            this.reminderText1Button = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.reminderFeeLabel = new System.Windows.Forms.Label();
            this.reminderFeeTextBox = new System.Windows.Forms.TextBox();
            this.reminderFeeTextLabel = new System.Windows.Forms.Label();
            this.reminderFeeTextTextBox = new System.Windows.Forms.TextBox();
            this.commonTabPage = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.copiesNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.defaultTermsNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.showPrintDialogCheckBox = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.defaultOurReferenceTextBox = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.invoiceSubjectTextBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.isSentAfterPrintCheckBox = new System.Windows.Forms.CheckBox();
            this.waterMarkCheckBox = new System.Windows.Forms.CheckBox();
            this.bottomPanel = new CustomControls.BottomPanel(this.components);
            this.oKButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.userSettingsTabControl.SuspendLayout();
            this.imageTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.arrowPictureBoxRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arrowPictureBoxLeft)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imagePictureBox)).BeginInit();
            this.invoiceFootTabPage.SuspendLayout();
            this.freeTextTabPage.SuspendLayout();
            this.vatTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vatPictureBox)).BeginInit();
            this.rotRutTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxRotNumericUpDown)).BeginInit();
            this.rotGroupBox.SuspendLayout();
            this.titleTabPage.SuspendLayout();
            this.currencyTabPage.SuspendLayout();
            this.reminderTabPage.SuspendLayout();
            this.commonTabPage.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.copiesNumericUpDown)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultTermsNumericUpDown)).BeginInit();
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // userSettingsTabControl
            // 
            this.userSettingsTabControl.Controls.Add(this.imageTabPage);
            this.userSettingsTabControl.Controls.Add(this.invoiceFootTabPage);
            this.userSettingsTabControl.Controls.Add(this.freeTextTabPage);
            this.userSettingsTabControl.Controls.Add(this.vatTabPage);
            this.userSettingsTabControl.Controls.Add(this.rotRutTabPage);
            this.userSettingsTabControl.Controls.Add(this.titleTabPage);
            this.userSettingsTabControl.Controls.Add(this.currencyTabPage);
            this.userSettingsTabControl.Controls.Add(this.reminderTabPage);
            this.userSettingsTabControl.Controls.Add(this.commonTabPage);
            this.userSettingsTabControl.ItemSize = new System.Drawing.Size(64, 25);
            this.userSettingsTabControl.Location = new System.Drawing.Point(12, 12);
            this.userSettingsTabControl.Name = "userSettingsTabControl";
            this.userSettingsTabControl.Padding = new System.Drawing.Point(8, 3);
            this.userSettingsTabControl.SelectedIndex = 0;
            this.userSettingsTabControl.Size = new System.Drawing.Size(873, 224);
            this.userSettingsTabControl.TabIndex = 134;
            // 
            // imageTabPage
            // 
            this.imageTabPage.BackColor = System.Drawing.Color.White;
            this.imageTabPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imageTabPage.Controls.Add(this.logotypeTextImageButton);
            this.imageTabPage.Controls.Add(this.logotypeImageButton);
            this.imageTabPage.Controls.Add(this.previewButton);
            this.imageTabPage.Controls.Add(this.logotypeTextLabel);
            this.imageTabPage.Controls.Add(this.logotypeLabel);
            this.imageTabPage.Controls.Add(this.arrowPictureBoxRight);
            this.imageTabPage.Controls.Add(this.arrowPictureBoxLeft);
            this.imageTabPage.Controls.Add(this.groupBox1);
            this.imageTabPage.Controls.Add(this.textPictureBox);
            this.imageTabPage.Controls.Add(this.imageSizeLabel);
            this.imageTabPage.Controls.Add(this.imagePictureBox);
            this.imageTabPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageTabPage.Location = new System.Drawing.Point(4, 29);
            this.imageTabPage.Name = "imageTabPage";
            this.imageTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.imageTabPage.Size = new System.Drawing.Size(865, 191);
            this.imageTabPage.TabIndex = 0;
            this.imageTabPage.Text = "Fakturabild";
            // 
            // logotypeTextImageButton
            // 
            this.logotypeTextImageButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.logotypeTextImageButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(198)))), ((int)(((byte)(198)))));
            this.logotypeTextImageButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.logotypeTextImageButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.logotypeTextImageButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logotypeTextImageButton.Location = new System.Drawing.Point(24, 157);
            this.logotypeTextImageButton.Name = "logotypeTextImageButton";
            this.logotypeTextImageButton.Size = new System.Drawing.Size(80, 25);
            this.logotypeTextImageButton.TabIndex = 177;
            this.logotypeTextImageButton.Text = "&Välj text";
            this.logotypeTextImageButton.UseVisualStyleBackColor = false;
            // 
            // logotypeImageButton
            // 
            this.logotypeImageButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.logotypeImageButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(198)))), ((int)(((byte)(198)))));
            this.logotypeImageButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.logotypeImageButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.logotypeImageButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.logotypeImageButton.Location = new System.Drawing.Point(543, 157);
            this.logotypeImageButton.Name = "logotypeImageButton";
            this.logotypeImageButton.Size = new System.Drawing.Size(80, 24);
            this.logotypeImageButton.TabIndex = 175;
            this.logotypeImageButton.Text = "Välj bild";
            this.logotypeImageButton.UseVisualStyleBackColor = false;
            // 
            // previewButton
            // 
            this.previewButton.AutoSize = true;
            this.previewButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.previewButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(198)))), ((int)(((byte)(198)))));
            this.previewButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.previewButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.previewButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.previewButton.Location = new System.Drawing.Point(723, 157);
            this.previewButton.Name = "previewButton";
            this.previewButton.Size = new System.Drawing.Size(120, 25);
            this.previewButton.TabIndex = 176;
            this.previewButton.Text = "&Justera";
            this.previewButton.UseVisualStyleBackColor = false;
            // 
            // logotypeTextLabel
            // 
            this.logotypeTextLabel.AutoSize = true;
            this.logotypeTextLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.logotypeTextLabel.Location = new System.Drawing.Point(31, 41);
            this.logotypeTextLabel.Name = "logotypeTextLabel";
            this.logotypeTextLabel.Size = new System.Drawing.Size(188, 13);
            this.logotypeTextLabel.TabIndex = 171;
            this.logotypeTextLabel.Text = "Text som syns i fakturans vänstra hörn";
            this.logotypeTextLabel.Visible = false;
            // 
            // logotypeLabel
            // 
            this.logotypeLabel.AutoSize = true;
            this.logotypeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.logotypeLabel.Location = new System.Drawing.Point(552, 41);
            this.logotypeLabel.Name = "logotypeLabel";
            this.logotypeLabel.Size = new System.Drawing.Size(184, 13);
            this.logotypeLabel.TabIndex = 172;
            this.logotypeLabel.Text = "Bild som syns i fakturans vänstra hörn";
            this.logotypeLabel.Visible = false;
            // 
            // arrowPictureBoxRight
            // 
            this.arrowPictureBoxRight.Image = ((System.Drawing.Image)(resources.GetObject("arrowPictureBoxRight.Image")));
            this.arrowPictureBoxRight.Location = new System.Drawing.Point(405, 30);
            this.arrowPictureBoxRight.Name = "arrowPictureBoxRight";
            this.arrowPictureBoxRight.Size = new System.Drawing.Size(52, 52);
            this.arrowPictureBoxRight.TabIndex = 170;
            this.arrowPictureBoxRight.TabStop = false;
            this.arrowPictureBoxRight.Visible = false;
            // 
            // arrowPictureBoxLeft
            // 
            this.arrowPictureBoxLeft.Image = ((System.Drawing.Image)(resources.GetObject("arrowPictureBoxLeft.Image")));
            this.arrowPictureBoxLeft.Location = new System.Drawing.Point(405, 30);
            this.arrowPictureBoxLeft.Name = "arrowPictureBoxLeft";
            this.arrowPictureBoxLeft.Size = new System.Drawing.Size(52, 52);
            this.arrowPictureBoxLeft.TabIndex = 169;
            this.arrowPictureBoxLeft.TabStop = false;
            this.arrowPictureBoxLeft.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.isImageRadioButton);
            this.groupBox1.Controls.Add(this.isTextRadioButton);
            this.groupBox1.Location = new System.Drawing.Point(363, 94);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(146, 61);
            this.groupBox1.TabIndex = 163;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Visa";
            // 
            // isImageRadioButton
            // 
            this.isImageRadioButton.AutoSize = true;
            this.isImageRadioButton.Checked = true;
            this.isImageRadioButton.Location = new System.Drawing.Point(86, 26);
            this.isImageRadioButton.Name = "isImageRadioButton";
            this.isImageRadioButton.Size = new System.Drawing.Size(42, 17);
            this.isImageRadioButton.TabIndex = 1;
            this.isImageRadioButton.TabStop = true;
            this.isImageRadioButton.Text = "Bild";
            this.isImageRadioButton.UseVisualStyleBackColor = true;
            // 
            // isTextRadioButton
            // 
            this.isTextRadioButton.AutoSize = true;
            this.isTextRadioButton.Location = new System.Drawing.Point(20, 26);
            this.isTextRadioButton.Name = "isTextRadioButton";
            this.isTextRadioButton.Size = new System.Drawing.Size(46, 17);
            this.isTextRadioButton.TabIndex = 0;
            this.isTextRadioButton.Text = "Text";
            this.isTextRadioButton.UseVisualStyleBackColor = true;
            // 
            // textPictureBox
            // 
            this.textPictureBox.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.textPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.textPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textPictureBox.ErrorImage = null;
            this.textPictureBox.InitialImage = null;
            this.textPictureBox.Location = new System.Drawing.Point(24, 29);
            this.textPictureBox.Margin = new System.Windows.Forms.Padding(10);
            this.textPictureBox.Name = "textPictureBox";
            this.textPictureBox.Size = new System.Drawing.Size(300, 125);
            this.textPictureBox.TabIndex = 159;
            this.textPictureBox.TabStop = false;
            // 
            // imageSizeLabel
            // 
            this.imageSizeLabel.AutoSize = true;
            this.imageSizeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.imageSizeLabel.Location = new System.Drawing.Point(665, 9);
            this.imageSizeLabel.Name = "imageSizeLabel";
            this.imageSizeLabel.Size = new System.Drawing.Size(175, 13);
            this.imageSizeLabel.TabIndex = 140;
            this.imageSizeLabel.Text = "Optimal bildstorlek är 300x125 pixlar";
            // 
            // imagePictureBox
            // 
            this.imagePictureBox.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.imagePictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imagePictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imagePictureBox.ErrorImage = null;
            this.imagePictureBox.Location = new System.Drawing.Point(543, 30);
            this.imagePictureBox.Margin = new System.Windows.Forms.Padding(10);
            this.imagePictureBox.Name = "imagePictureBox";
            this.imagePictureBox.Size = new System.Drawing.Size(300, 125);
            this.imagePictureBox.TabIndex = 157;
            this.imagePictureBox.TabStop = false;
            // 
            // invoiceFootTabPage
            // 
            this.invoiceFootTabPage.BackColor = System.Drawing.Color.White;
            this.invoiceFootTabPage.Controls.Add(this.exampleButton);
            this.invoiceFootTabPage.Controls.Add(this.paymentInformationTextBox);
            this.invoiceFootTabPage.Controls.Add(this.footTextBox16);
            this.invoiceFootTabPage.Controls.Add(this.footTextBox12);
            this.invoiceFootTabPage.Controls.Add(this.footTextBox8);
            this.invoiceFootTabPage.Controls.Add(this.footTextBox4);
            this.invoiceFootTabPage.Controls.Add(this.footTextBox15);
            this.invoiceFootTabPage.Controls.Add(this.footTextBox11);
            this.invoiceFootTabPage.Controls.Add(this.footTextBox3);
            this.invoiceFootTabPage.Controls.Add(this.footTextBox7);
            this.invoiceFootTabPage.Controls.Add(this.footTextBox14);
            this.invoiceFootTabPage.Controls.Add(this.footTextBox10);
            this.invoiceFootTabPage.Controls.Add(this.footTextBox6);
            this.invoiceFootTabPage.Controls.Add(this.footTextBox2);
            this.invoiceFootTabPage.Controls.Add(this.footTextBox13);
            this.invoiceFootTabPage.Controls.Add(this.footTextBox9);
            this.invoiceFootTabPage.Controls.Add(this.footTextBox5);
            this.invoiceFootTabPage.Controls.Add(this.footTextBox1);
            this.invoiceFootTabPage.Location = new System.Drawing.Point(4, 29);
            this.invoiceFootTabPage.Name = "invoiceFootTabPage";
            this.invoiceFootTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.invoiceFootTabPage.Size = new System.Drawing.Size(865, 191);
            this.invoiceFootTabPage.TabIndex = 1;
            this.invoiceFootTabPage.Text = "Företagsuppgifter i fakturafoten";
            // 
            // exampleButton
            // 
            this.exampleButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.exampleButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(198)))), ((int)(((byte)(198)))));
            this.exampleButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.exampleButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.exampleButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exampleButton.Location = new System.Drawing.Point(28, 16);
            this.exampleButton.Name = "exampleButton";
            this.exampleButton.Size = new System.Drawing.Size(158, 24);
            this.exampleButton.TabIndex = 169;
            this.exampleButton.Text = "Fyll med exempeluppgifter";
            this.exampleButton.UseVisualStyleBackColor = false;
            // 
            // paymentInformationTextBox
            // 
            this.paymentInformationTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paymentInformationTextBox.Location = new System.Drawing.Point(28, 50);
            this.paymentInformationTextBox.MaxLength = 60;
            this.paymentInformationTextBox.Name = "paymentInformationTextBox";
            this.paymentInformationTextBox.Size = new System.Drawing.Size(790, 20);
            this.paymentInformationTextBox.TabIndex = 152;
            // 
            // footTextBox16
            // 
            this.footTextBox16.Location = new System.Drawing.Point(625, 156);
            this.footTextBox16.MaxLength = 40;
            this.footTextBox16.Name = "footTextBox16";
            this.footTextBox16.Size = new System.Drawing.Size(193, 20);
            this.footTextBox16.TabIndex = 150;
            // 
            // footTextBox12
            // 
            this.footTextBox12.Location = new System.Drawing.Point(426, 156);
            this.footTextBox12.MaxLength = 40;
            this.footTextBox12.Name = "footTextBox12";
            this.footTextBox12.Size = new System.Drawing.Size(193, 20);
            this.footTextBox12.TabIndex = 149;
            // 
            // footTextBox8
            // 
            this.footTextBox8.Location = new System.Drawing.Point(227, 156);
            this.footTextBox8.MaxLength = 40;
            this.footTextBox8.Name = "footTextBox8";
            this.footTextBox8.Size = new System.Drawing.Size(193, 20);
            this.footTextBox8.TabIndex = 148;
            // 
            // footTextBox4
            // 
            this.footTextBox4.Location = new System.Drawing.Point(28, 156);
            this.footTextBox4.MaxLength = 40;
            this.footTextBox4.Name = "footTextBox4";
            this.footTextBox4.Size = new System.Drawing.Size(193, 20);
            this.footTextBox4.TabIndex = 147;
            // 
            // footTextBox15
            // 
            this.footTextBox15.Location = new System.Drawing.Point(625, 129);
            this.footTextBox15.MaxLength = 40;
            this.footTextBox15.Name = "footTextBox15";
            this.footTextBox15.Size = new System.Drawing.Size(193, 20);
            this.footTextBox15.TabIndex = 146;
            // 
            // footTextBox11
            // 
            this.footTextBox11.Location = new System.Drawing.Point(426, 129);
            this.footTextBox11.MaxLength = 40;
            this.footTextBox11.Name = "footTextBox11";
            this.footTextBox11.Size = new System.Drawing.Size(193, 20);
            this.footTextBox11.TabIndex = 145;
            // 
            // footTextBox3
            // 
            this.footTextBox3.Location = new System.Drawing.Point(28, 129);
            this.footTextBox3.MaxLength = 40;
            this.footTextBox3.Name = "footTextBox3";
            this.footTextBox3.Size = new System.Drawing.Size(193, 20);
            this.footTextBox3.TabIndex = 144;
            // 
            // footTextBox7
            // 
            this.footTextBox7.Location = new System.Drawing.Point(227, 129);
            this.footTextBox7.MaxLength = 40;
            this.footTextBox7.Name = "footTextBox7";
            this.footTextBox7.Size = new System.Drawing.Size(193, 20);
            this.footTextBox7.TabIndex = 143;
            // 
            // footTextBox14
            // 
            this.footTextBox14.Location = new System.Drawing.Point(625, 103);
            this.footTextBox14.MaxLength = 40;
            this.footTextBox14.Name = "footTextBox14";
            this.footTextBox14.Size = new System.Drawing.Size(193, 20);
            this.footTextBox14.TabIndex = 142;
            // 
            // footTextBox10
            // 
            this.footTextBox10.Location = new System.Drawing.Point(426, 103);
            this.footTextBox10.MaxLength = 40;
            this.footTextBox10.Name = "footTextBox10";
            this.footTextBox10.Size = new System.Drawing.Size(193, 20);
            this.footTextBox10.TabIndex = 141;
            // 
            // footTextBox6
            // 
            this.footTextBox6.Location = new System.Drawing.Point(227, 103);
            this.footTextBox6.MaxLength = 40;
            this.footTextBox6.Name = "footTextBox6";
            this.footTextBox6.Size = new System.Drawing.Size(193, 20);
            this.footTextBox6.TabIndex = 140;
            // 
            // footTextBox2
            // 
            this.footTextBox2.Location = new System.Drawing.Point(28, 103);
            this.footTextBox2.MaxLength = 40;
            this.footTextBox2.Name = "footTextBox2";
            this.footTextBox2.Size = new System.Drawing.Size(193, 20);
            this.footTextBox2.TabIndex = 139;
            // 
            // footTextBox13
            // 
            this.footTextBox13.Location = new System.Drawing.Point(625, 77);
            this.footTextBox13.MaxLength = 40;
            this.footTextBox13.Name = "footTextBox13";
            this.footTextBox13.Size = new System.Drawing.Size(193, 20);
            this.footTextBox13.TabIndex = 138;
            // 
            // footTextBox9
            // 
            this.footTextBox9.Location = new System.Drawing.Point(426, 77);
            this.footTextBox9.MaxLength = 40;
            this.footTextBox9.Name = "footTextBox9";
            this.footTextBox9.Size = new System.Drawing.Size(193, 20);
            this.footTextBox9.TabIndex = 137;
            // 
            // footTextBox5
            // 
            this.footTextBox5.Location = new System.Drawing.Point(227, 77);
            this.footTextBox5.MaxLength = 40;
            this.footTextBox5.Name = "footTextBox5";
            this.footTextBox5.Size = new System.Drawing.Size(193, 20);
            this.footTextBox5.TabIndex = 136;
            // 
            // footTextBox1
            // 
            this.footTextBox1.Location = new System.Drawing.Point(28, 77);
            this.footTextBox1.MaxLength = 40;
            this.footTextBox1.Name = "footTextBox1";
            this.footTextBox1.Size = new System.Drawing.Size(193, 20);
            this.footTextBox1.TabIndex = 135;
            // 
            // freeTextTabPage
            // 
            this.freeTextTabPage.BackColor = System.Drawing.Color.White;
            this.freeTextTabPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.freeTextTabPage.Controls.Add(this.OptionsFreeTextTipLabel);
            this.freeTextTabPage.Controls.Add(this.OptionsFreeTextTipValueLabel);
            this.freeTextTabPage.Controls.Add(this.explanationToUserLabel);
            this.freeTextTabPage.Controls.Add(this.defaultFreeTextTextBox);
            this.freeTextTabPage.Location = new System.Drawing.Point(4, 29);
            this.freeTextTabPage.Name = "freeTextTabPage";
            this.freeTextTabPage.Size = new System.Drawing.Size(865, 191);
            this.freeTextTabPage.TabIndex = 2;
            this.freeTextTabPage.Text = "Standardtext för fritext";
            // 
            // OptionsFreeTextTipLabel
            // 
            this.OptionsFreeTextTipLabel.AutoSize = true;
            this.OptionsFreeTextTipLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OptionsFreeTextTipLabel.Location = new System.Drawing.Point(728, 36);
            this.OptionsFreeTextTipLabel.Name = "OptionsFreeTextTipLabel";
            this.OptionsFreeTextTipLabel.Size = new System.Drawing.Size(35, 13);
            this.OptionsFreeTextTipLabel.TabIndex = 241;
            this.OptionsFreeTextTipLabel.Text = "Tips:";
            // 
            // OptionsFreeTextTipValueLabel
            // 
            this.OptionsFreeTextTipValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OptionsFreeTextTipValueLabel.Location = new System.Drawing.Point(729, 53);
            this.OptionsFreeTextTipValueLabel.Name = "OptionsFreeTextTipValueLabel";
            this.OptionsFreeTextTipValueLabel.Size = new System.Drawing.Size(124, 128);
            this.OptionsFreeTextTipValueLabel.TabIndex = 240;
            this.OptionsFreeTextTipValueLabel.Text = "Fritexten hamnar längre ned på fakturan med tomma rader före texten.";
            // 
            // explanationToUserLabel
            // 
            this.explanationToUserLabel.AutoSize = true;
            this.explanationToUserLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.explanationToUserLabel.Location = new System.Drawing.Point(28, 16);
            this.explanationToUserLabel.Name = "explanationToUserLabel";
            this.explanationToUserLabel.Size = new System.Drawing.Size(319, 15);
            this.explanationToUserLabel.TabIndex = 239;
            this.explanationToUserLabel.Text = "&Texten som du anger här visas som fritext på nya fakturor:";
            // 
            // defaultFreeTextTextBox
            // 
            this.defaultFreeTextTextBox.AcceptsReturn = true;
            this.defaultFreeTextTextBox.AcceptsTab = true;
            this.defaultFreeTextTextBox.Font = new System.Drawing.Font("Arial", 14.6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.defaultFreeTextTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.defaultFreeTextTextBox.Location = new System.Drawing.Point(28, 34);
            this.defaultFreeTextTextBox.MaxLength = 3000;
            this.defaultFreeTextTextBox.Multiline = true;
            this.defaultFreeTextTextBox.Name = "defaultFreeTextTextBox";
            this.defaultFreeTextTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.defaultFreeTextTextBox.Size = new System.Drawing.Size(692, 147);
            this.defaultFreeTextTextBox.TabIndex = 238;
            this.defaultFreeTextTextBox.WordWrap = false;
            // 
            // vatTabPage
            // 
            this.vatTabPage.BackColor = System.Drawing.Color.White;
            this.vatTabPage.Controls.Add(this.vatUpButton);
            this.vatTabPage.Controls.Add(this.isVatPriceCheckBox);
            this.vatTabPage.Controls.Add(this.vatPictureBox);
            this.vatTabPage.Controls.Add(this.label5);
            this.vatTabPage.Controls.Add(this.label6);
            this.vatTabPage.Controls.Add(this.label3);
            this.vatTabPage.Controls.Add(this.orderLabel);
            this.vatTabPage.Controls.Add(this.vatListView);
            this.vatTabPage.Controls.Add(this.vatDownButton);
            this.vatTabPage.Controls.Add(this.vatAddButton);
            this.vatTabPage.Controls.Add(this.vatDeleteButton);
            this.vatTabPage.Location = new System.Drawing.Point(4, 29);
            this.vatTabPage.Name = "vatTabPage";
            this.vatTabPage.Size = new System.Drawing.Size(865, 191);
            this.vatTabPage.TabIndex = 4;
            this.vatTabPage.Text = "Moms";
            // 
            // vatUpButton
            // 
            this.vatUpButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.vatUpButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(198)))), ((int)(((byte)(198)))));
            this.vatUpButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.vatUpButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.vatUpButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vatUpButton.Location = new System.Drawing.Point(250, 48);
            this.vatUpButton.Name = "vatUpButton";
            this.vatUpButton.Size = new System.Drawing.Size(75, 24);
            this.vatUpButton.TabIndex = 252;
            this.vatUpButton.Text = "&Flytta upp";
            this.vatUpButton.UseVisualStyleBackColor = false;
            // 
            // isVatPriceCheckBox
            // 
            this.isVatPriceCheckBox.AutoSize = true;
            this.isVatPriceCheckBox.Location = new System.Drawing.Point(352, 51);
            this.isVatPriceCheckBox.Name = "isVatPriceCheckBox";
            this.isVatPriceCheckBox.Size = new System.Drawing.Size(120, 17);
            this.isVatPriceCheckBox.TabIndex = 250;
            this.isVatPriceCheckBox.Text = "Visa inklusive moms";
            this.isVatPriceCheckBox.UseVisualStyleBackColor = true;
            // 
            // vatPictureBox
            // 
            this.vatPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("vatPictureBox.Image")));
            this.vatPictureBox.Location = new System.Drawing.Point(15, 12);
            this.vatPictureBox.Name = "vatPictureBox";
            this.vatPictureBox.Size = new System.Drawing.Size(48, 48);
            this.vatPictureBox.TabIndex = 16;
            this.vatPictureBox.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(86, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(96, 20);
            this.label5.TabIndex = 15;
            this.label5.Text = "Momssatser";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(349, 92);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(419, 34);
            this.label6.TabIndex = 14;
            this.label6.Text = "Använd knapparna Flytta upp och Flytta ned för att ange den position som du vill att momssatserna ska vara valbara i programmet.";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(349, 149);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(403, 33);
            this.label3.TabIndex = 12;
            this.label3.Text = "Du kan lägga till nya momssatser och ta bort de momssatser som du inte använder genom att använda knapparna Lägg till och Ta bort.";
            // 
            // orderLabel
            // 
            this.orderLabel.Location = new System.Drawing.Point(349, 126);
            this.orderLabel.Name = "orderLabel";
            this.orderLabel.Size = new System.Drawing.Size(377, 18);
            this.orderLabel.TabIndex = 11;
            this.orderLabel.Text = "Den översta momssatsen kommer att vara förvald på nya fakturarader.";
            // 
            // vatListView
            // 
            this.vatListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vatListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.vatListView.FullRowSelect = true;
            this.vatListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.vatListView.HideSelection = false;
            this.vatListView.Location = new System.Drawing.Point(89, 48);
            this.vatListView.MultiSelect = false;
            this.vatListView.Name = "vatListView";
            this.vatListView.Size = new System.Drawing.Size(155, 134);
            this.vatListView.TabIndex = 6;
            this.vatListView.UseCompatibleStateImageBehavior = false;
            this.vatListView.View = System.Windows.Forms.View.Details;
            // 
            // vatDownButton
            // 
            this.vatDownButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.vatDownButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(198)))), ((int)(((byte)(198)))));
            this.vatDownButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.vatDownButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.vatDownButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vatDownButton.Location = new System.Drawing.Point(250, 77);
            this.vatDownButton.Name = "vatDownButton";
            this.vatDownButton.Size = new System.Drawing.Size(75, 24);
            this.vatDownButton.TabIndex = 10;
            this.vatDownButton.Text = "Flytta &ned";
            this.vatDownButton.UseVisualStyleBackColor = false;
            // 
            // vatAddButton
            // 
            this.vatAddButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.vatAddButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(198)))), ((int)(((byte)(198)))));
            this.vatAddButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.vatAddButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.vatAddButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vatAddButton.Location = new System.Drawing.Point(250, 129);
            this.vatAddButton.Name = "vatAddButton";
            this.vatAddButton.Size = new System.Drawing.Size(75, 24);
            this.vatAddButton.TabIndex = 7;
            this.vatAddButton.Text = "&Lägg till";
            this.vatAddButton.UseVisualStyleBackColor = false;
            // 
            // vatDeleteButton
            // 
            this.vatDeleteButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.vatDeleteButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(198)))), ((int)(((byte)(198)))));
            this.vatDeleteButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.vatDeleteButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.vatDeleteButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vatDeleteButton.Location = new System.Drawing.Point(250, 158);
            this.vatDeleteButton.Name = "vatDeleteButton";
            this.vatDeleteButton.Size = new System.Drawing.Size(75, 24);
            this.vatDeleteButton.TabIndex = 8;
            this.vatDeleteButton.Text = "&Ta bort";
            this.vatDeleteButton.UseVisualStyleBackColor = false;
            // 
            // rotRutTabPage
            // 
            this.rotRutTabPage.BackColor = System.Drawing.Color.White;
            this.rotRutTabPage.Controls.Add(this.label21);
            this.rotRutTabPage.Controls.Add(this.label20);
            this.rotRutTabPage.Controls.Add(this.maxRotNumericUpDown);
            this.rotRutTabPage.Controls.Add(this.howToCreateROTInvoiceLinkLabel);
            this.rotRutTabPage.Controls.Add(this.label14);
            this.rotRutTabPage.Controls.Add(this.label13);
            this.rotRutTabPage.Controls.Add(this.rotGroupBox);
            this.rotRutTabPage.Location = new System.Drawing.Point(4, 29);
            this.rotRutTabPage.Name = "rotRutTabPage";
            this.rotRutTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.rotRutTabPage.Size = new System.Drawing.Size(865, 191);
            this.rotRutTabPage.TabIndex = 5;
            this.rotRutTabPage.Text = "Rot och Rut";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(503, 124);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(37, 13);
            this.label21.TabIndex = 260;
            this.label21.Text = "kronor";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(263, 124);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(165, 13);
            this.label20.TabIndex = 259;
            this.label20.Text = "Högsta arbetskostnad för avdrag ";
            // 
            // maxRotNumericUpDown
            // 
            this.maxRotNumericUpDown.Location = new System.Drawing.Point(429, 122);
            this.maxRotNumericUpDown.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.maxRotNumericUpDown.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.maxRotNumericUpDown.Name = "maxRotNumericUpDown";
            this.maxRotNumericUpDown.Size = new System.Drawing.Size(68, 20);
            this.maxRotNumericUpDown.TabIndex = 258;
            this.maxRotNumericUpDown.ThousandsSeparator = true;
            this.maxRotNumericUpDown.Value = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            // 
            // howToCreateROTInvoiceLinkLabel
            // 
            this.howToCreateROTInvoiceLinkLabel.AutoSize = true;
            this.howToCreateROTInvoiceLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.howToCreateROTInvoiceLinkLabel.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(117)))), ((int)(((byte)(204)))));
            this.howToCreateROTInvoiceLinkLabel.Location = new System.Drawing.Point(263, 54);
            this.howToCreateROTInvoiceLinkLabel.Name = "howToCreateROTInvoiceLinkLabel";
            this.howToCreateROTInvoiceLinkLabel.Size = new System.Drawing.Size(254, 13);
            this.howToCreateROTInvoiceLinkLabel.TabIndex = 257;
            this.howToCreateROTInvoiceLinkLabel.TabStop = true;
            this.howToCreateROTInvoiceLinkLabel.Text = "Hur skapar jag en faktura med Rot eller Rut-avdrag?";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(28, 162);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(765, 20);
            this.label14.TabIndex = 255;
            this.label14.Text = "De fakturor som du skapar i norbelix® Faktura är utformade för att följa Skatteverkets regler för husarbete (Rot- och Rut-avdrag).";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(263, 32);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(562, 19);
            this.label13.TabIndex = 254;
            this.label13.Text = "Här kan du ställa in så att kan skapa fakturor som är anpassade för husavdrag (Rot och Rut).";
            // 
            // rotGroupBox
            // 
            this.rotGroupBox.Controls.Add(this.rutRadioButton);
            this.rotGroupBox.Controls.Add(this.rotRadioButton);
            this.rotGroupBox.Controls.Add(this.standardRadioButton);
            this.rotGroupBox.Location = new System.Drawing.Point(28, 21);
            this.rotGroupBox.Name = "rotGroupBox";
            this.rotGroupBox.Size = new System.Drawing.Size(208, 125);
            this.rotGroupBox.TabIndex = 251;
            this.rotGroupBox.TabStop = false;
            this.rotGroupBox.Text = "Välj faktura";
            // 
            // rutRadioButton
            // 
            this.rutRadioButton.AutoSize = true;
            this.rutRadioButton.Location = new System.Drawing.Point(18, 90);
            this.rutRadioButton.Name = "rutRadioButton";
            this.rutRadioButton.Size = new System.Drawing.Size(78, 17);
            this.rutRadioButton.TabIndex = 2;
            this.rutRadioButton.Text = "R&ut-faktura";
            this.rutRadioButton.UseVisualStyleBackColor = true;
            // 
            // rotRadioButton
            // 
            this.rotRadioButton.AutoSize = true;
            this.rotRadioButton.Location = new System.Drawing.Point(17, 62);
            this.rotRadioButton.Name = "rotRadioButton";
            this.rotRadioButton.Size = new System.Drawing.Size(78, 17);
            this.rotRadioButton.TabIndex = 1;
            this.rotRadioButton.Text = "&Rot-faktura";
            this.rotRadioButton.UseVisualStyleBackColor = true;
            // 
            // standardRadioButton
            // 
            this.standardRadioButton.AutoSize = true;
            this.standardRadioButton.Checked = true;
            this.standardRadioButton.Location = new System.Drawing.Point(17, 33);
            this.standardRadioButton.Name = "standardRadioButton";
            this.standardRadioButton.Size = new System.Drawing.Size(101, 17);
            this.standardRadioButton.TabIndex = 0;
            this.standardRadioButton.TabStop = true;
            this.standardRadioButton.Text = "&Standardfaktura";
            this.standardRadioButton.UseVisualStyleBackColor = true;
            // 
            // titleTabPage
            // 
            this.titleTabPage.BackColor = System.Drawing.Color.White;
            this.titleTabPage.Controls.Add(this.invoiceTitleInfoText2Label);
            this.titleTabPage.Controls.Add(this.invoiceTitleInfoText3Label);
            this.titleTabPage.Controls.Add(this.invoiceTitleInfoText1Label);
            this.titleTabPage.Controls.Add(this.titleLabel);
            this.titleTabPage.Controls.Add(this.titleListView);
            this.titleTabPage.Controls.Add(this.titleDownButton);
            this.titleTabPage.Controls.Add(this.titleUpButton);
            this.titleTabPage.Controls.Add(this.titleAddButton);
            this.titleTabPage.Controls.Add(this.titleDeleteButton);
            this.titleTabPage.Location = new System.Drawing.Point(4, 29);
            this.titleTabPage.Name = "titleTabPage";
            this.titleTabPage.Size = new System.Drawing.Size(865, 191);
            this.titleTabPage.TabIndex = 7;
            this.titleTabPage.Text = "Fakturatilar";
            // 
            // invoiceTitleInfoText2Label
            // 
            this.invoiceTitleInfoText2Label.Location = new System.Drawing.Point(285, 69);
            this.invoiceTitleInfoText2Label.Name = "invoiceTitleInfoText2Label";
            this.invoiceTitleInfoText2Label.Size = new System.Drawing.Size(476, 27);
            this.invoiceTitleInfoText2Label.TabIndex = 262;
            this.invoiceTitleInfoText2Label.Text = "De vanligaste titlarna för fakturering och kontantförsäljning ligger redan i listan.";
            // 
            // invoiceTitleInfoText3Label
            // 
            this.invoiceTitleInfoText3Label.Location = new System.Drawing.Point(285, 133);
            this.invoiceTitleInfoText3Label.Name = "invoiceTitleInfoText3Label";
            this.invoiceTitleInfoText3Label.Size = new System.Drawing.Size(492, 45);
            this.invoiceTitleInfoText3Label.TabIndex = 261;
            this.invoiceTitleInfoText3Label.Text = resources.GetString("invoiceTitleInfoText3Label.Text");
            // 
            // invoiceTitleInfoText1Label
            // 
            this.invoiceTitleInfoText1Label.Location = new System.Drawing.Point(285, 44);
            this.invoiceTitleInfoText1Label.Name = "invoiceTitleInfoText1Label";
            this.invoiceTitleInfoText1Label.Size = new System.Drawing.Size(508, 23);
            this.invoiceTitleInfoText1Label.TabIndex = 260;
            this.invoiceTitleInfoText1Label.Text = "Här kan du lägga till de titlar du vill kunna välja på din faktura.";
            // 
            // titleLabel
            // 
            this.titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.Location = new System.Drawing.Point(28, 12);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(158, 20);
            this.titleLabel.TabIndex = 259;
            this.titleLabel.Text = "Fakturatitlar";
            // 
            // titleListView
            // 
            this.titleListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.titleListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.titleListView.FullRowSelect = true;
            this.titleListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.titleListView.HideSelection = false;
            this.titleListView.Location = new System.Drawing.Point(28, 44);
            this.titleListView.MultiSelect = false;
            this.titleListView.Name = "titleListView";
            this.titleListView.Size = new System.Drawing.Size(155, 134);
            this.titleListView.TabIndex = 251;
            this.titleListView.UseCompatibleStateImageBehavior = false;
            this.titleListView.View = System.Windows.Forms.View.Details;
            this.columnHeader2.Width = 155;
            // 
            // titleDownButton
            // 
            this.titleDownButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.titleDownButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(198)))), ((int)(((byte)(198)))));
            this.titleDownButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.titleDownButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.titleDownButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.titleDownButton.Location = new System.Drawing.Point(189, 73);
            this.titleDownButton.Name = "titleDownButton";
            this.titleDownButton.Size = new System.Drawing.Size(75, 24);
            this.titleDownButton.TabIndex = 255;
            this.titleDownButton.Text = "Flytta ned";
            this.titleDownButton.UseVisualStyleBackColor = false;
            // 
            // titleUpButton
            // 
            this.titleUpButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.titleUpButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.titleUpButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(198)))), ((int)(((byte)(198)))));
            this.titleUpButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.titleUpButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.titleUpButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.titleUpButton.Location = new System.Drawing.Point(189, 44);
            this.titleUpButton.Name = "titleUpButton";
            this.titleUpButton.Size = new System.Drawing.Size(75, 24);
            this.titleUpButton.TabIndex = 254;
            this.titleUpButton.Text = "Flytta upp";
            this.titleUpButton.UseVisualStyleBackColor = false;
            // 
            // titleAddButton
            // 
            this.titleAddButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.titleAddButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(198)))), ((int)(((byte)(198)))));
            this.titleAddButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.titleAddButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.titleAddButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.titleAddButton.Location = new System.Drawing.Point(189, 125);
            this.titleAddButton.Name = "titleAddButton";
            this.titleAddButton.Size = new System.Drawing.Size(75, 24);
            this.titleAddButton.TabIndex = 252;
            this.titleAddButton.Text = "Lägg till";
            this.titleAddButton.UseVisualStyleBackColor = false;
            // 
            // titleDeleteButton
            // 
            this.titleDeleteButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.titleDeleteButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(198)))), ((int)(((byte)(198)))));
            this.titleDeleteButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.titleDeleteButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.titleDeleteButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.titleDeleteButton.Location = new System.Drawing.Point(189, 154);
            this.titleDeleteButton.Name = "titleDeleteButton";
            this.titleDeleteButton.Size = new System.Drawing.Size(75, 24);
            this.titleDeleteButton.TabIndex = 253;
            this.titleDeleteButton.Text = "Ta bort";
            this.titleDeleteButton.UseVisualStyleBackColor = false;
            // 
            // currencyTabPage
            // 
            this.currencyTabPage.BackColor = System.Drawing.Color.White;
            this.currencyTabPage.Controls.Add(this.currencyFormatTextBoxLabel);
            this.currencyTabPage.Controls.Add(this.currencyTextBoxLabel);
            this.currencyTabPage.Controls.Add(this.currencyComboBoxLabel);
            this.currencyTabPage.Controls.Add(this.currencyTextLabel);
            this.currencyTabPage.Controls.Add(this.currencyHeader);
            this.currencyTabPage.Controls.Add(this.currencyFormatTextBox);
            this.currencyTabPage.Controls.Add(this.currencyTextBox);
            this.currencyTabPage.Controls.Add(this.currencyComboBox);
            this.currencyTabPage.Location = new System.Drawing.Point(4, 29);
            this.currencyTabPage.Name = "currencyTabPage";
            this.currencyTabPage.Size = new System.Drawing.Size(865, 191);
            this.currencyTabPage.TabIndex = 6;
            this.currencyTabPage.Text = "Valuta";
            // 
            // currencyFormatTextBoxLabel
            // 
            this.currencyFormatTextBoxLabel.AutoSize = true;
            this.currencyFormatTextBoxLabel.Location = new System.Drawing.Point(509, 76);
            this.currencyFormatTextBoxLabel.Name = "currencyFormatTextBoxLabel";
            this.currencyFormatTextBoxLabel.Size = new System.Drawing.Size(50, 13);
            this.currencyFormatTextBoxLabel.TabIndex = 264;
            this.currencyFormatTextBoxLabel.Text = "Exempel:";
            // 
            // currencyTextBoxLabel
            // 
            this.currencyTextBoxLabel.AutoSize = true;
            this.currencyTextBoxLabel.Location = new System.Drawing.Point(392, 76);
            this.currencyTextBoxLabel.Name = "currencyTextBoxLabel";
            this.currencyTextBoxLabel.Size = new System.Drawing.Size(40, 13);
            this.currencyTextBoxLabel.TabIndex = 263;
            this.currencyTextBoxLabel.Text = "Valuta:";
            // 
            // currencyComboBoxLabel
            // 
            this.currencyComboBoxLabel.AutoSize = true;
            this.currencyComboBoxLabel.Location = new System.Drawing.Point(25, 76);
            this.currencyComboBoxLabel.Name = "currencyComboBoxLabel";
            this.currencyComboBoxLabel.Size = new System.Drawing.Size(34, 13);
            this.currencyComboBoxLabel.TabIndex = 262;
            this.currencyComboBoxLabel.Text = "Land:";
            // 
            // currencyTextLabel
            // 
            this.currencyTextLabel.AutoSize = true;
            this.currencyTextLabel.Location = new System.Drawing.Point(23, 39);
            this.currencyTextLabel.Name = "currencyTextLabel";
            this.currencyTextLabel.Size = new System.Drawing.Size(354, 13);
            this.currencyTextLabel.TabIndex = 261;
            this.currencyTextLabel.Text = "Här kan du välja vilket land du fakturerar till och den valuta som används.";
            // 
            // currencyHeader
            // 
            this.currencyHeader.AutoSize = true;
            this.currencyHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currencyHeader.Location = new System.Drawing.Point(22, 12);
            this.currencyHeader.Name = "currencyHeader";
            this.currencyHeader.Size = new System.Drawing.Size(55, 20);
            this.currencyHeader.TabIndex = 16;
            this.currencyHeader.Text = "Valuta";
            // 
            // currencyFormatTextBox
            // 
            this.currencyFormatTextBox.Enabled = false;
            this.currencyFormatTextBox.Location = new System.Drawing.Point(512, 92);
            this.currencyFormatTextBox.Name = "currencyFormatTextBox";
            this.currencyFormatTextBox.Size = new System.Drawing.Size(100, 20);
            this.currencyFormatTextBox.TabIndex = 4;
            // 
            // currencyTextBox
            // 
            this.currencyTextBox.Enabled = false;
            this.currencyTextBox.Location = new System.Drawing.Point(395, 92);
            this.currencyTextBox.Name = "currencyTextBox";
            this.currencyTextBox.Size = new System.Drawing.Size(100, 20);
            this.currencyTextBox.TabIndex = 3;
            // 
            // currencyComboBox
            // 
            this.currencyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.currencyComboBox.FormattingEnabled = true;
            this.currencyComboBox.Location = new System.Drawing.Point(27, 92);
            this.currencyComboBox.Name = "currencyComboBox";
            this.currencyComboBox.Size = new System.Drawing.Size(350, 21);
            this.currencyComboBox.TabIndex = 2;
            // 
            // reminderTabPage
            // 
            this.reminderTabPage.BackColor = System.Drawing.Color.White;
            this.reminderTabPage.Controls.Add(this.reminderLinkLabel);
            this.reminderTabPage.Controls.Add(this.reminderTipLabel);
            this.reminderTabPage.Controls.Add(this.reminderTipValueLabel);
            this.reminderTabPage.Controls.Add(this.reminderFreeTextLabel);
            this.reminderTabPage.Controls.Add(this.label24);
            this.reminderTabPage.Controls.Add(this.addReminderFeeLabel);
            this.reminderTabPage.Controls.Add(this.label22);
            this.reminderTabPage.Controls.Add(this.reminderFeeLevel3RadioButton);
            this.reminderTabPage.Controls.Add(this.reminderFeeLevel0RadioButton);
            this.reminderTabPage.Controls.Add(this.reminderFeeLevel2RadioButton);
            this.reminderTabPage.Controls.Add(this.reminderLabel);
            this.reminderTabPage.Controls.Add(this.reminderFeeLevel1RadioButton);
            this.reminderTabPage.Controls.Add(this.reminderText3Button);
            this.reminderTabPage.Controls.Add(this.reminderText2Button);
            this.reminderTabPage.Controls.Add(this.reminderText1Button);
            this.reminderTabPage.Controls.Add(this.label11);
            this.reminderTabPage.Controls.Add(this.reminderFeeLabel);
            this.reminderTabPage.Controls.Add(this.reminderFeeTextBox);
            this.reminderTabPage.Controls.Add(this.reminderFeeTextLabel);
            this.reminderTabPage.Controls.Add(this.reminderFeeTextTextBox);
            this.reminderTabPage.Location = new System.Drawing.Point(4, 29);
            this.reminderTabPage.Name = "reminderTabPage";
            this.reminderTabPage.Size = new System.Drawing.Size(865, 191);
            this.reminderTabPage.TabIndex = 8;
            this.reminderTabPage.Text = "Påminnelser";

            // 
            // reminderLinkLabel
            // 
            this.reminderLinkLabel.AutoSize = true;
            this.reminderLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.reminderLinkLabel.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(117)))), ((int)(((byte)(204)))));
            this.reminderLinkLabel.Location = new System.Drawing.Point(711, 64);
            this.reminderLinkLabel.Name = "reminderLinkLabel";
            this.reminderLinkLabel.Size = new System.Drawing.Size(141, 13);
            this.reminderLinkLabel.TabIndex = 267;
            this.reminderLinkLabel.TabStop = true;
            this.reminderLinkLabel.Text = "Hur skapar jag påminnelser?";
            // 
            // reminderTipLabel
            // 
            this.reminderTipLabel.AutoSize = true;
            this.reminderTipLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reminderTipLabel.Location = new System.Drawing.Point(710, 14);
            this.reminderTipLabel.Name = "reminderTipLabel";
            this.reminderTipLabel.Size = new System.Drawing.Size(35, 13);
            this.reminderTipLabel.TabIndex = 266;
            this.reminderTipLabel.Text = "Tips:";
            // 
            // reminderTipValueLabel
            // 
            this.reminderTipValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reminderTipValueLabel.Location = new System.Drawing.Point(710, 32);
            this.reminderTipValueLabel.Name = "reminderTipValueLabel";
            this.reminderTipValueLabel.Size = new System.Drawing.Size(129, 35);
            this.reminderTipValueLabel.TabIndex = 265;
            this.reminderTipValueLabel.Text = "Skapa påminnelser under Hantera, Påminnelser.";
            // 
            // reminderFreeTextLabel
            // 
            this.reminderFreeTextLabel.AutoSize = true;
            this.reminderFreeTextLabel.Location = new System.Drawing.Point(496, 22);
            this.reminderFreeTextLabel.Name = "reminderFreeTextLabel";
            this.reminderFreeTextLabel.Size = new System.Drawing.Size(75, 13);
            this.reminderFreeTextLabel.TabIndex = 264;
            this.reminderFreeTextLabel.Text = "Ange fritext för";
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(231)))));
            this.label24.Location = new System.Drawing.Point(499, 40);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(138, 1);
            this.label24.TabIndex = 263;
            this.label24.Text = "label24";
            // 
            // addReminderFeeLabel
            // 
            this.addReminderFeeLabel.AutoSize = true;
            this.addReminderFeeLabel.Location = new System.Drawing.Point(286, 22);
            this.addReminderFeeLabel.Name = "addReminderFeeLabel";
            this.addReminderFeeLabel.Size = new System.Drawing.Size(146, 13);
            this.addReminderFeeLabel.TabIndex = 262;
            this.addReminderFeeLabel.Text = "Lägg till påminnelseavgift från";
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(231)))));
            this.label22.Location = new System.Drawing.Point(289, 40);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(160, 1);
            this.label22.TabIndex = 261;
            this.label22.Text = "label22";
            // 
            // reminderFeeLevel3RadioButton
            // 
            this.reminderFeeLevel3RadioButton.AutoSize = true;
            this.reminderFeeLevel3RadioButton.Location = new System.Drawing.Point(293, 118);
            this.reminderFeeLevel3RadioButton.Name = "reminderFeeLevel3RadioButton";
            this.reminderFeeLevel3RadioButton.Size = new System.Drawing.Size(88, 17);
            this.reminderFeeLevel3RadioButton.TabIndex = 251;
            this.reminderFeeLevel3RadioButton.TabStop = true;
            this.reminderFeeLevel3RadioButton.Text = "Påminnelse 3";
            this.reminderFeeLevel3RadioButton.UseVisualStyleBackColor = true;
            // 
            // reminderFeeLevel0RadioButton
            // 
            this.reminderFeeLevel0RadioButton.AutoSize = true;
            this.reminderFeeLevel0RadioButton.Location = new System.Drawing.Point(293, 149);
            this.reminderFeeLevel0RadioButton.Name = "reminderFeeLevel0RadioButton";
            this.reminderFeeLevel0RadioButton.Size = new System.Drawing.Size(81, 17);
            this.reminderFeeLevel0RadioButton.TabIndex = 252;
            this.reminderFeeLevel0RadioButton.TabStop = true;
            this.reminderFeeLevel0RadioButton.Text = "Ingen avgift";
            this.reminderFeeLevel0RadioButton.UseVisualStyleBackColor = true;
            // 
            // reminderFeeLevel2RadioButton
            // 
            this.reminderFeeLevel2RadioButton.AutoSize = true;
            this.reminderFeeLevel2RadioButton.Location = new System.Drawing.Point(293, 87);
            this.reminderFeeLevel2RadioButton.Name = "reminderFeeLevel2RadioButton";
            this.reminderFeeLevel2RadioButton.Size = new System.Drawing.Size(88, 17);
            this.reminderFeeLevel2RadioButton.TabIndex = 250;
            this.reminderFeeLevel2RadioButton.TabStop = true;
            this.reminderFeeLevel2RadioButton.Text = "Påminnelse 2";
            this.reminderFeeLevel2RadioButton.UseVisualStyleBackColor = true;
            // 
            // reminderLabel
            // 
            this.reminderLabel.AutoSize = true;
            this.reminderLabel.Location = new System.Drawing.Point(33, 22);
            this.reminderLabel.Name = "reminderLabel";
            this.reminderLabel.Size = new System.Drawing.Size(87, 13);
            this.reminderLabel.TabIndex = 260;
            this.reminderLabel.Text = "Påminnelseavgift";
            // 
            // reminderFeeLevel1RadioButton
            // 
            this.reminderFeeLevel1RadioButton.AutoSize = true;
            this.reminderFeeLevel1RadioButton.Location = new System.Drawing.Point(293, 56);
            this.reminderFeeLevel1RadioButton.Name = "reminderFeeLevel1RadioButton";
            this.reminderFeeLevel1RadioButton.Size = new System.Drawing.Size(88, 17);
            this.reminderFeeLevel1RadioButton.TabIndex = 249;
            this.reminderFeeLevel1RadioButton.TabStop = true;
            this.reminderFeeLevel1RadioButton.Text = "Påminnelse 1";
            this.reminderFeeLevel1RadioButton.UseVisualStyleBackColor = true;
            // 
            // reminderText3Button
            // 
            this.reminderText3Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.reminderText3Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(198)))), ((int)(((byte)(198)))));
            this.reminderText3Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.reminderText3Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.reminderText3Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reminderText3Button.Location = new System.Drawing.Point(499, 116);
            this.reminderText3Button.Name = "reminderText3Button";
            this.reminderText3Button.Size = new System.Drawing.Size(101, 24);
            this.reminderText3Button.TabIndex = 1;
            this.reminderText3Button.Text = "Påminnelse 3";
            this.reminderText3Button.UseVisualStyleBackColor = false;
            // 
            // reminderText2Button
            // 
            this.reminderText2Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.reminderText2Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(198)))), ((int)(((byte)(198)))));
            this.reminderText2Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.reminderText2Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.reminderText2Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reminderText2Button.Location = new System.Drawing.Point(499, 85);
            this.reminderText2Button.Name = "reminderText2Button";
            this.reminderText2Button.Size = new System.Drawing.Size(101, 24);
            this.reminderText2Button.TabIndex = 1;
            this.reminderText2Button.Text = "Påminnelse 2";
            this.reminderText2Button.UseVisualStyleBackColor = false;
            // 
            // reminderText1Button
            // 
            this.reminderText1Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.reminderText1Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(198)))), ((int)(((byte)(198)))));
            this.reminderText1Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.reminderText1Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.reminderText1Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reminderText1Button.Location = new System.Drawing.Point(499, 54);
            this.reminderText1Button.Name = "reminderText1Button";
            this.reminderText1Button.Size = new System.Drawing.Size(101, 24);
            this.reminderText1Button.TabIndex = 1;
            this.reminderText1Button.Text = "Påminnelse 1";
            this.reminderText1Button.UseVisualStyleBackColor = false;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(231)))));
            this.label11.Location = new System.Drawing.Point(36, 40);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(202, 1);
            this.label11.TabIndex = 247;
            this.label11.Text = "label11";
            // 
            // reminderFeeLabel
            // 
            this.reminderFeeLabel.AutoSize = true;
            this.reminderFeeLabel.Location = new System.Drawing.Point(32, 97);
            this.reminderFeeLabel.Name = "reminderFeeLabel";
            this.reminderFeeLabel.Size = new System.Drawing.Size(40, 13);
            this.reminderFeeLabel.TabIndex = 6;
            this.reminderFeeLabel.Text = "Belopp";
            // 
            // reminderFeeTextBox
            // 
            this.reminderFeeTextBox.Location = new System.Drawing.Point(35, 113);
            this.reminderFeeTextBox.Name = "reminderFeeTextBox";
            this.reminderFeeTextBox.Size = new System.Drawing.Size(79, 20);
            this.reminderFeeTextBox.TabIndex = 5;
            // 
            // reminderFeeTextLabel
            // 
            this.reminderFeeTextLabel.AutoSize = true;
            this.reminderFeeTextLabel.Location = new System.Drawing.Point(32, 54);
            this.reminderFeeTextLabel.Name = "reminderFeeTextLabel";
            this.reminderFeeTextLabel.Size = new System.Drawing.Size(62, 13);
            this.reminderFeeTextLabel.TabIndex = 4;
            this.reminderFeeTextLabel.Text = "Beskrivning";
            // 
            // reminderFeeTextTextBox
            // 
            this.reminderFeeTextTextBox.Location = new System.Drawing.Point(35, 70);
            this.reminderFeeTextTextBox.MaxLength = 50;
            this.reminderFeeTextTextBox.Name = "reminderFeeTextTextBox";
            this.reminderFeeTextTextBox.Size = new System.Drawing.Size(182, 20);
            this.reminderFeeTextTextBox.TabIndex = 3;
            // 
            // commonTabPage
            // 
            this.commonTabPage.BackColor = System.Drawing.Color.White;
            this.commonTabPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.commonTabPage.Controls.Add(this.tableLayoutPanel2);
            this.commonTabPage.Controls.Add(this.tableLayoutPanel1);
            this.commonTabPage.Controls.Add(this.showPrintDialogCheckBox);
            this.commonTabPage.Controls.Add(this.label17);
            this.commonTabPage.Controls.Add(this.label16);
            this.commonTabPage.Controls.Add(this.label15);
            this.commonTabPage.Controls.Add(this.label2);
            this.commonTabPage.Controls.Add(this.defaultOurReferenceTextBox);
            this.commonTabPage.Controls.Add(this.label10);
            this.commonTabPage.Controls.Add(this.label12);
            this.commonTabPage.Controls.Add(this.invoiceSubjectTextBox);
            this.commonTabPage.Controls.Add(this.label9);
            this.commonTabPage.Controls.Add(this.isSentAfterPrintCheckBox);
            this.commonTabPage.Controls.Add(this.waterMarkCheckBox);
            this.commonTabPage.Location = new System.Drawing.Point(4, 29);
            this.commonTabPage.Name = "commonTabPage";
            this.commonTabPage.Size = new System.Drawing.Size(865, 191);
            this.commonTabPage.TabIndex = 3;
            this.commonTabPage.Text = "Övriga";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.copiesNumericUpDown, 1, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(30, 157);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(258, 27);
            this.tableLayoutPanel2.TabIndex = 267;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 5);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 5, 0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(202, 13);
            this.label1.TabIndex = 245;
            this.label1.Text = "Antal faktura&kopior vid utskrift till skrivare:";
            // 
            // copiesNumericUpDown
            // 
            this.copiesNumericUpDown.Location = new System.Drawing.Point(208, 3);
            this.copiesNumericUpDown.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.copiesNumericUpDown.Name = "copiesNumericUpDown";
            this.copiesNumericUpDown.Size = new System.Drawing.Size(35, 20);
            this.copiesNumericUpDown.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.defaultTermsNumericUpDown, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label18, 2, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(335, 157);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(259, 27);
            this.tableLayoutPanel1.TabIndex = 266;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 5);
            this.label7.Margin = new System.Windows.Forms.Padding(3, 5, 0, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(157, 13);
            this.label7.TabIndex = 254;
            this.label7.Text = "Betalningsvillkor för nya kunder:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // defaultTermsNumericUpDown
            // 
            this.defaultTermsNumericUpDown.Location = new System.Drawing.Point(163, 3);
            this.defaultTermsNumericUpDown.Name = "defaultTermsNumericUpDown";
            this.defaultTermsNumericUpDown.Size = new System.Drawing.Size(40, 20);
            this.defaultTermsNumericUpDown.TabIndex = 253;
            this.defaultTermsNumericUpDown.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(206, 5);
            this.label18.Margin = new System.Windows.Forms.Padding(0, 5, 3, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(34, 13);
            this.label18.TabIndex = 259;
            this.label18.Text = "dagar";
            // 
            // showPrintDialogCheckBox
            // 
            this.showPrintDialogCheckBox.AutoSize = true;
            this.showPrintDialogCheckBox.Location = new System.Drawing.Point(36, 58);
            this.showPrintDialogCheckBox.Name = "showPrintDialogCheckBox";
            this.showPrintDialogCheckBox.Size = new System.Drawing.Size(134, 17);
            this.showPrintDialogCheckBox.TabIndex = 265;
            this.showPrintDialogCheckBox.Text = "Välj skrivare vid utskrift";
            this.showPrintDialogCheckBox.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(338, 22);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(84, 13);
            this.label17.TabIndex = 258;
            this.label17.Text = "Förvalda värden";
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(231)))));
            this.label16.Location = new System.Drawing.Point(342, 40);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(453, 1);
            this.label16.TabIndex = 257;
            this.label16.Text = "label16";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(33, 22);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(71, 13);
            this.label15.TabIndex = 256;
            this.label15.Text = "Val för utskrift";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(231)))));
            this.label2.Location = new System.Drawing.Point(36, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(246, 1);
            this.label2.TabIndex = 246;
            this.label2.Text = "label2";
            // 
            // defaultOurReferenceTextBox
            // 
            this.defaultOurReferenceTextBox.Location = new System.Drawing.Point(341, 68);
            this.defaultOurReferenceTextBox.MaxLength = 50;
            this.defaultOurReferenceTextBox.Name = "defaultOurReferenceTextBox";
            this.defaultOurReferenceTextBox.Size = new System.Drawing.Size(233, 20);
            this.defaultOurReferenceTextBox.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(338, 52);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(106, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "Vår referens på kund";
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(231)))));
            this.label12.Location = new System.Drawing.Point(38, 194);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(230, 1);
            this.label12.TabIndex = 255;
            this.label12.Text = "label12";
            // 
            // invoiceSubjectTextBox
            // 
            this.invoiceSubjectTextBox.Location = new System.Drawing.Point(341, 119);
            this.invoiceSubjectTextBox.MaxLength = 70;
            this.invoiceSubjectTextBox.Name = "invoiceSubjectTextBox";
            this.invoiceSubjectTextBox.Size = new System.Drawing.Size(233, 20);
            this.invoiceSubjectTextBox.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(338, 103);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(236, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "Ämne på e-postmeddelande med bifogad faktura";
            // 
            // isSentAfterPrintCheckBox
            // 
            this.isSentAfterPrintCheckBox.AutoSize = true;
            this.isSentAfterPrintCheckBox.Location = new System.Drawing.Point(36, 92);
            this.isSentAfterPrintCheckBox.Name = "isSentAfterPrintCheckBox";
            this.isSentAfterPrintCheckBox.Size = new System.Drawing.Size(221, 17);
            this.isSentAfterPrintCheckBox.TabIndex = 243;
            this.isSentAfterPrintCheckBox.Text = "&Markera faktura som skickad efter utskrift";
            this.isSentAfterPrintCheckBox.UseVisualStyleBackColor = true;
            // 
            // waterMarkCheckBox
            // 
            this.waterMarkCheckBox.AutoSize = true;
            this.waterMarkCheckBox.Checked = true;
            this.waterMarkCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.waterMarkCheckBox.Location = new System.Drawing.Point(36, 126);
            this.waterMarkCheckBox.Name = "waterMarkCheckBox";
            this.waterMarkCheckBox.Size = new System.Drawing.Size(163, 17);
            this.waterMarkCheckBox.TabIndex = 240;
            this.waterMarkCheckBox.Text = "&Utskriven av norbelix Faktura";
            this.waterMarkCheckBox.UseVisualStyleBackColor = true;
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.oKButton);
            this.bottomPanel.Controls.Add(this.closeButton);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 252);
            this.bottomPanel.MaximumSize = new System.Drawing.Size(0, 44);
            this.bottomPanel.MinimumSize = new System.Drawing.Size(0, 44);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(905, 44);
            this.bottomPanel.TabIndex = 259;
            // 
            // oKButton
            // 
            this.oKButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.oKButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(198)))), ((int)(((byte)(198)))));
            this.oKButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.oKButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.oKButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.oKButton.Location = new System.Drawing.Point(713, 9);
            this.oKButton.Name = "oKButton";
            this.oKButton.Size = new System.Drawing.Size(75, 24);
            this.oKButton.TabIndex = 174;
            this.oKButton.Text = "Spara";
            this.oKButton.UseVisualStyleBackColor = false;
            // 
            // closeButton
            // 
            this.closeButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(198)))), ((int)(((byte)(198)))));
            this.closeButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.closeButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeButton.Location = new System.Drawing.Point(810, 9);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 24);
            this.closeButton.TabIndex = 173;
            this.closeButton.Text = "Avbryt";
            this.closeButton.UseVisualStyleBackColor = false;
            // 
            // OptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(905, 296);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.userSettingsTabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "OptionsForm";
            this.Text = "Alternativ - norbelix Faktura";
            this.userSettingsTabControl.ResumeLayout(false);
            this.imageTabPage.ResumeLayout(false);
            this.imageTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.arrowPictureBoxRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arrowPictureBoxLeft)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imagePictureBox)).EndInit();
            this.invoiceFootTabPage.ResumeLayout(false);
            this.invoiceFootTabPage.PerformLayout();
            this.freeTextTabPage.ResumeLayout(false);
            this.freeTextTabPage.PerformLayout();
            this.vatTabPage.ResumeLayout(false);
            this.vatTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vatPictureBox)).EndInit();
            this.rotRutTabPage.ResumeLayout(false);
            this.rotRutTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxRotNumericUpDown)).EndInit();
            this.rotGroupBox.ResumeLayout(false);
            this.rotGroupBox.PerformLayout();
            this.titleTabPage.ResumeLayout(false);
            this.currencyTabPage.ResumeLayout(false);
            this.currencyTabPage.PerformLayout();
            this.reminderTabPage.ResumeLayout(false);
            this.reminderTabPage.PerformLayout();
            this.commonTabPage.ResumeLayout(false);
            this.commonTabPage.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.copiesNumericUpDown)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultTermsNumericUpDown)).EndInit();
            this.bottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
