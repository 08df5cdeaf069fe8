/*
 * Edits one item record (name, unit price, VAT rate and active flag), either a new one or an
 * existing one loaded by id. The constructor builds the controls, sets their texts and wires the
 * handlers while isLoadState is true, so that filling the controls is not taken as a user edit.
 * After that, any change to an input goes through Form_Changed, which sets IsUpdateState and
 * raises UpdateStateChange; the handler then marks the title with "*", enables Save and disables
 * Delete. Save copies the controls into itemDto, then inserts or updates it through Item and tells
 * other forms through RefreshForms. A close with unsaved changes asks the user first, unless
 * Cancel started it.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;
using norbelix.InvoiceSolution.Forms.Resources;
using norbelix.InvoiceSolution.Business;
using norbelix.InvoiceSolution.CustomControls;

namespace norbelix.InvoiceSolution.Forms
{
    public partial class ItemForm : Form
    {
        #region Fields

        /// <summary>
        /// The record being edited. Display(int, Form) reads this field on other open ItemForm
        /// instances to find one already showing the same item, and Save treats ItemId 0 as not yet
        /// stored.
        /// </summary>
        public ItemDto itemDto;

        /// <summary>
        /// True while the controls hold unsaved edits. Set it through IsUpdateState so the UI
        /// follows; Close(true) writes the field directly and raises nothing.
        /// </summary>
        private bool isUpdateState;
        /// <summary>
        /// While true, Form_Changed ignores the change events fired when the code itself fills the
        /// controls.
        /// </summary>
        private bool isLoadState;
        /// <summary>
        /// Set only by Cancel; it makes FormClosing close without asking about unsaved edits.
        /// </summary>
        private bool isCancelState;
        private bool isSavedState;
        private string messageBoxCaption;
        private Form ownerForm;

        #endregion

        #region Events

        //  Event
        private event EventHandler<UpdateStateChangeEventargs> UpdateStateChange;

        #endregion

        #region Properties

        /// <summary>
        /// The setter raises UpdateStateChange every time, even when the value does not change, so
        /// it needs the subscription that AddEventHandlers makes in the constructor.
        /// </summary>
        internal bool IsUpdateState
        {
            get { return this.isUpdateState; }
            set
            {
                this.isUpdateState = value;
                //  Notify listeners that the update state has changed.
                this.UpdateStateChange(this, new UpdateStateChangeEventargs(value));
            }
        }

        #endregion

        #region Constructors

        public ItemForm()
        {
            // Combo binding and text setup below would otherwise fire change events that count as
            // user edits.
            this.isLoadState = true;

            this.InitializeComponent();

            //  Set all controls and menus text.
            this.SetResources();

            //  Set the form details.
            this.InitForm();

            this.isLoadState = false;
        }

        #endregion

        #region Methods

        /// <summary>
        /// If another ItemForm already shows this itemId, that form is focused and restored, and
        /// this instance returns without ever being shown.
        /// </summary>
        public void Display(int itemId, Form ownerForm)
        {
            //  Check if form is previously opened, and bring it to the fron, if it is the case.
            foreach (Form f in Application.OpenForms)
            {
                if (f is ItemForm)
                {
                    if (((ItemForm)f).itemDto.ItemId == itemId)
                    {
                        f.Focus();
                        f.WindowState = FormWindowState.Normal;
                        return;
                    }
                }
            }

            // FillForm sets every input, and this keeps those changes from marking the form as
            // modified.
            this.isLoadState = true;

            this.MdiParent = PublicGeneral.MdiParent;
            
            //  Fill the form with item details.
            this.Fill(itemId);

            //  Remember the caller.
            this.ownerForm = ownerForm;

            //  Set UI visibilities for [Edit] mode.
            this.SetUIEdit();

            //  Show the form.
            this.Show();

            this.isLoadState = false;
        }

        /// <summary>
        /// Prepares an empty item. Delete stays disabled because nothing is stored yet, and VatDto
        /// is created so that FillDto can write the chosen rate into it.
        /// </summary>
        public void Display()
        {
            this.isLoadState = true;

            this.Text = Resources.ItemForm.String3 + " - " + PublicGeneral.ApplicationName; 
            this.messageBoxCaption = PublicGeneral.ApplicationName;
  
            this.itemDto = new ItemDto();

            this.deleteButton.Enabled = false;

            this.itemDto.VatDto = new VatDto();

            this.Show();

            this.isLoadState = false;
        }

        /// <summary>
        /// The flag must be set before Close, because Close raises FormClosing and that handler
        /// reads it.
        /// </summary>
        public void Cancel()
        {
            this.isCancelState = true;

            Close();
        }

        /// <summary>
        /// Rebinds the VAT list but keeps the current choice. The selected item is read before
        /// DataSource is replaced, and it is restored by VatId. Form_Changed is detached during the
        /// rebinding, so the new list does not count as an edit.
        /// </summary>
        internal void RefreshVat(IList<VatDto> list)
        {
            this.vatComboBox.SelectedValueChanged -= Form_Changed;
            
            VatDto tmpVatDto = (VatDto)this.vatComboBox.SelectedItem;

            this.vatComboBox.DataSource = list;
            this.vatComboBox.ValueMember = "VatId";
            this.vatComboBox.DisplayMember = "VatToString";

            this.vatComboBox.SelectedValue = tmpVatDto.VatId;

            this.vatComboBox.SelectedValueChanged += Form_Changed;
        }

        #region Update UI

        /// <summary>
        /// The "create in sequence" option only matters when inserting, so it is hidden for a
        /// stored item.
        /// </summary>
        private void SetUIEdit()
        {
            this.SetFormText();

            this.regCheckBox.Visible = false;
        }

        /// <summary>
        /// Runs after an insert when regCheckBox is checked. The title is set while itemDto still
        /// holds the saved item, and then a fresh DTO takes its place for the next entry. Clearing
        /// the text boxes fires Form_Changed, but that does nothing while isUpdateState is still
        /// true.
        /// </summary>
        private void SetUINew()
        {
            this.SetFormText();

            this.itemNameTextBox.Text = string.Empty;
            this.unitPriceTextBox.Text = string.Empty;

            this.IsUpdateState = false;

            this.itemDto = new ItemDto();
            this.itemDto.VatDto = new VatDto();

            this.itemNameTextBox.Focus();
        }

        #endregion

        #region Form Details

        private void Fill(int itemId)
        {
            this.GetDto(itemId);

            // to display the item that was searched for.
            this.FillForm();
        }

        /// <summary>
        /// The combo is bound before AddEventHandlers, so the first binding never reaches
        /// Form_Changed. ValueMember "VatId" makes SelectedValue an int, which FillDto casts.
        /// </summary>
        private void InitForm()
        {
            this.vatComboBox.DataSource = Vat.GetList();
            this.vatComboBox.ValueMember = "VatId";
            this.vatComboBox.DisplayMember = "VatToString";

            this.itemNameTextBox.Width = 430;

            this.AddEventHandlers();

            this.MdiParent = PublicGeneral.MdiParent;
            this.messageBoxCaption = PublicGeneral.ApplicationName;

            this.topMenuToolStrip.Renderer = new CustomControls.ButtonRenderer();
        }

        /// <summary>
        /// Redraws the tool strip once the form is visible, so the custom renderer set in InitForm
        /// shows.
        /// </summary>
        private void ItemForm_Shown(object sender, EventArgs e)
        {
            this.topMenuToolStrip.Refresh();
        }

        #endregion

        #region Detail Form Events

        /// <summary>
        /// Only digits, backspace (char 8), the current culture's currency decimal separator and
        /// '-' get through. The order is not checked, so "1-2" is accepted here, fails TryParse in
        /// FillDto, and is saved as 0.
        /// </summary>
        private void UnitPriceTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            char decimalSeparator = Convert.ToChar(System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator);

            if ((e.KeyChar >= '0'  &&  e.KeyChar <= '9')  ||  e.KeyChar == 8  ||  e.KeyChar == decimalSeparator  ||  e.KeyChar == '-')
            {
                //  Only allowed keys.
            }
            else
                e.Handled = true;
        }

        /// <summary>
        /// KeyPreview is set on the form, so these shortcuts work while any control has focus. Ctrl
        /// and Alt use the same keys: S saves, T deletes, N cancels.
        /// </summary>
        private void ItemForm_KeyDown(object sender, KeyEventArgs e)
        {
            //  Navigate the form using Ctrl+key or Alt+key.
            if (e.Control == true)
            {
                if (e.KeyCode == Keys.S)
                    this.Save();

                else if (e.KeyCode == Keys.T)
                    this.Delete();

                else if (e.KeyCode == Keys.N)
                    this.Cancel();
            }
            else if (e.Alt == true)
            {
                if (e.KeyCode == Keys.S)
                    this.Save();

                else if (e.KeyCode == Keys.T)
                    this.Delete();

                else if (e.KeyCode == Keys.N)
                    this.Cancel();
            }

            //  Close the form using [Esc].
            else if (e.KeyCode == Keys.Escape)
            {
                //  The work is done inside the form_Closing method.
                this.Cancel();
            }
        }

        /// <summary>
        /// Cancel always sets isCancelState, so this prompt only appears for closes that do not go
        /// through Cancel. Answering Yes runs Save. If the save is refused or throws, isUpdateState
        /// stays true and the close is stopped.
        /// </summary>
        private void ItemForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.isCancelState == false)
            {
                //  Ask if the item details should be saved, if state is still in update mode.
                if (this.isUpdateState == true)
                {
                    DialogResult dialogresult;

                    dialogresult = MessageBox.Show(Resources.ItemForm.String14, this.messageBoxCaption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                    if (dialogresult == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                        return;
                    }

                    if (dialogresult == DialogResult.Yes)
                    {
                        this.Save();

                        //  Keep the form open if the item could not be saved.
                        if (this.isUpdateState == true)
                            e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Acts only on the change from clean to modified, so UpdateStateChange fires once per
        /// round of edits and the "*" is added only once.
        /// </summary>
        private void Form_Changed(object sender, EventArgs e)
        {
            if (this.isLoadState == false  &&  this.isUpdateState == false)
            {
                this.IsUpdateState = true;
            }
        }

        #endregion

        #region Manage invoices

        private void SaveButton_Click(object sender, EventArgs e)
        {
            this.Save();
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            this.Delete();
        }

        #endregion

        #region Button events

        /// <summary>
        /// When the form becomes clean, the last character of the title is removed only if the
        /// title contains "*". Save and Delete are always enabled opposite to each other.
        /// </summary>
        private void ItemForm_UpdateStateChange(object sender, UpdateStateChangeEventargs e)
        {
            //  If there are updated information shown on the form. Then add an * in the title bar.
            if (e.UpdateState == true)
            {
                this.Text += "*";
                this.closeButton.Text = Resources.ItemForm.String7;
            }
            else
            {
                if (this.Text.Contains("*"))
                {
                    this.Text = this.Text.Remove(this.Text.Length - 1);
                }
                this.closeButton.Text = Resources.ItemForm.String6;
            }
            this.saveButton.Enabled = e.UpdateState;

            deleteButton.Enabled = !e.UpdateState;
        }

        #endregion

        #region Fill form elements

        /// <summary>
        /// The price is rounded to two places with Decimal.Round's default to-even rule, so 2.345
        /// shows as 2.34. It is shown in the current culture's number format.
        /// </summary>
        private void FillForm()
        {
            this.itemNameTextBox.Text = this.itemDto.ItemName;
            this.unitPriceTextBox.Text = Decimal.Round(this.itemDto.UnitPrice, 2).ToString();
            this.vatComboBox.SelectedValue = this.itemDto.VatDto.VatId;
            this.activeCheckBox.Checked = this.itemDto.Active;
        }

        /// <summary>
        /// Line breaks are removed, and names longer than 20 characters are cut. For example, a
        /// 25-character name shows its first 20 characters followed by "...".
        /// </summary>
        private void SetFormText()
        {
            int count = 20;
            string tmp = itemDto.ItemName.Replace(Environment.NewLine, "");

            if (tmp.Length > count)
                tmp = tmp.Substring(0, count) + "...";

            this.Text = Resources.ItemForm.String2 + " " + tmp + " - " + PublicGeneral.ApplicationName;
        }

        private void RefreshUI()
        {
            this.SetFormText();
        }

        #endregion

        #region Manage invoice records

        private void GetDto(int itemId)
        {
            this.itemDto = Item.Get(itemId);
        }

        /// <summary>
        /// An empty or unparsable price is stored as 0, and any other price is rounded to two
        /// places. The VAT is copied only when a rate is selected; otherwise VatDto keeps its
        /// earlier values.
        /// </summary>
        private void FillDto()
        {
            decimal unitPrice;

            if (Decimal.TryParse(this.unitPriceTextBox.Text, out unitPrice) == false)
                unitPrice = 0;
            else
                unitPrice = Decimal.Round(unitPrice, 2);

            this.itemDto.ItemName = itemNameTextBox.Text;
			this.itemDto.UnitPrice = unitPrice;
			
			this.itemDto.Active = this.activeCheckBox.Checked;
        
            if (this.vatComboBox.SelectedIndex != -1)
			{
				this.itemDto.VatDto.VatId = (int)this.vatComboBox.SelectedValue;
                this.itemDto.VatDto.VatValue = ((VatDto)this.vatComboBox.SelectedItem).VatValue;
			}
        }

        /// <summary>
        /// A name made only of spaces is refused, and the state is left as it was, so FormClosing
        /// keeps the form open.
        /// </summary>
        private void Save()
        {
            if (this.itemNameTextBox.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, Resources.ItemForm.String16, this.messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.itemNameTextBox.Focus();
                return;
            }

            // Captured before the save so the search forms can be told which item id changed.
            int tmpItemId = this.itemDto.ItemId;

            this.FillDto();

            Item item = new Item(this.itemDto);

            try
            {
                // A zero id means the item was never stored. Insert returns the new id, and it is
                // written back so later saves run Update.
                if (item.ItemId == 0)
                {
                    this.itemDto.ItemId = item.Insert();

                    if (this.regCheckBox.Checked == true)
                    {
                        this.SetUINew();
                    }
                    else
                    {
                        this.SetUIEdit();
                    }
                }
                else
                {
                    item.Update();

                    RefreshForms.UpdateItemSearch(tmpItemId); //  Remove old values
                    this.RefreshUI();
                }

                // SetFormText rebuilds the title without "*", and then IsUpdateState false enables
                // Delete and disables Save again.
                this.RefreshUI();
                RefreshForms.RefreshItems();

                this.IsUpdateState = false;
                this.isSavedState = true;
            }
            catch (Exception err)
            {
                // On failure the whole exception text is shown, and isUpdateState is left true.
                MessageBox.Show(err.ToString(), this.messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks for confirmation, deletes by id, then removes the item from the search forms and
        /// refreshes the item lists. A SqlCeException gets the fixed message from the search form's
        /// resources.
        /// </summary>
        private void Delete()
        {
            DialogResult dialogResult = MessageBox.Show(this, Resources.ItemForm.String15, this.messageBoxCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dialogResult == DialogResult.Yes) 
            {
                try
                {
                    int tmpItemId = this.itemDto.ItemId;

                    Item.Delete(tmpItemId);

                    RefreshForms.DeleteItemSearch(tmpItemId);
                    RefreshForms.RefreshItems();

                    this.Close(true);
                }
                catch (SqlCeException)
                {
                    MessageBox.Show(Resources.ItemSearchForm.String10, this.messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception err)
                {
                    MessageBox.Show(this, err.Message, this.messageBoxCaption);
                }
            }
        }

        /// <summary>
        /// With deleted true, the unsaved flag is cleared directly, without raising
        /// UpdateStateChange, before Cancel closes the form.
        /// </summary>
        private void Close(bool deleted)
        {
            if (deleted == true)
            {
                //  Will be handled inside Cancel() on FormClosing.
                this.isUpdateState = false;

                //  Close the form.
                this.Cancel();
            }
            else
            {
                this.Cancel();
            }
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Cancel();
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Every input's change event goes to Form_Changed. The UpdateStateChange subscription must
        /// exist before anything sets IsUpdateState.
        /// </summary>
        private void AddEventHandlers()
        {
            this.itemNameTextBox.TextChanged += Form_Changed;
			this.activeCheckBox.CheckedChanged += Form_Changed;
            this.unitPriceTextBox.KeyPress += UnitPriceTextBox_KeyPress;
            this.unitPriceTextBox.TextChanged += Form_Changed;
            this.vatComboBox.SelectedValueChanged += Form_Changed;

            this.FormClosing += ItemForm_FormClosing;
            this.KeyDown += ItemForm_KeyDown;

            this.UpdateStateChange += ItemForm_UpdateStateChange;
            this.Shown += ItemForm_Shown;

            this.saveButton.Click += SaveButton_Click;
            this.deleteButton.Click += DeleteButton_Click;
            this.closeButton.Click += CloseButton_Click;
        }

        #endregion

        #region Set resources

        /// <summary>
        /// Set all text on buttons and controls.
        /// </summary>
        private void SetResources()
        {
            //  Edit Form
            this.Text = Resources.ItemForm.String1 + " - " + PublicGeneral.ApplicationName;
            this.regCheckBox.Text = Resources.ItemForm.String12;
          
            //  Edit details
            this.itemNameLabel.Text = Resources.ItemForm.String8;
            this.vatTypeLabel.Text = Resources.ItemForm.String11;

            //  Top-Menu
            this.saveButton.Text = Resources.ItemForm.String4;
            this.deleteButton.Text = Resources.ItemForm.String5;
            this.closeButton.Text = Resources.ItemForm.String6;

            //  Checkbox
            this.activeCheckBox.Text = Resources.ItemForm.String17;

            // The price label's text is chosen from CompanySetting.IsVatPrice.
            if (CompanySetting.IsVatPrice)
                this.itemPriceLabel.Text = Resources.ItemForm.String10;
            else
                this.itemPriceLabel.Text = Resources.ItemForm.String9;
        }

        #endregion

        #endregion
    }
}
