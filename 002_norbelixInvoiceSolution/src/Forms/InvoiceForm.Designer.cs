namespace norbelix.InvoiceSolution.Forms
{
    partial class InvoiceForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip topMenuToolStrip;
        private System.Windows.Forms.ToolStripButton saveButton;
        private System.Windows.Forms.ToolStripButton printButton;
        private System.Windows.Forms.ToolStripButton closeButton;
        private System.Windows.Forms.GroupBox customerGroupBox;
        private System.Windows.Forms.Label customerLabel;
        private System.Windows.Forms.ComboBox customerComboBox;
        private System.Windows.Forms.Button newCustomerButton;
        private System.Windows.Forms.Button editCustomerButton;
        private System.Windows.Forms.Label addressLabel;
        private System.Windows.Forms.TextBox address1TextBox;
        private System.Windows.Forms.TextBox address2TextBox;
        private System.Windows.Forms.TextBox address3TextBox;
        private System.Windows.Forms.GroupBox invoiceGroupBox;
        private System.Windows.Forms.Label invoiceNoLabel;
        private System.Windows.Forms.TextBox invoiceNoTextBox;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.ComboBox titleComboBox;
        private System.Windows.Forms.Label invoiceDateLabel;
        private System.Windows.Forms.DateTimePicker invoiceDateTimePicker;
        private System.Windows.Forms.Label termsLabel;
        private System.Windows.Forms.TextBox termsTextBox;
        private System.Windows.Forms.Label dueDateLabel;
        private System.Windows.Forms.DateTimePicker dueDateTimePicker;
        private System.Windows.Forms.Label ourRefLabel;
        private System.Windows.Forms.TextBox ourRefTextBox;
        private System.Windows.Forms.Label yourRefLabel;
        private System.Windows.Forms.TextBox yourRefTextBox;
        private System.Windows.Forms.GroupBox rowGroupBox;
        private System.Windows.Forms.Label itemLabel;
        private System.Windows.Forms.ComboBox itemComboBox;
        private System.Windows.Forms.Label rowTextLabel;
        private System.Windows.Forms.TextBox rowTextBox;
        private System.Windows.Forms.Label quantityLabel;
        private System.Windows.Forms.TextBox quantityTextBox;
        private System.Windows.Forms.Label unitPriceLabel;
        private System.Windows.Forms.TextBox unitPriceTextBox;
        private System.Windows.Forms.Label amountLabel;
        private System.Windows.Forms.TextBox amountTextBox;
        private System.Windows.Forms.Label vatLabel;
        private System.Windows.Forms.ComboBox vatComboBox;
        private System.Windows.Forms.CheckBox rotCheckBox;
        private System.Windows.Forms.Button addRowButton;
        private System.Windows.Forms.Button changeRowButton;
        private System.Windows.Forms.Button deleteRowButton;
        private System.Windows.Forms.ListView rowsListView;
        private System.Windows.Forms.ColumnHeader textColumnHeader;
        private System.Windows.Forms.ColumnHeader quantityColumnHeader;
        private System.Windows.Forms.ColumnHeader unitPriceColumnHeader;
        private System.Windows.Forms.ColumnHeader amountColumnHeader;
        private System.Windows.Forms.ColumnHeader vatColumnHeader;
        private System.Windows.Forms.ColumnHeader discountColumnHeader;
        private System.Windows.Forms.ColumnHeader rotColumnHeader;
        private System.Windows.Forms.Label freeTextLabel;
        private System.Windows.Forms.TextBox freeTextBox;
        private System.Windows.Forms.GroupBox sumGroupBox;
        private System.Windows.Forms.Label netLabel;
        private System.Windows.Forms.Label netSumLabel;
        private System.Windows.Forms.Label vatTotalLabel;
        private System.Windows.Forms.Label vatTotalSumLabel;
        private System.Windows.Forms.Label roundLabel;
        private System.Windows.Forms.Label roundSumLabel;
        private System.Windows.Forms.Label totalLabel;
        private System.Windows.Forms.Label totalSumLabel;
        private System.Windows.Forms.Label rotLabel;
        private System.Windows.Forms.Label rotSumLabel;
        private System.Windows.Forms.Label toPayLabel;
        private System.Windows.Forms.Label toPaySumLabel;
        private norbelix.InvoiceSolution.CustomControls.BottomPanel bottomPanel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.topMenuToolStrip = new System.Windows.Forms.ToolStrip();
            this.saveButton = new System.Windows.Forms.ToolStripButton();
            this.printButton = new System.Windows.Forms.ToolStripButton();
            this.closeButton = new System.Windows.Forms.ToolStripButton();
            this.customerGroupBox = new System.Windows.Forms.GroupBox();
            this.customerLabel = new System.Windows.Forms.Label();
            this.customerComboBox = new System.Windows.Forms.ComboBox();
            this.newCustomerButton = new System.Windows.Forms.Button();
            this.editCustomerButton = new System.Windows.Forms.Button();
            this.addressLabel = new System.Windows.Forms.Label();
            this.address1TextBox = new System.Windows.Forms.TextBox();
            this.address2TextBox = new System.Windows.Forms.TextBox();
            this.address3TextBox = new System.Windows.Forms.TextBox();
            this.invoiceGroupBox = new System.Windows.Forms.GroupBox();
            this.invoiceNoLabel = new System.Windows.Forms.Label();
            this.invoiceNoTextBox = new System.Windows.Forms.TextBox();
            this.titleLabel = new System.Windows.Forms.Label();
            this.titleComboBox = new System.Windows.Forms.ComboBox();
            this.invoiceDateLabel = new System.Windows.Forms.Label();
            this.invoiceDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.termsLabel = new System.Windows.Forms.Label();
            this.termsTextBox = new System.Windows.Forms.TextBox();
            this.dueDateLabel = new System.Windows.Forms.Label();
            this.dueDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.ourRefLabel = new System.Windows.Forms.Label();
            this.ourRefTextBox = new System.Windows.Forms.TextBox();
            this.yourRefLabel = new System.Windows.Forms.Label();
            this.yourRefTextBox = new System.Windows.Forms.TextBox();
            this.rowGroupBox = new System.Windows.Forms.GroupBox();
            this.itemLabel = new System.Windows.Forms.Label();
            this.itemComboBox = new System.Windows.Forms.ComboBox();
            this.rowTextLabel = new System.Windows.Forms.Label();
            this.rowTextBox = new System.Windows.Forms.TextBox();
            this.quantityLabel = new System.Windows.Forms.Label();
            this.quantityTextBox = new System.Windows.Forms.TextBox();
            this.unitPriceLabel = new System.Windows.Forms.Label();
            this.unitPriceTextBox = new System.Windows.Forms.TextBox();
            this.amountLabel = new System.Windows.Forms.Label();
            this.amountTextBox = new System.Windows.Forms.TextBox();
            this.vatLabel = new System.Windows.Forms.Label();
            this.vatComboBox = new System.Windows.Forms.ComboBox();
            this.rotCheckBox = new System.Windows.Forms.CheckBox();
            this.addRowButton = new System.Windows.Forms.Button();
            this.changeRowButton = new System.Windows.Forms.Button();
            this.deleteRowButton = new System.Windows.Forms.Button();
            this.rowsListView = new System.Windows.Forms.ListView();
            this.textColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.quantityColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.unitPriceColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.amountColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.vatColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.discountColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.rotColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.freeTextLabel = new System.Windows.Forms.Label();
            this.freeTextBox = new System.Windows.Forms.TextBox();
            this.sumGroupBox = new System.Windows.Forms.GroupBox();
            this.netLabel = new System.Windows.Forms.Label();
            this.netSumLabel = new System.Windows.Forms.Label();
            this.vatTotalLabel = new System.Windows.Forms.Label();
            this.vatTotalSumLabel = new System.Windows.Forms.Label();
            this.roundLabel = new System.Windows.Forms.Label();
            this.roundSumLabel = new System.Windows.Forms.Label();
            this.totalLabel = new System.Windows.Forms.Label();
            this.totalSumLabel = new System.Windows.Forms.Label();
            this.rotLabel = new System.Windows.Forms.Label();
            this.rotSumLabel = new System.Windows.Forms.Label();
            this.toPayLabel = new System.Windows.Forms.Label();
            this.toPaySumLabel = new System.Windows.Forms.Label();
            this.bottomPanel = new norbelix.InvoiceSolution.CustomControls.BottomPanel(this.components);
            this.topMenuToolStrip.SuspendLayout();
            this.customerGroupBox.SuspendLayout();
            this.invoiceGroupBox.SuspendLayout();
            this.rowGroupBox.SuspendLayout();
            this.sumGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // topMenuToolStrip
            // 
            this.topMenuToolStrip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.topMenuToolStrip.GripMargin = new System.Windows.Forms.Padding(0);
            this.topMenuToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.topMenuToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveButton,
            this.printButton,
            this.closeButton});
            this.topMenuToolStrip.Location = new System.Drawing.Point(0, 0);
            this.topMenuToolStrip.MaximumSize = new System.Drawing.Size(0, 35);
            this.topMenuToolStrip.MinimumSize = new System.Drawing.Size(0, 35);
            this.topMenuToolStrip.Name = "topMenuToolStrip";
            this.topMenuToolStrip.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.topMenuToolStrip.Size = new System.Drawing.Size(857, 35);
            this.topMenuToolStrip.TabIndex = 201;
            // 
            // saveButton
            // 
            this.saveButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.saveButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.saveButton.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.saveButton.Name = "saveButton";
            this.saveButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.saveButton.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.saveButton.Size = new System.Drawing.Size(55, 27);
            this.saveButton.Text = "Save";
            this.saveButton.Enabled = false;
            // 
            // printButton
            // 
            this.printButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.printButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.printButton.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.printButton.Name = "printButton";
            this.printButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.printButton.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.printButton.Size = new System.Drawing.Size(100, 27);
            this.printButton.Text = "Print preview";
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
            // customerGroupBox
            // 
            this.customerGroupBox.Controls.Add(this.customerLabel);
            this.customerGroupBox.Controls.Add(this.customerComboBox);
            this.customerGroupBox.Controls.Add(this.newCustomerButton);
            this.customerGroupBox.Controls.Add(this.editCustomerButton);
            this.customerGroupBox.Controls.Add(this.addressLabel);
            this.customerGroupBox.Controls.Add(this.address1TextBox);
            this.customerGroupBox.Controls.Add(this.address2TextBox);
            this.customerGroupBox.Controls.Add(this.address3TextBox);
            this.customerGroupBox.Location = new System.Drawing.Point(12, 45);
            this.customerGroupBox.Name = "customerGroupBox";
            this.customerGroupBox.Size = new System.Drawing.Size(400, 175);
            this.customerGroupBox.TabIndex = 1;
            this.customerGroupBox.Text = "Customer";
            // 
            // customerLabel
            // 
            this.customerLabel.AutoSize = true;
            this.customerLabel.Location = new System.Drawing.Point(15, 20);
            this.customerLabel.Name = "customerLabel";
            this.customerLabel.TabIndex = 2;
            this.customerLabel.Text = "Customer:";
            // 
            // customerComboBox
            // 
            this.customerComboBox.Location = new System.Drawing.Point(15, 36);
            this.customerComboBox.Name = "customerComboBox";
            this.customerComboBox.Size = new System.Drawing.Size(250, 21);
            this.customerComboBox.TabIndex = 3;
            // 
            // newCustomerButton
            // 
            this.newCustomerButton.Location = new System.Drawing.Point(275, 35);
            this.newCustomerButton.Name = "newCustomerButton";
            this.newCustomerButton.Size = new System.Drawing.Size(110, 23);
            this.newCustomerButton.TabIndex = 4;
            this.newCustomerButton.Text = "New customer";
            this.newCustomerButton.UseVisualStyleBackColor = true;
            // 
            // editCustomerButton
            // 
            this.editCustomerButton.Location = new System.Drawing.Point(275, 62);
            this.editCustomerButton.Name = "editCustomerButton";
            this.editCustomerButton.Size = new System.Drawing.Size(110, 23);
            this.editCustomerButton.TabIndex = 5;
            this.editCustomerButton.Text = "Edit customer";
            this.editCustomerButton.UseVisualStyleBackColor = true;
            // 
            // addressLabel
            // 
            this.addressLabel.AutoSize = true;
            this.addressLabel.Location = new System.Drawing.Point(15, 68);
            this.addressLabel.Name = "addressLabel";
            this.addressLabel.TabIndex = 6;
            this.addressLabel.Text = "Invoice address:";
            // 
            // address1TextBox
            // 
            this.address1TextBox.Location = new System.Drawing.Point(15, 84);
            this.address1TextBox.Name = "address1TextBox";
            this.address1TextBox.Size = new System.Drawing.Size(250, 20);
            this.address1TextBox.TabIndex = 7;
            this.address1TextBox.MaxLength = 100;
            // 
            // address2TextBox
            // 
            this.address2TextBox.Location = new System.Drawing.Point(15, 110);
            this.address2TextBox.Name = "address2TextBox";
            this.address2TextBox.Size = new System.Drawing.Size(250, 20);
            this.address2TextBox.TabIndex = 8;
            this.address2TextBox.MaxLength = 100;
            // 
            // address3TextBox
            // 
            this.address3TextBox.Location = new System.Drawing.Point(15, 136);
            this.address3TextBox.Name = "address3TextBox";
            this.address3TextBox.Size = new System.Drawing.Size(250, 20);
            this.address3TextBox.TabIndex = 9;
            this.address3TextBox.MaxLength = 100;
            // 
            // invoiceGroupBox
            // 
            this.invoiceGroupBox.Controls.Add(this.invoiceNoLabel);
            this.invoiceGroupBox.Controls.Add(this.invoiceNoTextBox);
            this.invoiceGroupBox.Controls.Add(this.titleLabel);
            this.invoiceGroupBox.Controls.Add(this.titleComboBox);
            this.invoiceGroupBox.Controls.Add(this.invoiceDateLabel);
            this.invoiceGroupBox.Controls.Add(this.invoiceDateTimePicker);
            this.invoiceGroupBox.Controls.Add(this.termsLabel);
            this.invoiceGroupBox.Controls.Add(this.termsTextBox);
            this.invoiceGroupBox.Controls.Add(this.dueDateLabel);
            this.invoiceGroupBox.Controls.Add(this.dueDateTimePicker);
            this.invoiceGroupBox.Controls.Add(this.ourRefLabel);
            this.invoiceGroupBox.Controls.Add(this.ourRefTextBox);
            this.invoiceGroupBox.Controls.Add(this.yourRefLabel);
            this.invoiceGroupBox.Controls.Add(this.yourRefTextBox);
            this.invoiceGroupBox.Location = new System.Drawing.Point(425, 45);
            this.invoiceGroupBox.Name = "invoiceGroupBox";
            this.invoiceGroupBox.Size = new System.Drawing.Size(420, 175);
            this.invoiceGroupBox.TabIndex = 10;
            this.invoiceGroupBox.Text = "Invoice";
            // 
            // invoiceNoLabel
            // 
            this.invoiceNoLabel.AutoSize = true;
            this.invoiceNoLabel.Location = new System.Drawing.Point(15, 20);
            this.invoiceNoLabel.Name = "invoiceNoLabel";
            this.invoiceNoLabel.TabIndex = 11;
            this.invoiceNoLabel.Text = "Invoice no:";
            // 
            // invoiceNoTextBox
            // 
            this.invoiceNoTextBox.Location = new System.Drawing.Point(15, 36);
            this.invoiceNoTextBox.Name = "invoiceNoTextBox";
            this.invoiceNoTextBox.Size = new System.Drawing.Size(90, 20);
            this.invoiceNoTextBox.TabIndex = 12;
            this.invoiceNoTextBox.MaxLength = 9;
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Location = new System.Drawing.Point(125, 20);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.TabIndex = 13;
            this.titleLabel.Text = "Title:";
            // 
            // titleComboBox
            // 
            this.titleComboBox.Location = new System.Drawing.Point(125, 36);
            this.titleComboBox.Name = "titleComboBox";
            this.titleComboBox.Size = new System.Drawing.Size(165, 21);
            this.titleComboBox.TabIndex = 14;
            this.titleComboBox.MaxLength = 50;
            // 
            // invoiceDateLabel
            // 
            this.invoiceDateLabel.AutoSize = true;
            this.invoiceDateLabel.Location = new System.Drawing.Point(15, 68);
            this.invoiceDateLabel.Name = "invoiceDateLabel";
            this.invoiceDateLabel.TabIndex = 15;
            this.invoiceDateLabel.Text = "Invoice date:";
            // 
            // invoiceDateTimePicker
            // 
            this.invoiceDateTimePicker.Location = new System.Drawing.Point(15, 84);
            this.invoiceDateTimePicker.Name = "invoiceDateTimePicker";
            this.invoiceDateTimePicker.Size = new System.Drawing.Size(100, 20);
            this.invoiceDateTimePicker.TabIndex = 16;
            this.invoiceDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // termsLabel
            // 
            this.termsLabel.AutoSize = true;
            this.termsLabel.Location = new System.Drawing.Point(125, 68);
            this.termsLabel.Name = "termsLabel";
            this.termsLabel.TabIndex = 17;
            this.termsLabel.Text = "Terms (days):";
            // 
            // termsTextBox
            // 
            this.termsTextBox.Location = new System.Drawing.Point(125, 84);
            this.termsTextBox.Name = "termsTextBox";
            this.termsTextBox.Size = new System.Drawing.Size(50, 20);
            this.termsTextBox.TabIndex = 18;
            this.termsTextBox.MaxLength = 3;
            // 
            // dueDateLabel
            // 
            this.dueDateLabel.AutoSize = true;
            this.dueDateLabel.Location = new System.Drawing.Point(215, 68);
            this.dueDateLabel.Name = "dueDateLabel";
            this.dueDateLabel.TabIndex = 19;
            this.dueDateLabel.Text = "Due date:";
            // 
            // dueDateTimePicker
            // 
            this.dueDateTimePicker.Location = new System.Drawing.Point(215, 84);
            this.dueDateTimePicker.Name = "dueDateTimePicker";
            this.dueDateTimePicker.Size = new System.Drawing.Size(100, 20);
            this.dueDateTimePicker.TabIndex = 20;
            this.dueDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // ourRefLabel
            // 
            this.ourRefLabel.AutoSize = true;
            this.ourRefLabel.Location = new System.Drawing.Point(15, 116);
            this.ourRefLabel.Name = "ourRefLabel";
            this.ourRefLabel.TabIndex = 21;
            this.ourRefLabel.Text = "Our reference:";
            // 
            // ourRefTextBox
            // 
            this.ourRefTextBox.Location = new System.Drawing.Point(15, 132);
            this.ourRefTextBox.Name = "ourRefTextBox";
            this.ourRefTextBox.Size = new System.Drawing.Size(185, 20);
            this.ourRefTextBox.TabIndex = 22;
            this.ourRefTextBox.MaxLength = 50;
            // 
            // yourRefLabel
            // 
            this.yourRefLabel.AutoSize = true;
            this.yourRefLabel.Location = new System.Drawing.Point(215, 116);
            this.yourRefLabel.Name = "yourRefLabel";
            this.yourRefLabel.TabIndex = 23;
            this.yourRefLabel.Text = "Your reference:";
            // 
            // yourRefTextBox
            // 
            this.yourRefTextBox.Location = new System.Drawing.Point(215, 132);
            this.yourRefTextBox.Name = "yourRefTextBox";
            this.yourRefTextBox.Size = new System.Drawing.Size(185, 20);
            this.yourRefTextBox.TabIndex = 24;
            this.yourRefTextBox.MaxLength = 50;
            // 
            // rowGroupBox
            // 
            this.rowGroupBox.Controls.Add(this.itemLabel);
            this.rowGroupBox.Controls.Add(this.itemComboBox);
            this.rowGroupBox.Controls.Add(this.rowTextLabel);
            this.rowGroupBox.Controls.Add(this.rowTextBox);
            this.rowGroupBox.Controls.Add(this.quantityLabel);
            this.rowGroupBox.Controls.Add(this.quantityTextBox);
            this.rowGroupBox.Controls.Add(this.unitPriceLabel);
            this.rowGroupBox.Controls.Add(this.unitPriceTextBox);
            this.rowGroupBox.Controls.Add(this.amountLabel);
            this.rowGroupBox.Controls.Add(this.amountTextBox);
            this.rowGroupBox.Controls.Add(this.vatLabel);
            this.rowGroupBox.Controls.Add(this.vatComboBox);
            this.rowGroupBox.Controls.Add(this.rotCheckBox);
            this.rowGroupBox.Location = new System.Drawing.Point(12, 228);
            this.rowGroupBox.Name = "rowGroupBox";
            this.rowGroupBox.Size = new System.Drawing.Size(833, 68);
            this.rowGroupBox.TabIndex = 25;
            this.rowGroupBox.Text = "Row";
            // 
            // itemLabel
            // 
            this.itemLabel.AutoSize = true;
            this.itemLabel.Location = new System.Drawing.Point(10, 18);
            this.itemLabel.Name = "itemLabel";
            this.itemLabel.TabIndex = 26;
            this.itemLabel.Text = "Item:";
            // 
            // itemComboBox
            // 
            this.itemComboBox.Location = new System.Drawing.Point(10, 34);
            this.itemComboBox.Name = "itemComboBox";
            this.itemComboBox.Size = new System.Drawing.Size(150, 21);
            this.itemComboBox.TabIndex = 27;
            this.itemComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // rowTextLabel
            // 
            this.rowTextLabel.AutoSize = true;
            this.rowTextLabel.Location = new System.Drawing.Point(170, 18);
            this.rowTextLabel.Name = "rowTextLabel";
            this.rowTextLabel.TabIndex = 28;
            this.rowTextLabel.Text = "Text:";
            // 
            // rowTextBox
            // 
            this.rowTextBox.Location = new System.Drawing.Point(170, 34);
            this.rowTextBox.Name = "rowTextBox";
            this.rowTextBox.Size = new System.Drawing.Size(230, 20);
            this.rowTextBox.TabIndex = 29;
            this.rowTextBox.MaxLength = 1000;
            // 
            // quantityLabel
            // 
            this.quantityLabel.AutoSize = true;
            this.quantityLabel.Location = new System.Drawing.Point(410, 18);
            this.quantityLabel.Name = "quantityLabel";
            this.quantityLabel.TabIndex = 30;
            this.quantityLabel.Text = "Quantity:";
            // 
            // quantityTextBox
            // 
            this.quantityTextBox.Location = new System.Drawing.Point(410, 34);
            this.quantityTextBox.Name = "quantityTextBox";
            this.quantityTextBox.Size = new System.Drawing.Size(60, 20);
            this.quantityTextBox.TabIndex = 31;
            this.quantityTextBox.MaxLength = 13;
            this.quantityTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // unitPriceLabel
            // 
            this.unitPriceLabel.AutoSize = true;
            this.unitPriceLabel.Location = new System.Drawing.Point(480, 18);
            this.unitPriceLabel.Name = "unitPriceLabel";
            this.unitPriceLabel.TabIndex = 32;
            this.unitPriceLabel.Text = "Unit price:";
            // 
            // unitPriceTextBox
            // 
            this.unitPriceTextBox.Location = new System.Drawing.Point(480, 34);
            this.unitPriceTextBox.Name = "unitPriceTextBox";
            this.unitPriceTextBox.Size = new System.Drawing.Size(80, 20);
            this.unitPriceTextBox.TabIndex = 33;
            this.unitPriceTextBox.MaxLength = 13;
            this.unitPriceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // amountLabel
            // 
            this.amountLabel.AutoSize = true;
            this.amountLabel.Location = new System.Drawing.Point(590, 18);
            this.amountLabel.Name = "amountLabel";
            this.amountLabel.TabIndex = 34;
            this.amountLabel.Text = "Amount:";
            // 
            // amountTextBox
            // 
            this.amountTextBox.Location = new System.Drawing.Point(590, 34);
            this.amountTextBox.Name = "amountTextBox";
            this.amountTextBox.Size = new System.Drawing.Size(80, 20);
            this.amountTextBox.TabIndex = 35;
            this.amountTextBox.MaxLength = 13;
            this.amountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // vatLabel
            // 
            this.vatLabel.AutoSize = true;
            this.vatLabel.Location = new System.Drawing.Point(680, 18);
            this.vatLabel.Name = "vatLabel";
            this.vatLabel.TabIndex = 36;
            this.vatLabel.Text = "VAT:";
            // 
            // vatComboBox
            // 
            this.vatComboBox.Location = new System.Drawing.Point(680, 34);
            this.vatComboBox.Name = "vatComboBox";
            this.vatComboBox.Size = new System.Drawing.Size(75, 21);
            this.vatComboBox.TabIndex = 37;
            this.vatComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // rotCheckBox
            // 
            this.rotCheckBox.AutoSize = true;
            this.rotCheckBox.Location = new System.Drawing.Point(765, 36);
            this.rotCheckBox.Name = "rotCheckBox";
            this.rotCheckBox.TabIndex = 38;
            this.rotCheckBox.Text = "ROT";
            this.rotCheckBox.UseVisualStyleBackColor = true;
            // 
            // addRowButton
            // 
            this.addRowButton.Location = new System.Drawing.Point(12, 302);
            this.addRowButton.Name = "addRowButton";
            this.addRowButton.Size = new System.Drawing.Size(100, 23);
            this.addRowButton.TabIndex = 39;
            this.addRowButton.Text = "Add row";
            this.addRowButton.UseVisualStyleBackColor = true;
            // 
            // changeRowButton
            // 
            this.changeRowButton.Location = new System.Drawing.Point(118, 302);
            this.changeRowButton.Name = "changeRowButton";
            this.changeRowButton.Size = new System.Drawing.Size(100, 23);
            this.changeRowButton.TabIndex = 40;
            this.changeRowButton.Text = "Change row";
            this.changeRowButton.UseVisualStyleBackColor = true;
            // 
            // deleteRowButton
            // 
            this.deleteRowButton.Location = new System.Drawing.Point(224, 302);
            this.deleteRowButton.Name = "deleteRowButton";
            this.deleteRowButton.Size = new System.Drawing.Size(100, 23);
            this.deleteRowButton.TabIndex = 41;
            this.deleteRowButton.Text = "Delete row";
            this.deleteRowButton.UseVisualStyleBackColor = true;
            // 
            // rowsListView
            // 
            this.rowsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.textColumnHeader,
            this.quantityColumnHeader,
            this.unitPriceColumnHeader,
            this.amountColumnHeader,
            this.vatColumnHeader,
            this.discountColumnHeader,
            this.rotColumnHeader});
            this.rowsListView.Location = new System.Drawing.Point(12, 331);
            this.rowsListView.Name = "rowsListView";
            this.rowsListView.Size = new System.Drawing.Size(833, 170);
            this.rowsListView.TabIndex = 42;
            this.rowsListView.FullRowSelect = true;
            this.rowsListView.HideSelection = false;
            this.rowsListView.MultiSelect = false;
            this.rowsListView.View = System.Windows.Forms.View.Details;
            // 
            // textColumnHeader
            // 
            this.textColumnHeader.Text = "Text";
            this.textColumnHeader.Width = 330;
            // 
            // quantityColumnHeader
            // 
            this.quantityColumnHeader.Text = "Quantity";
            this.quantityColumnHeader.Width = 75;
            this.quantityColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // unitPriceColumnHeader
            // 
            this.unitPriceColumnHeader.Text = "Unit price";
            this.unitPriceColumnHeader.Width = 95;
            this.unitPriceColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // amountColumnHeader
            // 
            this.amountColumnHeader.Text = "Amount";
            this.amountColumnHeader.Width = 95;
            this.amountColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // vatColumnHeader
            // 
            this.vatColumnHeader.Text = "VAT %";
            this.vatColumnHeader.Width = 70;
            this.vatColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // discountColumnHeader
            // 
            this.discountColumnHeader.Text = "Discount %";
            this.discountColumnHeader.Width = 80;
            this.discountColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // rotColumnHeader
            // 
            this.rotColumnHeader.Text = "ROT";
            this.rotColumnHeader.Width = 50;
            // 
            // freeTextLabel
            // 
            this.freeTextLabel.AutoSize = true;
            this.freeTextLabel.Location = new System.Drawing.Point(12, 508);
            this.freeTextLabel.Name = "freeTextLabel";
            this.freeTextLabel.TabIndex = 43;
            this.freeTextLabel.Text = "Free text on the invoice:";
            // 
            // freeTextBox
            // 
            this.freeTextBox.Location = new System.Drawing.Point(12, 524);
            this.freeTextBox.Name = "freeTextBox";
            this.freeTextBox.Size = new System.Drawing.Size(420, 100);
            this.freeTextBox.TabIndex = 44;
            this.freeTextBox.Font = new System.Drawing.Font("Arial", 14.6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.freeTextBox.MaxLength = 4000;
            this.freeTextBox.Multiline = true;
            this.freeTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // sumGroupBox
            // 
            this.sumGroupBox.Controls.Add(this.netLabel);
            this.sumGroupBox.Controls.Add(this.netSumLabel);
            this.sumGroupBox.Controls.Add(this.vatTotalLabel);
            this.sumGroupBox.Controls.Add(this.vatTotalSumLabel);
            this.sumGroupBox.Controls.Add(this.roundLabel);
            this.sumGroupBox.Controls.Add(this.roundSumLabel);
            this.sumGroupBox.Controls.Add(this.totalLabel);
            this.sumGroupBox.Controls.Add(this.totalSumLabel);
            this.sumGroupBox.Controls.Add(this.rotLabel);
            this.sumGroupBox.Controls.Add(this.rotSumLabel);
            this.sumGroupBox.Controls.Add(this.toPayLabel);
            this.sumGroupBox.Controls.Add(this.toPaySumLabel);
            this.sumGroupBox.Location = new System.Drawing.Point(525, 508);
            this.sumGroupBox.Name = "sumGroupBox";
            this.sumGroupBox.Size = new System.Drawing.Size(320, 116);
            this.sumGroupBox.TabIndex = 45;
            this.sumGroupBox.Text = "Sums";
            // 
            // netLabel
            // 
            this.netLabel.AutoSize = true;
            this.netLabel.Location = new System.Drawing.Point(175, 18);
            this.netLabel.Name = "netLabel";
            this.netLabel.TabIndex = 46;
            this.netLabel.Text = "Net:";
            // 
            // netSumLabel
            // 
            this.netSumLabel.Location = new System.Drawing.Point(235, 18);
            this.netSumLabel.Name = "netSumLabel";
            this.netSumLabel.Size = new System.Drawing.Size(75, 13);
            this.netSumLabel.TabIndex = 47;
            this.netSumLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // vatTotalLabel
            // 
            this.vatTotalLabel.AutoSize = true;
            this.vatTotalLabel.Location = new System.Drawing.Point(175, 33);
            this.vatTotalLabel.Name = "vatTotalLabel";
            this.vatTotalLabel.TabIndex = 48;
            this.vatTotalLabel.Text = "VAT:";
            // 
            // vatTotalSumLabel
            // 
            this.vatTotalSumLabel.Location = new System.Drawing.Point(235, 33);
            this.vatTotalSumLabel.Name = "vatTotalSumLabel";
            this.vatTotalSumLabel.Size = new System.Drawing.Size(75, 13);
            this.vatTotalSumLabel.TabIndex = 49;
            this.vatTotalSumLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // roundLabel
            // 
            this.roundLabel.AutoSize = true;
            this.roundLabel.Location = new System.Drawing.Point(175, 48);
            this.roundLabel.Name = "roundLabel";
            this.roundLabel.TabIndex = 50;
            this.roundLabel.Text = "Rounding:";
            // 
            // roundSumLabel
            // 
            this.roundSumLabel.Location = new System.Drawing.Point(235, 48);
            this.roundSumLabel.Name = "roundSumLabel";
            this.roundSumLabel.Size = new System.Drawing.Size(75, 13);
            this.roundSumLabel.TabIndex = 51;
            this.roundSumLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // totalLabel
            // 
            this.totalLabel.AutoSize = true;
            this.totalLabel.Location = new System.Drawing.Point(175, 63);
            this.totalLabel.Name = "totalLabel";
            this.totalLabel.TabIndex = 52;
            this.totalLabel.Text = "Total:";
            // 
            // totalSumLabel
            // 
            this.totalSumLabel.Location = new System.Drawing.Point(235, 63);
            this.totalSumLabel.Name = "totalSumLabel";
            this.totalSumLabel.Size = new System.Drawing.Size(75, 13);
            this.totalSumLabel.TabIndex = 53;
            this.totalSumLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // rotLabel
            // 
            this.rotLabel.AutoSize = true;
            this.rotLabel.Location = new System.Drawing.Point(175, 78);
            this.rotLabel.Name = "rotLabel";
            this.rotLabel.TabIndex = 54;
            this.rotLabel.Text = "Deduction:";
            // 
            // rotSumLabel
            // 
            this.rotSumLabel.Location = new System.Drawing.Point(235, 78);
            this.rotSumLabel.Name = "rotSumLabel";
            this.rotSumLabel.Size = new System.Drawing.Size(75, 13);
            this.rotSumLabel.TabIndex = 55;
            this.rotSumLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // toPayLabel
            // 
            this.toPayLabel.AutoSize = true;
            this.toPayLabel.Location = new System.Drawing.Point(175, 93);
            this.toPayLabel.Name = "toPayLabel";
            this.toPayLabel.TabIndex = 56;
            this.toPayLabel.Text = "To pay:";
            // 
            // toPaySumLabel
            // 
            this.toPaySumLabel.Location = new System.Drawing.Point(235, 93);
            this.toPaySumLabel.Name = "toPaySumLabel";
            this.toPaySumLabel.Size = new System.Drawing.Size(75, 13);
            this.toPaySumLabel.TabIndex = 57;
            this.toPaySumLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // bottomPanel
            // 
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 636);
            this.bottomPanel.MaximumSize = new System.Drawing.Size(0, 44);
            this.bottomPanel.MinimumSize = new System.Drawing.Size(0, 44);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(857, 44);
            this.bottomPanel.TabIndex = 300;
            // 
            // InvoiceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(857, 680);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.sumGroupBox);
            this.Controls.Add(this.freeTextBox);
            this.Controls.Add(this.freeTextLabel);
            this.Controls.Add(this.rowsListView);
            this.Controls.Add(this.deleteRowButton);
            this.Controls.Add(this.changeRowButton);
            this.Controls.Add(this.addRowButton);
            this.Controls.Add(this.rowGroupBox);
            this.Controls.Add(this.invoiceGroupBox);
            this.Controls.Add(this.customerGroupBox);
            this.Controls.Add(this.topMenuToolStrip);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "InvoiceForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "New invoice - norbelix Invoice";
            this.topMenuToolStrip.ResumeLayout(false);
            this.topMenuToolStrip.PerformLayout();
            this.customerGroupBox.ResumeLayout(false);
            this.customerGroupBox.PerformLayout();
            this.invoiceGroupBox.ResumeLayout(false);
            this.invoiceGroupBox.PerformLayout();
            this.rowGroupBox.ResumeLayout(false);
            this.rowGroupBox.PerformLayout();
            this.sumGroupBox.ResumeLayout(false);
            this.sumGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
