/*
 * Edits one customer record in a Windows Forms window: it loads an existing customer by id, starts
 * a blank one, or opens modally with values handed over from an invoice. Data flows from a
 * CustomerDto into the text boxes (FillForm or FillFormFromInvoice), back into the DTO on save
 * (FillDto), then through the Customer business class for insert, update or delete. After each of
 * these, RefreshForms is called so other open windows can reload. An unsaved-changes flag drives
 * the title asterisk, the Save, Delete and Close buttons, and a save prompt on closing. Fields
 * filled by code do not count as edits, because of the isLoadState flag and because the change
 * handlers are attached only once the form has been shown.
 */
namespace norbelix.InvoiceSolution.Forms
{
    using System;
    using System.Data.SqlServerCe;
    using System.Drawing;
    using System.Windows.Forms;
    using Business;
    using Common;
    using Common.Dto;
    using CustomControls;
    using CustomerFormStrings = norbelix.InvoiceSolution.Forms.Resources.CustomerForm;

    public class CustomerForm : Form
    {
        /// <summary>
        /// The customer being edited. Fill, Display, DisplayFromInvoice and SetUINew replace it,
        /// and FillDto writes the form's values into it just before each save. Display(int, Form)
        /// reads it from other open instances to find a window already showing the same customer,
        /// so each shown instance is expected to have one set.
        /// </summary>
        public CustomerDto customerDto;

        private bool isUpdateState = false;
        /// <summary>
        /// The setter raises UpdateStateChange, which has no subscriber until AddEventHandlers has
        /// run, so assign this only after that. Code that must change the flag without touching the
        /// title and buttons, such as Close(bool) and Insert, writes the field directly instead.
        /// </summary>
        internal bool IsUpdateState
        {
            get { return isUpdateState; }
            set 
            { 
                isUpdateState = value;
                UpdateStateChange(this, new UpdateStateChangeEventargs(value));
            }
        }
        /// <summary>
        /// True while fields are being filled by code, so Form_Changed ignores the TextChanged
        /// events that result.
        /// </summary>
        private bool isLoadState = false;
        /// <summary>
        /// Set by Cancel so that FormClosing closes without asking to save.
        /// </summary>
        private bool isCancelState = false;
        private string messageBoxCaption;
        /// <summary>
        /// Created in code by CreateFreeTextBox rather than by the designer, and laid over
        /// noteTextBox with the same bounds. The radio buttons decide which of the two is visible.
        /// </summary>
        private System.Windows.Forms.TextBox freeTextBox;
        private Form ownerForm;
        /// <summary>
        /// Placeholder shown in the customer number box when no number is entered. Clear and Save
        /// compare the box's text with it to tell the placeholder from a real number.
        /// </summary>
        private string CustomerNoDefaultText = CustomerFormStrings.String21;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox detailsGroupBox;
        private System.Windows.Forms.Label ourRefLabel;
        private System.Windows.Forms.TextBox yourRefTextBox;
        private System.Windows.Forms.Label termsLabel;
        private System.Windows.Forms.Label daysNetTextLabel;
        private System.Windows.Forms.Label yourRefLabel;
        private System.Windows.Forms.TextBox ourRefTextBox;
        private System.Windows.Forms.GroupBox addressGroupBox;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.TextBox customerNameTextBox;
        private System.Windows.Forms.TextBox address1TextBox;
        private System.Windows.Forms.TextBox address2TextBox;
        private System.Windows.Forms.TextBox address3TextBox;
        private System.Windows.Forms.Label address2Label;
        private System.Windows.Forms.Label address1Label;
        private System.Windows.Forms.Label address3Label;
        private System.Windows.Forms.PictureBox formImagePictureBox;
        private System.Windows.Forms.TextBox termsTextBox;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox customerNoTextBox;
        private System.Windows.Forms.Label noLabel;
        private System.Windows.Forms.CheckBox regCheckBox;
        private System.Windows.Forms.Label discountLabel;
        private System.Windows.Forms.TextBox discountTextBox;
        private System.Windows.Forms.Label discountPercentLabel;
        private System.Windows.Forms.Label freeTextLabel;
        private System.Windows.Forms.TextBox noteTextBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton freeTextRadioButton;
        private System.Windows.Forms.RadioButton noteRadioButton;
        private System.Windows.Forms.GroupBox paymentGroupBox;
        private System.Windows.Forms.ToolStripButton deleteButton;
        private System.Windows.Forms.ToolStrip topMenuToolStrip;
        private System.Windows.Forms.ToolStripButton saveButton;
        private System.Windows.Forms.ToolStripButton closeButton;
        public BottomPanel bottomPanel;
        private System.Windows.Forms.Label identityNoLabel;
        private System.Windows.Forms.Label telLabel;
        private System.Windows.Forms.Label eMailLabel;
        private System.Windows.Forms.TextBox eMailTextBox;
        private System.Windows.Forms.TextBox telTextBox;
        private System.Windows.Forms.TextBox identityNoTextBox;

        #region EventHandlers
        #region Event delegates

        /// <summary>
        /// Raised only by the IsUpdateState setter and handled by CustomerForm_UpdateStateChange.
        /// </summary>
        private event EventHandler<UpdateStateChangeEventargs> UpdateStateChange;

        #endregion Event delegates

        #region Event registrations

        /// <summary>
        /// Only the Shown handler is wired during construction. The rest wait until the form is
        /// visible, so the initial fill in Display does not mark the form as changed.
        /// </summary>
        private void AddEventHandlersLoad()
        {
            this.Shown += new EventHandler(CustomerForm_Shown);
        }

        /// <summary>
        /// Wires each editable field's TextChanged to Form_Changed, plus the keyboard, closing,
        /// radio button and toolbar handlers. It is called from CustomerForm_Shown, or directly by
        /// DisplayFromInvoice after that method unhooks Shown; running it twice would attach every
        /// handler twice. DiscountTextBox_Leave is absent here because the designer code wires it.
        /// </summary>
        private void AddEventHandlers()
        {
            this.customerNoTextBox.TextChanged += new EventHandler(Form_Changed);
            this.customerNoTextBox.KeyPress += new KeyPressEventHandler(CustomerNoTextBox_KeyPress);
            this.customerNoTextBox.Enter += new EventHandler(CustomerNoTextBox_Enter);
            this.customerNoTextBox.Leave += new EventHandler(CustomerNoTextBox_Leave);
            this.customerNameTextBox.TextChanged += new EventHandler(Form_Changed);
            this.address1TextBox.TextChanged += new EventHandler(Form_Changed);
            this.address2TextBox.TextChanged += new EventHandler(Form_Changed);
            this.address3TextBox.TextChanged += new EventHandler(Form_Changed);
            this.ourRefTextBox.TextChanged += new EventHandler(Form_Changed);
            this.yourRefTextBox.TextChanged += new EventHandler(Form_Changed);
            this.telTextBox.TextChanged += new EventHandler(Form_Changed);
            this.eMailTextBox.TextChanged += new EventHandler(Form_Changed);
            this.identityNoTextBox.TextChanged += new EventHandler(Form_Changed);
            this.termsTextBox.KeyPress += new KeyPressEventHandler(TermsTextBox_KeyPress);
            this.termsTextBox.TextChanged += new EventHandler(Form_Changed);
            discountTextBox.TextChanged += new EventHandler(Form_Changed);
            noteTextBox.TextChanged += new EventHandler(Form_Changed);
            freeTextBox.TextChanged += new EventHandler(Form_Changed);
            this.FormClosing += new FormClosingEventHandler(CustomerForm_FormClosing);
            this.KeyDown += new KeyEventHandler(CustomerForm_KeyDown);
            this.UpdateStateChange += new EventHandler<UpdateStateChangeEventargs>(CustomerForm_UpdateStateChange);
            this.freeTextRadioButton.CheckedChanged += new EventHandler(FreeTextRadioButton_CheckedChanged);
            this.noteRadioButton.CheckedChanged += new EventHandler(NoteRadioButton_CheckedChanged);
            this.saveButton.Click += new EventHandler(SaveButton_Click);
            this.deleteButton.Click += new EventHandler(DeleteButton_Click);
            this.closeButton.Click += new EventHandler(CloseButton_Click);
        }

        #endregion Event registrations

        #region Event methods

        /// <summary>
        /// Shows the free text box in the shared area. CheckedChanged also fires when the button
        /// becomes unchecked, and the Checked test ignores that case.
        /// </summary>
        void FreeTextRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radioButton = sender as RadioButton;
            if (radioButton.Checked)
            {
                this.noteTextBox.Visible = false;
                this.freeTextBox.Visible = true;
                this.freeTextLabel.Text = CustomerFormStrings.String1;
            }
        }

        /// <summary>
        /// Mirror of the free text handler: shows the note box and restores the label for notes.
        /// </summary>
        void NoteRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radioButton = sender as RadioButton;
            if (radioButton.Checked)
            {
                this.noteTextBox.Visible = true;
                this.freeTextBox.Visible = false;
                this.freeTextLabel.Text = CustomerFormStrings.String27;
            }
        }

        private void CustomerNoTextBox_Enter(object sender, EventArgs e)
        {
            General.ShowNormalTextInControl(sender as Control, this.CustomerNoDefaultText);
        }

        private void CustomerNoTextBox_Leave(object sender, EventArgs e)
        {
            General.ShowGrayedOutTextInControl(sender as Control, this.CustomerNoDefaultText);
        }

        /// <summary>
        /// Lets through only the digits 0 to 9 and backspace (character 8). Any other key press is
        /// marked handled, so it never reaches the box.
        /// </summary>
        private void CustomerNoTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != (char)8)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Attaches the remaining handlers after the first display, by which point Display has
        /// finished filling the fields.
        /// </summary>
        void CustomerForm_Shown(object sender, EventArgs e)
        {
            this.AddEventHandlers();
        }

        /// <summary>
        /// The same digit-and-backspace filter as the customer number box, applied to the payment
        /// terms.
        /// </summary>
        void TermsTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != (char)8)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Works because KeyPreview is on, so the form sees keys before the focused control does.
        /// Ctrl and Alt give the same shortcuts: S saves, T deletes and N cancels; plain Escape
        /// also cancels. These call Save, Delete and Cancel directly, so the toolbar buttons'
        /// Enabled state does not gate them.
        /// </summary>
        private void CustomerForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.S)
                {
                    this.Save();
                }
                else if (e.KeyCode == Keys.T)
                {
                    this.Delete();
                }
                else if (e.KeyCode == Keys.N)
                {
                    this.Cancel();
                }
            }
            else if (e.Alt)
            {
                if (e.KeyCode == Keys.S)
                {
                    this.Save();
                }
                else if (e.KeyCode == Keys.T)
                {
                    this.Delete();
                }
                else if (e.KeyCode == Keys.N)
                {
                    this.Cancel();
                }
            }
            else
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.Cancel();
                }
            }
        }

        /// <summary>
        /// Prompts only when there are unsaved changes and the close did not come from Cancel.
        /// Cancel keeps the form open and No closes it, discarding the edits. Yes saves, then keeps
        /// the form open if the flag is still set, which happens when Save stops at validation, the
        /// user declines a duplicate number, or the business call throws.
        /// </summary>
        private void CustomerForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this.isCancelState)
            {
                if (this.isUpdateState)
                {
                    DialogResult result = MessageBox.Show(
                        CustomerFormStrings.String28, this.messageBoxCaption,
                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (result == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                    }
                    else if (result == DialogResult.Yes)
                    {
                        this.Save();
                        e.Cancel = this.isUpdateState;
                    }
                }
            }
        }

        void SaveButton_Click(object sender, EventArgs e)
        {
            this.Save();
        }

        /// <summary>
        /// For a deleted customer, clears the unsaved-changes field first so FormClosing does not
        /// offer to save a record that no longer exists.
        /// </summary>
        private void Close(bool deleted)
        {
            if (deleted)
            {
                this.isUpdateState = false;
                this.Close();
            }
            else
            {
                this.Close();
            }
        }

        void DeleteButton_Click(object sender, EventArgs e)
        {
            this.Delete();
        }

        void CloseButton_Click(object sender, EventArgs e)
        {
            this.Cancel();
        }

        /// <summary>
        /// A true state appends "*" to the title and relabels the close button. A false state
        /// removes the title's last character if the title contains "*". Save is enabled only while
        /// there are changes, and Delete only while there are none.
        /// </summary>
        private void CustomerForm_UpdateStateChange(object sender, UpdateStateChangeEventargs e)
        {
            if (e.UpdateState)
            {
                this.Text += "*";
                this.closeButton.Text = CustomerFormStrings.String6;
            }
            else
            {
                if (this.Text.Contains("*"))
                {
                    this.Text = this.Text.Remove(this.Text.Length - 1);
                }

                this.closeButton.Text = CustomerFormStrings.String2;
            }

            this.saveButton.Enabled = e.UpdateState;
            this.deleteButton.Enabled = !e.UpdateState;
        }

        /// <summary>
        /// Raises the state change only on the first edit after a clean state, so later keystrokes
        /// do not append another "*".
        /// </summary>
        void Form_Changed(object sender, EventArgs e)
        {
            if (!this.isLoadState)
            {
                if (!this.isUpdateState)
                {
                    this.IsUpdateState = true;
                }
            }
        }

        #endregion Event methods

        #endregion;
        #region Constructors
        /// <summary>
        /// isLoadState brackets the whole setup so the defaults written by InitForm do not count as
        /// edits.
        /// </summary>
        public CustomerForm()
        {
            this.isLoadState = true;
            this.InitializeComponent();
            this.SetResources();
            this.InitForm();
            this.isLoadState = false;
        }
        #endregion;
        #region Methods
        #region Public

        /// <summary>
        /// If another open customer window already holds this customer id, that window is brought
        /// forward and restored, and this instance is never shown. Otherwise, an owner of type
        /// InvoiceForm places the new window 30 pixels right and down from the owner's corner; for
        /// example, an owner at (100, 50) gives (130, 80).
        /// </summary>
        public void Display(int customerId, Form ownerForm)
        {
            foreach (Form existingForm in Application.OpenForms)
            {
                if (existingForm is CustomerForm)
                {
                    if (((CustomerForm)existingForm).customerDto.CustomerId == customerId)
                    {
                        existingForm.Focus();
                        existingForm.WindowState = FormWindowState.Normal;

                        return;
                    }
                }
            }

            if (ownerForm is InvoiceForm)
            {
                this.StartPosition = FormStartPosition.Manual;
                this.Location = new Point(ownerForm.Location.X + 30, ownerForm.Location.Y + 30);
            }

            this.isLoadState = true;
            // The number here is real rather than the grey placeholder, so it is drawn in the
            // normal text colour.
            this.customerNoTextBox.ForeColor = SystemColors.WindowText;
            this.Fill(customerId);
            this.SetTitle();
            this.ownerForm = ownerForm;
            this.Show();
            this.isLoadState = false;
        }

        /// <summary>
        /// Opens a blank customer with a fresh DTO, whose CustomerId makes Save insert. The
        /// checkbox for keeping the form open for another new customer is shown only in this mode.
        /// </summary>
        public void Display()
        {
            this.Text = CustomerFormStrings.String3 + " - " + PublicGeneral.ApplicationName;
            this.deleteButton.Enabled = false;
            customerDto = new CustomerDto();
            this.regCheckBox.Visible = true;
            this.isLoadState = true;
            this.Show();
            this.isLoadState = false;
        }

        /// <summary>
        /// Shows the form modally, prefilled from an invoice, and returns the DTO's CustomerId once
        /// the dialog closes. Insert stores a new id there; closing without saving returns whatever
        /// id the passed DTO already had. The handlers are attached before FillFormFromInvoice
        /// while isLoadState is false, so each field whose text changes marks the form as changed,
        /// which enables Save.
        /// </summary>
        public int DisplayFromInvoice(CustomerDto dto)
        {
            this.Text = CustomerFormStrings.String3 + " - " + PublicGeneral.ApplicationName;
            this.deleteButton.Enabled = false;
            customerDto = dto;

            // Ignore waiting form event, display as modal dialog
            this.Shown -= new EventHandler(CustomerForm_Shown);
            this.AddEventHandlers();
            this.FillFormFromInvoice();
            // A form that is an MDI child cannot be shown with ShowDialog, so the parent set by
            // InitForm is removed first.
            this.MdiParent = null;
            this.ShowDialog();

            return this.customerDto.CustomerId;
        }

        /// <summary>
        /// Sets the cancel flag before closing, so FormClosing skips the save prompt and any edits
        /// are dropped.
        /// </summary>
        public void Cancel()
        {
            this.isCancelState = true;
            this.Close();
        }

        #endregion Public
        #region Private

        private void Fill(int customerId)
        {
            this.GetDto(customerId);
            this.FillForm();
        }

        /// <summary>
        /// Writes new-customer defaults before any DTO is loaded: terms from the company settings,
        /// our reference, and a zero discount. Display overwrites them with the stored values for
        /// an existing customer.
        /// </summary>
        private void InitForm()
        {
            this.messageBoxCaption = PublicGeneral.ApplicationName;
            this.termsTextBox.Text = CompanySetting.DefaultTerms.ToString();
            this.ourRefTextBox.Text = CompanySetting.DefaultOurRef;
            this.discountTextBox.Text = "0";
            this.AddEventHandlersLoad();
            this.CreateFreeTextBox();
            this.MdiParent = PublicGeneral.MdiParent;

            this.topMenuToolStrip.Renderer = new CustomControls.ButtonRenderer();
        }

        private void FillForm()
        {
            this.customerNoTextBox.Text = customerDto.CustomerNo.ToString();
            this.customerNameTextBox.Text = customerDto.CustomerName;
            this.address1TextBox.Text = customerDto.Address1;
            this.address2TextBox.Text = customerDto.Address2;
            this.address3TextBox.Text = customerDto.Address3;
            this.ourRefTextBox.Text = customerDto.OurRef;
            this.yourRefTextBox.Text = customerDto.YourRef;
            this.telTextBox.Text = customerDto.Tel;
            this.eMailTextBox.Text = customerDto.Email;
            this.termsTextBox.Text = customerDto.Terms.ToString();
            this.discountTextBox.Text = customerDto.Discount.ToString();
            this.noteTextBox.Text = customerDto.Note;
            this.freeTextBox.Text = customerDto.FreeText;
            this.identityNoTextBox.Text = customerDto.IdentityNo;
        }

        /// <summary>
        /// Copies only the name, address lines, references and discount; the other fields keep the
        /// defaults from InitForm. An empty our-reference from the invoice falls back to the
        /// company default.
        /// </summary>
        private void FillFormFromInvoice()
        {
            this.customerNameTextBox.Text = customerDto.CustomerName;
            this.address1TextBox.Text = customerDto.Address1;
            this.address2TextBox.Text = customerDto.Address2;
            this.address3TextBox.Text = customerDto.Address3;

            if (string.IsNullOrEmpty(customerDto.OurRef))
            {
                this.ourRefTextBox.Text = CompanySetting.DefaultOurRef;
            }
            else
            {
                this.ourRefTextBox.Text = customerDto.OurRef;
            }

            this.discountTextBox.Text = PublicGeneral.ToCurrencyNumberString(customerDto.Discount);
            this.yourRefTextBox.Text = customerDto.YourRef;
        }

        /// <summary>
        /// Names longer than 30 characters are cut to 30 and given "...". For example, a
        /// 35-character name shows as its first 30 characters plus "...", 33 in all.
        /// </summary>
        private void SetTitle()
        {
            int totalScreenWidth = 30;                  // Total screen width in number of chars
            string customerName = this.customerDto.CustomerName;

            if (customerName.Length > totalScreenWidth)
            {
                customerName = customerName.Substring(0, totalScreenWidth) + "...";
            }

            this.Text = CustomerFormStrings.String4 + " " + customerName + " - " + PublicGeneral.ApplicationName;
        }

        private void RefreshUI()
        {
            this.SetTitle();
        }

        private void GetDto(int id)
        {
            this.customerDto = Customer.Get(id);
        }

        /// <summary>
        /// Terms and customer number are copied only when they parse as integers, so blank or
        /// placeholder text leaves the DTO's previous value in place. Free text made only of
        /// whitespace is stored as empty, so "   " becomes "". The discount is forced non-negative
        /// and written back to the box: "-5" is stored as 5 and shown as "5", while unparseable
        /// text is stored as 0 and shown as "0".
        /// </summary>
        private void FillDto()
        {
            int terms;
            if (int.TryParse(this.termsTextBox.Text, out terms))
            {
                this.customerDto.Terms = terms;
            }
            int tempNumber;
            if (int.TryParse(this.customerNoTextBox.Text, out tempNumber))
            {
                this.customerDto.CustomerNo = tempNumber;
            }

            this.customerDto.CustomerName = this.customerNameTextBox.Text;
            this.customerDto.Address1 = this.address1TextBox.Text;
            this.customerDto.Address2 = this.address2TextBox.Text;
            this.customerDto.Address3 = this.address3TextBox.Text;
            this.customerDto.OurRef = this.ourRefTextBox.Text;
            this.customerDto.YourRef = this.yourRefTextBox.Text;
            this.customerDto.Tel = this.telTextBox.Text;
            this.customerDto.Email = this.eMailTextBox.Text;
            this.customerDto.Note = this.noteTextBox.Text;
            this.customerDto.IdentityNo = this.identityNoTextBox.Text;

            string tempFreeText = freeTextBox.Text;
            if (tempFreeText.Length > 0 && tempFreeText.Trim().Length == 0)
            {
                this.customerDto.FreeText = string.Empty;
            }
            else
            {
                this.customerDto.FreeText = tempFreeText;
            }

            decimal discount = 0;
            if (decimal.TryParse(this.discountTextBox.Text, out discount))
            {
                if (discount < 0)
                {
                    discount *= -1;
                    this.discountTextBox.Text = discount.ToString();
                }

                this.customerDto.Discount = discount;
            }
            else
            {
                this.customerDto.Discount = discount;
                this.discountTextBox.Text = discount.ToString();
            }
        }

        /// <summary>
        /// Resets the fields to the same defaults InitForm uses for a new customer. The customer
        /// number box gets its placeholder back only if it is not already showing it.
        /// </summary>
        private void Clear()
        {
            this.customerNameTextBox.Clear();
            this.address1TextBox.Clear();
            this.address2TextBox.Clear();
            this.address3TextBox.Clear();
            this.telTextBox.Clear();
            this.eMailTextBox.Clear();
            this.ourRefTextBox.Clear();
            this.yourRefTextBox.Clear();
            this.termsTextBox.Text = CompanySetting.DefaultTerms.ToString();
            this.noteTextBox.Clear();
            this.freeTextBox.Clear();
            this.discountTextBox.Text = "0";

            if (this.customerNoTextBox.Text != this.CustomerNoDefaultText)
            {
                this.customerNoTextBox.Clear();
                General.ShowGrayedOutTextInControl(this.customerNoTextBox, this.CustomerNoDefaultText);
            }
        }

        /// <summary>
        /// Requires a name that is not blank after trimming. A typed customer number that differs
        /// from the DTO's current number and already exists must be confirmed; declining returns
        /// focus to the number box. The id is captured before FillDto, so zero selects insert and
        /// anything else selects update. Any exception from the business layer is shown in a
        /// message box and leaves the form marked as changed.
        /// </summary>
        private void Save()
        {
            if (this.customerNameTextBox.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, CustomerFormStrings.String32, this.messageBoxCaption,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.customerNameTextBox.Focus();
                return;
            }

            if (!string.IsNullOrEmpty(this.customerNoTextBox.Text)
                && this.customerNoTextBox.Text != this.CustomerNoDefaultText)
            {
                if (this.customerNoTextBox.Text != this.customerDto.CustomerNo.ToString())
                {
                    int customerNo;
                    if (int.TryParse(this.customerNoTextBox.Text, out customerNo) && Customer.CheckCustomerNoExists(customerNo))
                    {
                        DialogResult result = MessageBox.Show(this,
                            CustomerFormStrings.String29, this.messageBoxCaption,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                        if (result == DialogResult.No)
                        {
                            this.customerNoTextBox.Focus();
                            return;
                        }
                    }
                }
            }

            int oldCustomerId = this.customerDto.CustomerId;

            this.FillDto();
            Customer customer = new Customer(this.customerDto);

            try
            {
                if (oldCustomerId == 0)
                {
                    this.Insert(customer);
                }
                else
                {
                    customer.Update();
                    // Passes the id held before the save, so the search windows can find the row
                    // they show.
                    RefreshForms.UpdateCustomerSearch(oldCustomerId);
                    this.RefreshUI();
                }

                RefreshForms.RefreshCustomers();
                // Reached only when the insert or update did not throw; this is what lets
                // FormClosing close after a Yes answer.
                this.IsUpdateState = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, this.messageBoxCaption);
            }
        }

        /// <summary>
        /// A modal form, opened by DisplayFromInvoice, hands the new id back through the DTO and
        /// closes. It clears the field directly so FormClosing does not prompt. Otherwise the form
        /// clears for another new customer when the checkbox is ticked, or else switches to editing
        /// the customer just inserted.
        /// </summary>
        private void Insert(Customer customer)
        {
            IdNoDto idNoDto = customer.Insert();

            if (this.Modal) // From InvoiceForm
            {
                this.customerDto.CustomerId = idNoDto.Id;
                this.isUpdateState = false;
                this.Close();
            }
            else
            {
                if (this.regCheckBox.Checked)
                {
                    this.SetUINew();
                }
                else
                {
                    this.SetUIEdit(idNoDto);
                }
            }
        }

        /// <summary>
        /// Takes the id and number assigned by the insert, so a later Save updates this customer
        /// instead of inserting another. The checkbox is hidden because the form now edits an
        /// existing record.
        /// </summary>
        private void SetUIEdit(IdNoDto idNoDto)
        {
            this.customerDto.CustomerId = idNoDto.Id;
            this.customerDto.CustomerNo = idNoDto.No;
            this.customerNoTextBox.Text = idNoDto.No.ToString();
            this.SetTitle();
            this.regCheckBox.Visible = false;
        }

        /// <summary>
        /// Clear fires TextChanged and marks the form changed, so the flag is reset after it. The
        /// DTO is replaced first with an empty one whose id leads the next Save to insert.
        /// </summary>
        private void SetUINew()
        {
            this.Clear();
            this.customerDto = new CustomerDto();
            this.IsUpdateState = false;
            this.customerNameTextBox.Focus();
        }

        /// <summary>
        /// Asks for confirmation, then calls Customer.Delete. If that returns false, a message is
        /// shown and the form stays open. On success, the customer lists and search windows are
        /// refreshed and the form closes through Close(true).
        /// </summary>
        private void Delete()
        {
            DialogResult result = MessageBox.Show(this,
                CustomerFormStrings.String30, this.messageBoxCaption,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                try
                {
                    int customerId = this.customerDto.CustomerId;
                    bool notUsed = Customer.Delete(customerId);

                    if (notUsed)
                    {
                        RefreshForms.RefreshCustomers();
                        RefreshForms.DeleteCustomerSearch(customerId);
                        this.Close(true);
                    }
                    else
                    {
                        MessageBox.Show(
                            CustomerFormStrings.String31, this.messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                catch (SqlCeException ex)
                {
                    MessageBox.Show(this, ex.Message, this.messageBoxCaption);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, this.messageBoxCaption);
                }
            }
        }

        /// <summary>
        /// Wired in the designer code, so unlike the other handlers it is active from construction.
        /// A valid number is reformatted with PublicGeneral.ToCurrencyNumberString. Anything else
        /// brings up a message, resets the text to "0.00" and keeps focus in the box.
        /// </summary>
        private void DiscountTextBox_Leave(object sender, System.EventArgs e)
        {
            decimal discount = 0;
            bool isNumber = decimal.TryParse(this.discountTextBox.Text, out discount);

            if (isNumber)
            {
                this.discountTextBox.Text = PublicGeneral.ToCurrencyNumberString(discount);
            }
            else
            {
                MessageBox.Show(CustomerFormStrings.String5, this.messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.discountTextBox.Text = 0.ToString("0.00");
                this.discountTextBox.Focus();
            }
        }

        /// <summary>
        /// Copies the note box's position and size, so the note box must already be laid out by
        /// InitializeComponent. The font matches the note box's pixel font size.
        /// </summary>
        private void CreateFreeTextBox()
        {
            this.freeTextBox = new TextBox();
            this.freeTextBox.Font = new Font("Arial", 14.6F, System.Drawing.GraphicsUnit.Pixel);
            this.freeTextBox.Visible = false;
            this.freeTextBox.Multiline = true;
            this.freeTextBox.Height = this.noteTextBox.Height;
            this.freeTextBox.Width = this.noteTextBox.Width;
            this.freeTextBox.Left = this.noteTextBox.Left;
            this.freeTextBox.Top = this.noteTextBox.Top;
            this.Controls.Add(this.freeTextBox);
        }

        /// <summary>
        /// Replaces the designer texts with resource strings. detailsGroupBox is assigned twice,
        /// and the later value, String34, is the one that stays.
        /// </summary>
        private void SetResources()
        {
            this.discountLabel.Text = CustomerFormStrings.String7;
            this.saveButton.Text = CustomerFormStrings.String8;
            this.deleteButton.Text = CustomerFormStrings.String9;
            this.closeButton.Text = CustomerFormStrings.String10;
            this.addressGroupBox.Text = CustomerFormStrings.String11;
            this.nameLabel.Text = CustomerFormStrings.String12;
            this.address1Label.Text = CustomerFormStrings.String13;
            this.address2Label.Text = CustomerFormStrings.String14;
            this.address3Label.Text = CustomerFormStrings.String15;
            this.telLabel.Text = CustomerFormStrings.String17;
            this.eMailLabel.Text = CustomerFormStrings.String18;
            this.regCheckBox.Text = CustomerFormStrings.String19;
            this.noLabel.Text = CustomerFormStrings.String20;
            this.customerNoTextBox.Text = CustomerFormStrings.String21;
            this.detailsGroupBox.Text = CustomerFormStrings.String22;
            this.ourRefLabel.Text = CustomerFormStrings.String23;
            this.yourRefLabel.Text = CustomerFormStrings.String24;
            this.termsLabel.Text = CustomerFormStrings.String25;
            this.daysNetTextLabel.Text = CustomerFormStrings.String26;
            this.freeTextLabel.Text = CustomerFormStrings.String27;
            this.noteRadioButton.Text = CustomerFormStrings.String35;
            this.freeTextRadioButton.Text = CustomerFormStrings.String33;
            this.paymentGroupBox.Text = CustomerFormStrings.String36;
            this.detailsGroupBox.Text = CustomerFormStrings.String34;
            this.identityNoLabel.Text = CustomerFormStrings.String37;
        }

        #endregion Private

        #endregion Methods

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the component container only on explicit disposal, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Customer number MaxLength 9 keeps any digit-only entry within int
        /// range, so int.TryParse accepts it: the largest, 999999999, is below 2147483647. Terms
        /// MaxLength 3 caps terms at 999. Save starts disabled, noteRadioButton starts checked, and
        /// KeyPreview is set for CustomerForm_KeyDown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerForm));
            this.detailsGroupBox = new System.Windows.Forms.GroupBox();
            this.identityNoTextBox = new System.Windows.Forms.TextBox();
            this.identityNoLabel = new System.Windows.Forms.Label();
            this.telLabel = new System.Windows.Forms.Label();
            this.eMailLabel = new System.Windows.Forms.Label();
            this.eMailTextBox = new System.Windows.Forms.TextBox();
            this.telTextBox = new System.Windows.Forms.TextBox();
            this.ourRefLabel = new System.Windows.Forms.Label();
            this.yourRefTextBox = new System.Windows.Forms.TextBox();
            this.yourRefLabel = new System.Windows.Forms.Label();
            this.ourRefTextBox = new System.Windows.Forms.TextBox();
            this.discountPercentLabel = new System.Windows.Forms.Label();
            this.discountLabel = new System.Windows.Forms.Label();
            this.discountTextBox = new System.Windows.Forms.TextBox();
            this.termsTextBox = new System.Windows.Forms.TextBox();
            this.termsLabel = new System.Windows.Forms.Label();
            this.daysNetTextLabel = new System.Windows.Forms.Label();
            this.addressGroupBox = new System.Windows.Forms.GroupBox();
            this.nameLabel = new System.Windows.Forms.Label();
            this.customerNameTextBox = new System.Windows.Forms.TextBox();
            this.address1TextBox = new System.Windows.Forms.TextBox();
            this.address2TextBox = new System.Windows.Forms.TextBox();
            this.address3TextBox = new System.Windows.Forms.TextBox();
            this.address2Label = new System.Windows.Forms.Label();
            this.address1Label = new System.Windows.Forms.Label();
            this.address3Label = new System.Windows.Forms.Label();
            this.formImagePictureBox = new System.Windows.Forms.PictureBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.customerNoTextBox = new System.Windows.Forms.TextBox();
            this.noLabel = new System.Windows.Forms.Label();
            this.regCheckBox = new System.Windows.Forms.CheckBox();
            this.freeTextLabel = new System.Windows.Forms.Label();
            this.noteTextBox = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.freeTextRadioButton = new System.Windows.Forms.RadioButton();
            this.noteRadioButton = new System.Windows.Forms.RadioButton();
            this.paymentGroupBox = new System.Windows.Forms.GroupBox();
            this.deleteButton = new System.Windows.Forms.ToolStripButton();
            this.topMenuToolStrip = new System.Windows.Forms.ToolStrip();
            this.saveButton = new System.Windows.Forms.ToolStripButton();
            this.closeButton = new System.Windows.Forms.ToolStripButton();
            this.bottomPanel = new BottomPanel(this.components);
            this.detailsGroupBox.SuspendLayout();
            this.addressGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.formImagePictureBox)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.paymentGroupBox.SuspendLayout();
            this.topMenuToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // detailsGroupBox
            // 
            this.detailsGroupBox.Controls.Add(this.identityNoTextBox);
            this.detailsGroupBox.Controls.Add(this.identityNoLabel);
            this.detailsGroupBox.Controls.Add(this.telLabel);
            this.detailsGroupBox.Controls.Add(this.eMailLabel);
            this.detailsGroupBox.Controls.Add(this.eMailTextBox);
            this.detailsGroupBox.Controls.Add(this.telTextBox);
            this.detailsGroupBox.Controls.Add(this.ourRefLabel);
            this.detailsGroupBox.Controls.Add(this.yourRefTextBox);
            this.detailsGroupBox.Controls.Add(this.yourRefLabel);
            this.detailsGroupBox.Controls.Add(this.ourRefTextBox);
            this.detailsGroupBox.Location = new System.Drawing.Point(509, 120);
            this.detailsGroupBox.Name = "detailsGroupBox";
            this.detailsGroupBox.Size = new System.Drawing.Size(303, 280);
            this.detailsGroupBox.TabIndex = 3;
            this.detailsGroupBox.TabStop = false;
            this.detailsGroupBox.Text = "Customer details";
            // 
            // identityNoTextBox
            // 
            this.identityNoTextBox.Location = new System.Drawing.Point(19, 244);
            this.identityNoTextBox.MaxLength = 70;
            this.identityNoTextBox.Name = "identityNoTextBox";
            this.identityNoTextBox.Size = new System.Drawing.Size(255, 20);
            this.identityNoTextBox.TabIndex = 257;
            // 
            // identityNoLabel
            // 
            this.identityNoLabel.AutoSize = true;
            this.identityNoLabel.Location = new System.Drawing.Point(19, 227);
            this.identityNoLabel.Name = "identityNoLabel";
            this.identityNoLabel.Size = new System.Drawing.Size(130, 13);
            this.identityNoLabel.TabIndex = 25;
            this.identityNoLabel.Text = "Corporate identity number:";
            // 
            // telLabel
            // 
            this.telLabel.AutoSize = true;
            this.telLabel.Location = new System.Drawing.Point(19, 126);
            this.telLabel.Name = "telLabel";
            this.telLabel.Size = new System.Drawing.Size(41, 13);
            this.telLabel.TabIndex = 23;
            this.telLabel.Text = "Phone:";
            // 
            // eMailLabel
            // 
            this.eMailLabel.AutoSize = true;
            this.eMailLabel.Location = new System.Drawing.Point(19, 176);
            this.eMailLabel.Name = "eMailLabel";
            this.eMailLabel.Size = new System.Drawing.Size(38, 13);
            this.eMailLabel.TabIndex = 22;
            this.eMailLabel.Text = "E-mail:";
            // 
            // eMailTextBox
            // 
            this.eMailTextBox.Location = new System.Drawing.Point(19, 194);
            this.eMailTextBox.MaxLength = 150;
            this.eMailTextBox.Name = "eMailTextBox";
            this.eMailTextBox.Size = new System.Drawing.Size(256, 20);
            this.eMailTextBox.TabIndex = 21;
            // 
            // telTextBox
            // 
            this.telTextBox.Location = new System.Drawing.Point(19, 144);
            this.telTextBox.MaxLength = 30;
            this.telTextBox.Name = "telTextBox";
            this.telTextBox.Size = new System.Drawing.Size(256, 20);
            this.telTextBox.TabIndex = 20;
            // 
            // ourRefLabel
            // 
            this.ourRefLabel.AutoSize = true;
            this.ourRefLabel.Location = new System.Drawing.Point(17, 29);
            this.ourRefLabel.Name = "ourRefLabel";
            this.ourRefLabel.Size = new System.Drawing.Size(75, 13);
            this.ourRefLabel.TabIndex = 8;
            this.ourRefLabel.Text = "Our reference:";
            // 
            // yourRefTextBox
            // 
            this.yourRefTextBox.Location = new System.Drawing.Point(17, 95);
            this.yourRefTextBox.MaxLength = 40;
            this.yourRefTextBox.Name = "yourRefTextBox";
            this.yourRefTextBox.Size = new System.Drawing.Size(255, 20);
            this.yourRefTextBox.TabIndex = 7;
            // 
            // yourRefLabel
            // 
            this.yourRefLabel.AutoSize = true;
            this.yourRefLabel.Location = new System.Drawing.Point(17, 77);
            this.yourRefLabel.Name = "yourRefLabel";
            this.yourRefLabel.Size = new System.Drawing.Size(80, 13);
            this.yourRefLabel.TabIndex = 16;
            this.yourRefLabel.Text = "Your reference:";
            // 
            // ourRefTextBox
            // 
            this.ourRefTextBox.Location = new System.Drawing.Point(17, 45);
            this.ourRefTextBox.MaxLength = 40;
            this.ourRefTextBox.Name = "ourRefTextBox";
            this.ourRefTextBox.Size = new System.Drawing.Size(255, 20);
            this.ourRefTextBox.TabIndex = 6;
            // 
            // discountPercentLabel
            // 
            this.discountPercentLabel.Location = new System.Drawing.Point(157, 58);
            this.discountPercentLabel.Name = "discountPercentLabel";
            this.discountPercentLabel.Size = new System.Drawing.Size(18, 20);
            this.discountPercentLabel.TabIndex = 240;
            this.discountPercentLabel.Text = "%";
            // 
            // discountLabel
            // 
            this.discountLabel.Location = new System.Drawing.Point(15, 58);
            this.discountLabel.Name = "discountLabel";
            this.discountLabel.Size = new System.Drawing.Size(74, 20);
            this.discountLabel.TabIndex = 239;
            this.discountLabel.Text = "Discount:";
            // 
            // discountTextBox
            // 
            this.discountTextBox.Location = new System.Drawing.Point(108, 55);
            this.discountTextBox.Name = "discountTextBox";
            this.discountTextBox.Size = new System.Drawing.Size(48, 20);
            this.discountTextBox.TabIndex = 5;
            this.discountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.discountTextBox.Leave += new System.EventHandler(this.DiscountTextBox_Leave);
            // 
            // termsTextBox
            // 
            this.termsTextBox.Location = new System.Drawing.Point(108, 25);
            this.termsTextBox.MaxLength = 3;
            this.termsTextBox.Name = "termsTextBox";
            this.termsTextBox.Size = new System.Drawing.Size(48, 20);
            this.termsTextBox.TabIndex = 4;
            this.termsTextBox.Text = "30";
            this.termsTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // termsLabel
            // 
            this.termsLabel.Location = new System.Drawing.Point(15, 28);
            this.termsLabel.Name = "termsLabel";
            this.termsLabel.Size = new System.Drawing.Size(86, 20);
            this.termsLabel.TabIndex = 13;
            this.termsLabel.Text = "Terms:";
            // 
            // daysNetTextLabel
            // 
            this.daysNetTextLabel.Location = new System.Drawing.Point(159, 28);
            this.daysNetTextLabel.Name = "daysNetTextLabel";
            this.daysNetTextLabel.Size = new System.Drawing.Size(70, 20);
            this.daysNetTextLabel.TabIndex = 147;
            this.daysNetTextLabel.Text = "days net";
            // 
            // addressGroupBox
            // 
            this.addressGroupBox.Controls.Add(this.nameLabel);
            this.addressGroupBox.Controls.Add(this.customerNameTextBox);
            this.addressGroupBox.Controls.Add(this.address1TextBox);
            this.addressGroupBox.Controls.Add(this.address2TextBox);
            this.addressGroupBox.Controls.Add(this.address3TextBox);
            this.addressGroupBox.Controls.Add(this.address2Label);
            this.addressGroupBox.Controls.Add(this.address1Label);
            this.addressGroupBox.Controls.Add(this.address3Label);
            this.addressGroupBox.Location = new System.Drawing.Point(120, 58);
            this.addressGroupBox.Name = "addressGroupBox";
            this.addressGroupBox.Size = new System.Drawing.Size(342, 245);
            this.addressGroupBox.TabIndex = 0;
            this.addressGroupBox.TabStop = false;
            this.addressGroupBox.Text = "Billing address";
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new System.Drawing.Point(17, 31);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(38, 13);
            this.nameLabel.TabIndex = 10;
            this.nameLabel.Text = "Name:";
            // 
            // customerNameTextBox
            // 
            this.customerNameTextBox.Location = new System.Drawing.Point(17, 47);
            this.customerNameTextBox.MaxLength = 100;
            this.customerNameTextBox.Name = "customerNameTextBox";
            this.customerNameTextBox.Size = new System.Drawing.Size(277, 20);
            this.customerNameTextBox.TabIndex = 0;
            // 
            // address1TextBox
            // 
            this.address1TextBox.Location = new System.Drawing.Point(17, 98);
            this.address1TextBox.MaxLength = 50;
            this.address1TextBox.Name = "address1TextBox";
            this.address1TextBox.Size = new System.Drawing.Size(277, 20);
            this.address1TextBox.TabIndex = 1;
            // 
            // address2TextBox
            // 
            this.address2TextBox.Location = new System.Drawing.Point(17, 149);
            this.address2TextBox.MaxLength = 50;
            this.address2TextBox.Name = "address2TextBox";
            this.address2TextBox.Size = new System.Drawing.Size(277, 20);
            this.address2TextBox.TabIndex = 2;
            // 
            // address3TextBox
            // 
            this.address3TextBox.Location = new System.Drawing.Point(17, 205);
            this.address3TextBox.MaxLength = 50;
            this.address3TextBox.Name = "address3TextBox";
            this.address3TextBox.Size = new System.Drawing.Size(277, 20);
            this.address3TextBox.TabIndex = 3;
            // 
            // address2Label
            // 
            this.address2Label.AutoSize = true;
            this.address2Label.Location = new System.Drawing.Point(17, 131);
            this.address2Label.Name = "address2Label";
            this.address2Label.Size = new System.Drawing.Size(76, 13);
            this.address2Label.TabIndex = 11;
            this.address2Label.Text = "Address line 2:";
            // 
            // address1Label
            // 
            this.address1Label.AutoSize = true;
            this.address1Label.Location = new System.Drawing.Point(17, 80);
            this.address1Label.Name = "address1Label";
            this.address1Label.Size = new System.Drawing.Size(76, 13);
            this.address1Label.TabIndex = 12;
            this.address1Label.Text = "Address line 1:";
            // 
            // address3Label
            // 
            this.address3Label.AutoSize = true;
            this.address3Label.Location = new System.Drawing.Point(17, 187);
            this.address3Label.Name = "address3Label";
            this.address3Label.Size = new System.Drawing.Size(76, 13);
            this.address3Label.TabIndex = 17;
            this.address3Label.Text = "Address line 3:";
            // 
            // formImagePictureBox
            // 
            this.formImagePictureBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("formImagePictureBox.BackgroundImage")));
            this.formImagePictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.formImagePictureBox.Location = new System.Drawing.Point(17, 58);
            this.formImagePictureBox.Name = "formImagePictureBox";
            this.formImagePictureBox.Size = new System.Drawing.Size(78, 78);
            this.formImagePictureBox.TabIndex = 154;
            this.formImagePictureBox.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.customerNoTextBox);
            this.groupBox3.Controls.Add(this.noLabel);
            this.groupBox3.Location = new System.Drawing.Point(509, 58);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(303, 52);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            // 
            // customerNoTextBox
            // 
            this.customerNoTextBox.ForeColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.customerNoTextBox.Location = new System.Drawing.Point(116, 19);
            this.customerNoTextBox.MaxLength = 9;
            this.customerNoTextBox.Name = "customerNoTextBox";
            this.customerNoTextBox.Size = new System.Drawing.Size(159, 20);
            this.customerNoTextBox.TabIndex = 208;
            this.customerNoTextBox.TabStop = false;
            this.customerNoTextBox.Text = "Automatically";
            this.customerNoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // noLabel
            // 
            this.noLabel.AutoSize = true;
            this.noLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.noLabel.Location = new System.Drawing.Point(19, 20);
            this.noLabel.Name = "noLabel";
            this.noLabel.Size = new System.Drawing.Size(86, 16);
            this.noLabel.TabIndex = 207;
            this.noLabel.Text = "Customer no:";
            // 
            // regCheckBox
            // 
            this.regCheckBox.AutoSize = true;
            this.regCheckBox.Location = new System.Drawing.Point(694, 519);
            this.regCheckBox.Name = "regCheckBox";
            this.regCheckBox.Size = new System.Drawing.Size(118, 17);
            this.regCheckBox.TabIndex = 209;
            this.regCheckBox.Text = CustomerFormStrings.String19;
            this.regCheckBox.UseVisualStyleBackColor = true;
            this.regCheckBox.Visible = false;
            // 
            // freeTextLabel
            // 
            this.freeTextLabel.AutoSize = true;
            this.freeTextLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.freeTextLabel.Location = new System.Drawing.Point(119, 418);
            this.freeTextLabel.Name = "freeTextLabel";
            this.freeTextLabel.Size = new System.Drawing.Size(170, 13);
            this.freeTextLabel.TabIndex = 254;
            this.freeTextLabel.Text = "&Invoice FreeText for this customer:";
            // 
            // noteTextBox
            // 
            this.noteTextBox.AcceptsReturn = true;
            this.noteTextBox.AcceptsTab = true;
            this.noteTextBox.Font = new System.Drawing.Font("Arial", 14.6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.noteTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.noteTextBox.Location = new System.Drawing.Point(118, 434);
            this.noteTextBox.MaxLength = 3000;
            this.noteTextBox.Multiline = true;
            this.noteTextBox.Name = "noteTextBox";
            this.noteTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.noteTextBox.Size = new System.Drawing.Size(694, 72);
            this.noteTextBox.TabIndex = 10;
            this.noteTextBox.WordWrap = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.freeTextRadioButton);
            this.groupBox1.Controls.Add(this.noteRadioButton);
            this.groupBox1.Location = new System.Drawing.Point(118, 508);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(238, 30);
            this.groupBox1.TabIndex = 255;
            this.groupBox1.TabStop = false;
            // 
            // freeTextRadioButton
            // 
            this.freeTextRadioButton.AutoSize = true;
            this.freeTextRadioButton.Location = new System.Drawing.Point(116, 9);
            this.freeTextRadioButton.Name = "freeTextRadioButton";
            this.freeTextRadioButton.Size = new System.Drawing.Size(105, 17);
            this.freeTextRadioButton.TabIndex = 1;
            this.freeTextRadioButton.Text = "Invoice FreeText";
            this.freeTextRadioButton.UseVisualStyleBackColor = true;
            // 
            // noteRadioButton
            // 
            this.noteRadioButton.AutoSize = true;
            this.noteRadioButton.Checked = true;
            this.noteRadioButton.Location = new System.Drawing.Point(23, 9);
            this.noteRadioButton.Name = "noteRadioButton";
            this.noteRadioButton.Size = new System.Drawing.Size(53, 17);
            this.noteRadioButton.TabIndex = 0;
            this.noteRadioButton.TabStop = true;
            this.noteRadioButton.Text = "Notes";
            this.noteRadioButton.UseVisualStyleBackColor = true;
            // 
            // paymentGroupBox
            // 
            this.paymentGroupBox.Controls.Add(this.termsLabel);
            this.paymentGroupBox.Controls.Add(this.daysNetTextLabel);
            this.paymentGroupBox.Controls.Add(this.termsTextBox);
            this.paymentGroupBox.Controls.Add(this.discountTextBox);
            this.paymentGroupBox.Controls.Add(this.discountLabel);
            this.paymentGroupBox.Controls.Add(this.discountPercentLabel);
            this.paymentGroupBox.Location = new System.Drawing.Point(118, 312);
            this.paymentGroupBox.Name = "paymentGroupBox";
            this.paymentGroupBox.Size = new System.Drawing.Size(343, 88);
            this.paymentGroupBox.TabIndex = 1;
            this.paymentGroupBox.TabStop = false;
            this.paymentGroupBox.Text = "Payment";
            // 
            // deleteButton
            // 
            this.deleteButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.deleteButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.deleteButton.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.deleteButton.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.deleteButton.Size = new System.Drawing.Size(64, 27);
            this.deleteButton.Text = "Delete";
            // 
            // topMenuToolStrip
            // 
            this.topMenuToolStrip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.topMenuToolStrip.GripMargin = new System.Windows.Forms.Padding(0);
            this.topMenuToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.topMenuToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveButton,
            this.deleteButton,
            this.closeButton});
            this.topMenuToolStrip.Location = new System.Drawing.Point(0, 0);
            this.topMenuToolStrip.MaximumSize = new System.Drawing.Size(0, 35);
            this.topMenuToolStrip.MinimumSize = new System.Drawing.Size(0, 35);
            this.topMenuToolStrip.Name = "topMenuToolStrip";
            this.topMenuToolStrip.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.topMenuToolStrip.Size = new System.Drawing.Size(855, 35);
            this.topMenuToolStrip.TabIndex = 257;
            // 
            // saveButton
            // 
            this.saveButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.saveButton.Enabled = false;
            this.saveButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.saveButton.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.saveButton.Name = "saveButton";
            this.saveButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.saveButton.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.saveButton.Size = new System.Drawing.Size(55, 27);
            this.saveButton.Text = "Save";
            // 
            // closeButton
            // 
            this.closeButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.closeButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.closeButton.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.closeButton.Name = "closeButton";
            this.closeButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.closeButton.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.closeButton.Size = new System.Drawing.Size(60, 27);
            this.closeButton.Text = "Close";
            // 
            // bottomPanel
            // 
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 553);
            this.bottomPanel.MaximumSize = new System.Drawing.Size(0, 44);
            this.bottomPanel.MinimumSize = new System.Drawing.Size(0, 44);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(855, 44);
            this.bottomPanel.TabIndex = 258;
            // 
            // CustomerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(855, 597);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.topMenuToolStrip);
            this.Controls.Add(this.noteTextBox);
            this.Controls.Add(this.paymentGroupBox);
            this.Controls.Add(this.freeTextLabel);
            this.Controls.Add(this.regCheckBox);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.detailsGroupBox);
            this.Controls.Add(this.addressGroupBox);
            this.Controls.Add(this.formImagePictureBox);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "CustomerForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.detailsGroupBox.ResumeLayout(false);
            this.detailsGroupBox.PerformLayout();
            this.addressGroupBox.ResumeLayout(false);
            this.addressGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.formImagePictureBox)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.paymentGroupBox.ResumeLayout(false);
            this.paymentGroupBox.PerformLayout();
            this.topMenuToolStrip.ResumeLayout(false);
            this.topMenuToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
