/*
 * Lists invoices with their payment details in a search form, lets the user mark the selected
 * invoice as paid on a chosen date, and opens a selected invoice in its own form. The constructor
 * builds the controls, then InitForm restores the saved column order and widths, sets the
 * localized texts, builds a right-click menu that shows or hides columns, and wires the handlers.
 * Rows come from Payment.GetSearch, fed by the where clause that GetWhere returns, or from
 * Payment.GetUnpaid. FillListView turns each PaymentDto into a 13-column row whose Tag holds the
 * invoice id, and every later action reads that Tag from the selected row. The column layout is
 * saved again when the form closes.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using norbelix.InvoiceSolution.Properties;
using norbelix.InvoiceSolution.Business;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;
using norbelix.InvoiceSolution.CustomControls;

namespace norbelix.InvoiceSolution.Forms
{
  /// <summary>
  /// Builds on the Search base form, whose group box, criteria and operator combo boxes, search
  /// text boxes, result list and bottom panel are reused and repositioned here.
  /// </summary>
  public class ManagePaymentForm : norbelix.InvoiceSolution.Base.Search
  {
    private System.ComponentModel.IContainer components;
    private Label rightClickInfoLabel;
    private PictureBox pictureBox1;
    private ColumnHeader columnHeader1;
    private ColumnHeader columnHeader2;
    private ColumnHeader columnHeader3;
    private ColumnHeader columnHeader4;
    private ColumnHeader columnHeader5;
    private ColumnHeader columnHeader6;
    private ColumnHeader columnHeader7;
    private ColumnHeader columnHeader8;
    private ColumnHeader columnHeader9;
    private ColumnHeader columnHeader10;
    private ColumnHeader columnHeader11;
    private ColumnHeader columnHeader12;
    private Button payButton;
    private DateTimePicker payDatePicker;
    private ColumnHeader columnHeader13;
    private FlowLayoutPanel resultsFlowLayoutPanel;
    private Label hitsTextLabel;
    private Label hitsLabel;
    private ToolStrip topMenuToolStrip;
    private ToolStripButton searchButton;
    private ToolStripButton openButton;
    private ToolStripButton unPaidButton;
    /// <summary>
    /// Caption for the message box that reports a failed payment update. InitForm sets it to the
    /// application name.
    /// </summary>
    private string messageBoxCaption;
    /// <summary>
    /// Not created by InitializeComponent. CreateContexMenu builds it, so it stays null until
    /// InitForm reaches that call.
    /// </summary>
    private ContextMenuStrip resultMenuStrip;

    /// <summary>
    /// InitializeComponent must run first, because InitForm reads and changes the controls it
    /// creates.
    /// </summary>
    public ManagePaymentForm()
    {
        InitializeComponent();

        InitForm();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. Texts set here, such as "Paid" and "Search", are defaults that SetResources
    /// replaces with localized strings. Each SetChildIndex(x, 0) call moves a control to the front,
    /// so the last one called, the tool strip, ends up frontmost.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManagePaymentForm));
      rightClickInfoLabel = new Label();
      pictureBox1 = new PictureBox();
      columnHeader1 = new ColumnHeader();
      columnHeader2 = new ColumnHeader();
      columnHeader3 = new ColumnHeader();
      columnHeader4 = new ColumnHeader();
      columnHeader5 = new ColumnHeader();
      columnHeader6 = new ColumnHeader();
      columnHeader7 = new ColumnHeader();
      columnHeader8 = new ColumnHeader();
      columnHeader9 = new ColumnHeader();
      columnHeader10 = new ColumnHeader();
      columnHeader11 = new ColumnHeader();
      columnHeader12 = new ColumnHeader();
      payButton = new Button();
      payDatePicker = new DateTimePicker();
      columnHeader13 = new ColumnHeader();
      resultsFlowLayoutPanel = new FlowLayoutPanel();
      hitsTextLabel = new Label();
      hitsLabel = new Label();
      topMenuToolStrip = new ToolStrip();
      searchButton = new ToolStripButton();
      openButton = new ToolStripButton();
      unPaidButton = new ToolStripButton();
      myGroupBox.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
      resultsFlowLayoutPanel.SuspendLayout();
      topMenuToolStrip.SuspendLayout();
      SuspendLayout();
      // 
      // myGroupBox
      // 
      myGroupBox.Location = new System.Drawing.Point(143, 49);
      myGroupBox.Size = new System.Drawing.Size(694, 63);
      // 
      // operatorComboBox1
      // 
      operatorComboBox1.Location = new System.Drawing.Point(151, 48);
      operatorComboBox1.Visible = false;
      // 
      // operatorComboBox0
      // 
      operatorComboBox0.Location = new System.Drawing.Point(151, 26);
      // 
      // criteriaComboBox1
      // 
      criteriaComboBox1.Location = new System.Drawing.Point(21, 48);
      criteriaComboBox1.Visible = false;
      // 
      // criteriaComboBox0
      // 
      criteriaComboBox0.Location = new System.Drawing.Point(21, 26);
      // 
      // searchTextBox1
      // 
      searchTextBox1.Location = new System.Drawing.Point(295, 49);
      searchTextBox1.Visible = false;
      // 
      // searchTextBox0
      // 
      searchTextBox0.Location = new System.Drawing.Point(295, 27);
      // 
      // resultListView
      // 
      resultListView.Columns.AddRange(new ColumnHeader[] {
        columnHeader1,
        columnHeader2,
        columnHeader3,
        columnHeader4,
        columnHeader5,
        columnHeader6,
        columnHeader7,
        columnHeader8,
        columnHeader9,
        columnHeader10,
        columnHeader11,
        columnHeader12,
        columnHeader13});
      resultListView.HideSelection = false;
      resultListView.Location = new System.Drawing.Point(143, 130);
      resultListView.Size = new System.Drawing.Size(694, 207);
      // 
      // panel1
      // 
      panel1.Location = new System.Drawing.Point(0, 369);
      panel1.Size = new System.Drawing.Size(876, 44);
      // 
      // rightClickInfoLabel
      // 
      rightClickInfoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      rightClickInfoLabel.ForeColor = System.Drawing.Color.FromArgb(76, 117, 204);
      rightClickInfoLabel.Location = new System.Drawing.Point(158, 247);
      rightClickInfoLabel.Name = "rightClickInfoLabel";
      rightClickInfoLabel.Size = new System.Drawing.Size(670, 24);
      rightClickInfoLabel.TabIndex = 165;
      rightClickInfoLabel.Text = "Right click to select visible columns";
      rightClickInfoLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // pictureBox1
      // 
      pictureBox1.Image = (System.Drawing.Image)resources.GetObject("pictureBox1.Image");
      pictureBox1.Location = new System.Drawing.Point(28, 51);
      pictureBox1.Name = "pictureBox1";
      pictureBox1.Size = new System.Drawing.Size(78, 78);
      pictureBox1.TabIndex = 166;
      pictureBox1.TabStop = false;
      // 
      // payButton
      // 
      payButton.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
      payButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(198, 198, 198);
      payButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(233, 233, 233);
      payButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      payButton.FlatStyle = FlatStyle.Flat;
      payButton.Location = new System.Drawing.Point(28, 312);
      payButton.Name = "payButton";
      payButton.Size = new System.Drawing.Size(101, 25);
      payButton.TabIndex = 168;
      payButton.Text = "Paid";
      payButton.UseVisualStyleBackColor = false;
      // 
      // payDatePicker
      // 
      payDatePicker.Format = DateTimePickerFormat.Short;
      payDatePicker.Location = new System.Drawing.Point(28, 289);
      payDatePicker.Name = "payDatePicker";
      payDatePicker.Size = new System.Drawing.Size(101, 20);
      payDatePicker.TabIndex = 169;
      // 
      // resultsFlowLayoutPanel
      // 
      resultsFlowLayoutPanel.Controls.Add(hitsTextLabel);
      resultsFlowLayoutPanel.Controls.Add(hitsLabel);
      resultsFlowLayoutPanel.FlowDirection = FlowDirection.RightToLeft;
      resultsFlowLayoutPanel.Location = new System.Drawing.Point(643, 339);
      resultsFlowLayoutPanel.Margin = new Padding(3, 3, 0, 3);
      resultsFlowLayoutPanel.Name = "resultsFlowLayoutPanel";
      resultsFlowLayoutPanel.Padding = new Padding(0, 4, 0, 0);
      resultsFlowLayoutPanel.Size = new System.Drawing.Size(200, 24);
      resultsFlowLayoutPanel.TabIndex = 266;
      // 
      // hitsTextLabel
      // 
      hitsTextLabel.AutoSize = true;
      hitsTextLabel.Location = new System.Drawing.Point(163, 4);
      hitsTextLabel.Margin = new Padding(0);
      hitsTextLabel.Name = "hitsTextLabel";
      hitsTextLabel.Size = new System.Drawing.Size(37, 13);
      hitsTextLabel.TabIndex = 261;
      hitsTextLabel.Text = "results";
      // 
      // hitsLabel
      // 
      hitsLabel.AutoSize = true;
      hitsLabel.Location = new System.Drawing.Point(150, 4);
      hitsLabel.Margin = new Padding(0);
      hitsLabel.Name = "hitsLabel";
      hitsLabel.Size = new System.Drawing.Size(13, 13);
      hitsLabel.TabIndex = 168;
      hitsLabel.Text = "0";
      hitsLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // topMenuToolStrip
      // 
      topMenuToolStrip.BackgroundImageLayout = ImageLayout.None;
      topMenuToolStrip.GripMargin = new Padding(0);
      topMenuToolStrip.GripStyle = ToolStripGripStyle.Hidden;
      topMenuToolStrip.Items.AddRange(new ToolStripItem[] {
        searchButton,
        openButton,
        unPaidButton});
      topMenuToolStrip.Location = new System.Drawing.Point(0, 0);
      topMenuToolStrip.MaximumSize = new System.Drawing.Size(0, 35);
      topMenuToolStrip.MinimumSize = new System.Drawing.Size(0, 35);
      topMenuToolStrip.Name = "topMenuToolStrip";
      topMenuToolStrip.Padding = new Padding(0, 2, 0, 2);
      topMenuToolStrip.Size = new System.Drawing.Size(876, 35);
      topMenuToolStrip.TabIndex = 267;
      // 
      // searchButton
      // 
      searchButton.BackgroundImageLayout = ImageLayout.None;
      searchButton.ImageScaling = ToolStripItemImageScaling.None;
      searchButton.Margin = new Padding(5, 2, 5, 2);
      searchButton.Name = "searchButton";
      searchButton.Overflow = ToolStripItemOverflow.Never;
      searchButton.Padding = new Padding(10, 0, 10, 0);
      searchButton.Size = new System.Drawing.Size(66, 27);
      searchButton.Text = "Search";
      // 
      // openButton
      // 
      openButton.BackgroundImageLayout = ImageLayout.None;
      openButton.ImageScaling = ToolStripItemImageScaling.None;
      openButton.Margin = new Padding(5, 2, 5, 2);
      openButton.Name = "openButton";
      openButton.Overflow = ToolStripItemOverflow.Never;
      openButton.Padding = new Padding(10, 0, 10, 0);
      openButton.Size = new System.Drawing.Size(60, 27);
      openButton.Text = "Open";
      // 
      // unPaidButton
      // 
      unPaidButton.BackgroundImageLayout = ImageLayout.None;
      unPaidButton.ImageScaling = ToolStripItemImageScaling.None;
      unPaidButton.Margin = new Padding(5, 2, 5, 2);
      unPaidButton.Name = "unPaidButton";
      unPaidButton.Overflow = ToolStripItemOverflow.Never;
      unPaidButton.Padding = new Padding(10, 0, 10, 0);
      unPaidButton.Size = new System.Drawing.Size(101, 27);
      unPaidButton.Text = "Show Unpaid";
      // 
      // ManagePaymentForm
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      ClientSize = new System.Drawing.Size(876, 413);
      Controls.Add(topMenuToolStrip);
      Controls.Add(resultsFlowLayoutPanel);
      Controls.Add(payDatePicker);
      Controls.Add(payButton);
      Controls.Add(pictureBox1);
      Controls.Add(rightClickInfoLabel);
      Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
      Name = "ManagePaymentForm";
      Text = "Manage Payments - norbelix Invoice";
      Controls.SetChildIndex(myGroupBox, 0);
      Controls.SetChildIndex(resultListView, 0);
      Controls.SetChildIndex(panel1, 0);
      Controls.SetChildIndex(rightClickInfoLabel, 0);
      Controls.SetChildIndex(pictureBox1, 0);
      Controls.SetChildIndex(payButton, 0);
      Controls.SetChildIndex(payDatePicker, 0);
      Controls.SetChildIndex(resultsFlowLayoutPanel, 0);
      Controls.SetChildIndex(topMenuToolStrip, 0);
      myGroupBox.ResumeLayout(false);
      myGroupBox.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
      resultsFlowLayoutPanel.ResumeLayout(false);
      resultsFlowLayoutPanel.PerformLayout();
      topMenuToolStrip.ResumeLayout(false);
      topMenuToolStrip.PerformLayout();
      ResumeLayout(false);
      PerformLayout();
    }


    /// <summary>
    /// Keeps to a single window: if a ManagePaymentForm is already open, it is focused and restored
    /// from minimized or maximized, and this new instance is never shown.
    /// </summary>
    public void Display()
    {
      // Application.OpenForms can also contain this instance if it was shown before, in which case
      // it is brought to the front.
      foreach (Form item in Application.OpenForms)
      {
        if (item is ManagePaymentForm)
        {
          item.Focus();
          item.WindowState = FormWindowState.Normal;
          return;
        }
      }
      base.Show();
    }
    /// <summary>
    /// The order of the calls matters. ReadSettings restores the column widths before
    /// CreateContexMenu, which checks each menu item by testing for a non-zero width. SetResources
    /// also runs before it, because the menu items copy the header texts. AddEventHandlers comes
    /// after it, because it subscribes to resultMenuStrip.ItemClicked and would fail on a null
    /// menu.
    /// </summary>
    private void InitForm()
    {

      Text = Forms.Resources.ManagePaymentForm.String1 + " - " + PublicGeneral.ApplicationName;
      messageBoxCaption = PublicGeneral.ApplicationName;

      FillCriteriaComboBox();
      ReadSettings();
      resultListView.AllowColumnReorder = true;
      MdiParent = PublicGeneral.MdiParent;
      // At this point resultMenuStrip has not been created yet. CreateContexMenu assigns the menu
      // to this label again once the menu exists.
      rightClickInfoLabel.ContextMenuStrip = resultMenuStrip;

      SetOpenState();
      SetResources();
      CreateContexMenu();
      AddEventHandlers();
      topMenuToolStrip.Renderer = new CustomControls.ButtonRenderer();
    }

    private void AddEventHandlers()
    {
      payButton.Click += PayButton_Click;
      unPaidButton.Click += UnPaidButton_Click;
      searchButton.Click += SearchButton_Click;
      openButton.Click += OpenButton_Click;
      resultListView.DoubleClick += ResultListView_DoubleClick;
      FormClosed += PaymentForm_FormClosed;
      resultMenuStrip.ItemClicked += ResultMenuStrip_ItemClicked;
      KeyDown += ManagePaymentForm_KeyDown;
    }

    /// <summary>
    /// Ctrl or Alt with S runs a search, and Ctrl or Alt with the tilde key opens the selected
    /// invoice. Enter with no modifier opens when the result list has focus and holds rows, and
    /// otherwise searches. Escape closes the form.
    /// </summary>
    private void ManagePaymentForm_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.Control)
      {
        if (e.KeyCode == System.Windows.Forms.Keys.S)
        { Search(); return; }

        if (e.KeyCode == System.Windows.Forms.Keys.Oemtilde)
        { Open(); return; }

      }
      else if (e.Alt)
      {
        if (e.KeyCode == System.Windows.Forms.Keys.S)
        { Search(); return; }

        if (e.KeyCode == System.Windows.Forms.Keys.Oemtilde)
        { Open(); return; }
      }
      else
      {
        if (e.KeyCode == System.Windows.Forms.Keys.Return)
        {
          // After FillListView the list has focus and its first row is selected, so pressing Enter
          // straight after a search opens that row.
          if (resultListView.Items.Count > 0 && resultListView.Focused)
            Open();
          else
            Search();

          return;
        }

        if (e.KeyCode == System.Windows.Forms.Keys.Escape)
        { Close(); }
      }
    }

    private void PayButton_Click(object sender, EventArgs e)
    {
      SetAsPayed();
    }

    /// <summary>
    /// Works only on the first selected row and does nothing when no row is selected. The picker's
    /// time part is dropped, so only the calendar date is stored.
    /// </summary>
    private void SetAsPayed()
    {
      if (resultListView.SelectedItems.Count > 0)
      {
        try
        {
          DateTime payDate = payDatePicker.Value.Date;
          // The Tag is the boxed invoice id that FillListView stored, so the cast to int holds for
          // every row this form adds.
          int invoiceId = (int)resultListView.SelectedItems[0].Tag;
          Payment.SetPayed(invoiceId, payDate);
          // Updates the row in place instead of searching again, so the rest of the result list
          // and the selection stay as they are.
          UpdateResultListView(invoiceId, payDate);
        }
        catch (Exception ex)
        {
          // Any failure, in the database call or in updating the row, is shown with the full
          // exception text, including the stack trace.
          MessageBox.Show(this, ex.ToString(), messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
      }
    }

    /// <summary>
    /// Writes the date into sub-item 3, the fourth column, which GetSubItems fills with
    /// IsPaidString. For example, paying invoice 42 on the 5th of the month changes that cell of
    /// row 42 to the short date for the 5th, in the current culture's format.
    /// </summary>
    private void UpdateResultListView(int invoiceId, DateTime date)
    {
      int index = GetIndex(invoiceId);
      ListViewItem item = resultListView.Items[index];
      item.SubItems[3].Text = date.ToShortDateString();
    }

    /// <summary>
    /// Linear scan by Tag. It returns the position of the first row whose invoice id matches, or -1
    /// when no row matches.
    /// </summary>
    private int GetIndex(int id)
    {
      int index = -1;
      foreach (ListViewItem item in resultListView.Items)
      {
        if (id == (int)item.Tag)
        {
          index = item.Index;
          break;
        }
      }
      return index;
    }

    private void UnPaidButton_Click(object sender, EventArgs e)
    {
      SearchUnpaid();
    }

    private void SearchLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      InvoiceSearchForm f = new InvoiceSearchForm();
      f.Display(false);
    }


    /// <summary>
    /// A double-click on a row marks it as paid, the same as the Paid button, using the date
    /// currently in the picker.
    /// </summary>
    private void ResultListView_DoubleClick(object sender, EventArgs e)
    {
      SetAsPayed();
    }

    private void SearchButton_Click(object sender, EventArgs e)
    {
      Search();
    }

    private void OpenButton_Click(object sender, EventArgs e)
    {
      Open();
    }

    /// <summary>
    /// Saves the column layout on every close, so reordering or hiding columns carries over to the
    /// next time the form opens.
    /// </summary>
    private void PaymentForm_FormClosed(object sender, FormClosedEventArgs e)
    {
      WriteSetting();
    }

    /// <summary>
    /// The code reads Checked as the item's state before the click. An unchecked item gets its
    /// column shown at width 100, and a checked one gets its column hidden at width 0.
    /// HeaderMenuItem1 has no case, so the first column can never be hidden.
    /// </summary>
    private void ResultMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
      int width = 0;

      ToolStripMenuItem itemClicked = (ToolStripMenuItem)e.ClickedItem;
      if (!itemClicked.Checked)
        width = 100;

      switch (e.ClickedItem.Name)
      {
        case "HeaderMenuItem2":
          columnHeader2.Width = width;
          break;
        case "HeaderMenuItem3":
          columnHeader3.Width = width;
          break;
        case "HeaderMenuItem4":
          columnHeader4.Width = width;
          break;
        case "HeaderMenuItem5":
          columnHeader5.Width = width;
          break;
        case "HeaderMenuItem6":
          columnHeader6.Width = width;
          break;
        case "HeaderMenuItem7":
          columnHeader7.Width = width;
          break;
        case "HeaderMenuItem8":
          columnHeader8.Width = width;
          break;
        case "HeaderMenuItem9":
          columnHeader9.Width = width;
          break;
        case "HeaderMenuItem10":
          columnHeader10.Width = width;
          break;
        case "HeaderMenuItem11":
          columnHeader11.Width = width;
          break;
        case "HeaderMenuItem12":
          columnHeader12.Width = width;
          break;
        case "HeaderMenuItem13":
          columnHeader13.Width = width;
          break;
      }
    }

    /// <summary>
    /// Leaves a single criteria row: the second row is hidden, both first-row combo boxes start on
    /// their first entry, and the operator box is locked so its first operator is always used.
    /// </summary>
    private void SetOpenState()
    {
      operatorComboBox1.Visible = false;
      criteriaComboBox1.Visible = false;
      searchTextBox1.Visible = false;

      operatorComboBox0.SelectedIndex = 0;
      criteriaComboBox0.SelectedIndex = 0;

      operatorComboBox0.Enabled = false;

    }

    /// <summary>
    /// Registers six search criteria, each given a numeric key, a localized label, a database
    /// column name and a data type. The keys skip some values (1, 2, 6, 7, 8, 10), so they are not
    /// positions in the list. SetSearchCombo is called once all six are added.
    /// </summary>
    private void FillCriteriaComboBox()
    {
      ClearCriteriaList();
      AddSearchList(1, Forms.Resources.InvoiceSearchForm.String20, "CustomerName", Base.DBDataType.NVarChar);
      AddSearchList(2, Forms.Resources.InvoiceSearchForm.String21, "InvoiceDate", Base.DBDataType.DateTime);
      AddSearchList(6, Forms.Resources.InvoiceSearchForm.String25, "DueDate", Base.DBDataType.DateTime);
      AddSearchList(7, Forms.Resources.InvoiceSearchForm.String26, "InvoiceSum", Base.DBDataType.Decimal);
      AddSearchList(8, Forms.Resources.InvoiceSearchForm.String27, "InvoiceNo", Base.DBDataType.Int);
      AddSearchList(10, Forms.Resources.InvoiceSearchForm.String29, "Title", Base.DBDataType.NVarChar);
      SetSearchCombo();
    }


    /// <summary>
    /// Opens the invoice of the first selected row in a new InvoiceForm, and does nothing when no
    /// row is selected.
    /// </summary>
    private void Open()
    {
      if (resultListView.SelectedItems.Count > 0)
      {
        int id = (int)this.resultListView.SelectedItems[0].Tag;
        InvoiceForm f = new InvoiceForm();
        f.Display(id);
      }
    }

    /// <summary>
    /// Saves each column's display position and width, with width 0 marking a hidden column. This
    /// is the same value CreateContexMenu tests for a non-zero width when it sets the check marks
    /// on the next open.
    /// </summary>
    private void WriteSetting()
    {
      PaymentSettings.Default.DisplayIndex1 = columnHeader1.DisplayIndex;
      PaymentSettings.Default.DisplayIndex2 = columnHeader2.DisplayIndex;
      PaymentSettings.Default.DisplayIndex3 = columnHeader3.DisplayIndex;
      PaymentSettings.Default.DisplayIndex4 = columnHeader4.DisplayIndex;
      PaymentSettings.Default.DisplayIndex5 = columnHeader5.DisplayIndex;
      PaymentSettings.Default.DisplayIndex6 = columnHeader6.DisplayIndex;
      PaymentSettings.Default.DisplayIndex7 = columnHeader7.DisplayIndex;
      PaymentSettings.Default.DisplayIndex8 = columnHeader8.DisplayIndex;
      PaymentSettings.Default.DisplayIndex9 = columnHeader9.DisplayIndex;
      PaymentSettings.Default.DisplayIndex10 = columnHeader10.DisplayIndex;
      PaymentSettings.Default.DisplayIndex11 = columnHeader11.DisplayIndex;
      PaymentSettings.Default.DisplayIndex12 = columnHeader12.DisplayIndex;
      PaymentSettings.Default.DisplayIndex13 = columnHeader13.DisplayIndex;

      PaymentSettings.Default.ColumnHeaderWidth1 = columnHeader1.Width;
      PaymentSettings.Default.ColumnHeaderWidth2 = columnHeader2.Width;
      PaymentSettings.Default.ColumnHeaderWidth3 = columnHeader3.Width;
      PaymentSettings.Default.ColumnHeaderWidth4 = columnHeader4.Width;
      PaymentSettings.Default.ColumnHeaderWidth5 = columnHeader5.Width;
      PaymentSettings.Default.ColumnHeaderWidth6 = columnHeader6.Width;
      PaymentSettings.Default.ColumnHeaderWidth7 = columnHeader7.Width;
      PaymentSettings.Default.ColumnHeaderWidth8 = columnHeader8.Width;
      PaymentSettings.Default.ColumnHeaderWidth9 = columnHeader9.Width;
      PaymentSettings.Default.ColumnHeaderWidth10 = columnHeader10.Width;
      PaymentSettings.Default.ColumnHeaderWidth11 = columnHeader11.Width;
      PaymentSettings.Default.ColumnHeaderWidth12 = columnHeader12.Width;
      PaymentSettings.Default.ColumnHeaderWidth13 = columnHeader13.Width;

      // Without Save the values would last only for the current run of the application.
      PaymentSettings.Default.Save();
    }

    /// <summary>
    /// Restores the positions and widths that WriteSetting saved, so a column hidden through the
    /// menu opens at width 0.
    /// </summary>
    private void ReadSettings()
    {
      columnHeader1.DisplayIndex = PaymentSettings.Default.DisplayIndex1;
      columnHeader2.DisplayIndex = PaymentSettings.Default.DisplayIndex2;
      columnHeader3.DisplayIndex = PaymentSettings.Default.DisplayIndex3;
      columnHeader4.DisplayIndex = PaymentSettings.Default.DisplayIndex4;
      columnHeader5.DisplayIndex = PaymentSettings.Default.DisplayIndex5;
      columnHeader6.DisplayIndex = PaymentSettings.Default.DisplayIndex6;
      columnHeader7.DisplayIndex = PaymentSettings.Default.DisplayIndex7;
      columnHeader8.DisplayIndex = PaymentSettings.Default.DisplayIndex8;
      columnHeader9.DisplayIndex = PaymentSettings.Default.DisplayIndex9;
      columnHeader10.DisplayIndex = PaymentSettings.Default.DisplayIndex10;
      columnHeader11.DisplayIndex = PaymentSettings.Default.DisplayIndex11;
      columnHeader12.DisplayIndex = PaymentSettings.Default.DisplayIndex12;
      columnHeader13.DisplayIndex = PaymentSettings.Default.DisplayIndex13;

      columnHeader1.Width = PaymentSettings.Default.ColumnHeaderWidth1;
      columnHeader2.Width = PaymentSettings.Default.ColumnHeaderWidth2;
      columnHeader3.Width = PaymentSettings.Default.ColumnHeaderWidth3;
      columnHeader4.Width = PaymentSettings.Default.ColumnHeaderWidth4;
      columnHeader5.Width = PaymentSettings.Default.ColumnHeaderWidth5;
      columnHeader6.Width = PaymentSettings.Default.ColumnHeaderWidth6;
      columnHeader7.Width = PaymentSettings.Default.ColumnHeaderWidth7;
      columnHeader8.Width = PaymentSettings.Default.ColumnHeaderWidth8;
      columnHeader9.Width = PaymentSettings.Default.ColumnHeaderWidth9;
      columnHeader10.Width = PaymentSettings.Default.ColumnHeaderWidth10;
      columnHeader11.Width = PaymentSettings.Default.ColumnHeaderWidth11;
      columnHeader12.Width = PaymentSettings.Default.ColumnHeaderWidth12;
      columnHeader13.Width = PaymentSettings.Default.ColumnHeaderWidth13;
    }

    /// <summary>
    /// Adds one checkable menu item per column, named HeaderMenuItem1 to HeaderMenuItem13.
    /// ResultMenuStrip_ItemClicked matches on these names, so renaming an item breaks its column
    /// toggle. Each item is checked when its column currently has a non-zero width.
    /// </summary>
    private void CreateContexMenu()
    {
      resultMenuStrip = new ContextMenuStrip();

      ToolStripMenuItem item;

      // The first column's item is always checked and has no CheckOnClick, because that column is
      // not meant to be hidden.
      item = new ToolStripMenuItem();
      item.Name = "HeaderMenuItem1";
      item.Text = columnHeader1.Text;
      item.Checked = true;
      resultMenuStrip.Items.Add(item);

      item = new ToolStripMenuItem();
      item.Name = "HeaderMenuItem2";
      item.Text = columnHeader2.Text;
      item.CheckOnClick = true;
      item.Checked = columnHeader2.Width != 0;
      resultMenuStrip.Items.Add(item);

      item = new ToolStripMenuItem();
      item.Name = "HeaderMenuItem3";
      item.Text = columnHeader3.Text;
      item.CheckOnClick = true;
      item.Checked = columnHeader3.Width != 0;
      resultMenuStrip.Items.Add(item);

      item = new ToolStripMenuItem();
      item.Name = "HeaderMenuItem4";
      item.Text = columnHeader4.Text;
      item.CheckOnClick = true;
      item.Checked = columnHeader4.Width != 0;
      resultMenuStrip.Items.Add(item);

      item = new ToolStripMenuItem();
      item.Name = "HeaderMenuItem5";
      item.Text = columnHeader5.Text;
      item.CheckOnClick = true;
      item.Checked = columnHeader5.Width != 0;
      resultMenuStrip.Items.Add(item);

      item = new ToolStripMenuItem();
      item.Name = "HeaderMenuItem6";
      item.Text = columnHeader6.Text;
      item.CheckOnClick = true;
      item.Checked = columnHeader6.Width != 0;
      resultMenuStrip.Items.Add(item);

      item = new ToolStripMenuItem();
      item.Name = "HeaderMenuItem7";
      item.Text = columnHeader7.Text;
      item.CheckOnClick = true;
      item.Checked = columnHeader7.Width != 0;
      resultMenuStrip.Items.Add(item);

      item = new ToolStripMenuItem();
      item.Name = "HeaderMenuItem8";
      item.Text = columnHeader8.Text;
      item.CheckOnClick = true;
      item.Checked = columnHeader8.Width != 0;
      resultMenuStrip.Items.Add(item);

      item = new ToolStripMenuItem();
      item.Name = "HeaderMenuItem9";
      item.Text = columnHeader9.Text;
      item.CheckOnClick = true;
      item.Checked = columnHeader9.Width != 0;
      resultMenuStrip.Items.Add(item);

      item = new ToolStripMenuItem();
      item.Name = "HeaderMenuItem10";
      item.Text = columnHeader10.Text;
      item.CheckOnClick = true;
      item.Checked = columnHeader10.Width != 0;
      resultMenuStrip.Items.Add(item);

      item = new ToolStripMenuItem();
      item.Name = "HeaderMenuItem11";
      item.Text = columnHeader11.Text;
      item.CheckOnClick = true;
      item.Checked = columnHeader11.Width != 0;
      resultMenuStrip.Items.Add(item);

      item = new ToolStripMenuItem();
      item.Name = "HeaderMenuItem12";
      item.Text = columnHeader12.Text;
      item.CheckOnClick = true;
      item.Checked = columnHeader12.Width != 0;
      resultMenuStrip.Items.Add(item);

      item = new ToolStripMenuItem();
      item.Name = "HeaderMenuItem13";
      item.Text = columnHeader13.Text;
      item.CheckOnClick = true;
      item.Checked = columnHeader13.Width != 0;
      resultMenuStrip.Items.Add(item);

      // Attaching the menu to both the list and the hint label lets a right-click on either one
      // open it.
      resultListView.ContextMenuStrip = resultMenuStrip;
      rightClickInfoLabel.ContextMenuStrip = resultMenuStrip;
    }

    /// <summary>
    /// Does nothing when GetWhere returns null or an empty string. Before querying, the hint label
    /// shows a search-status text. FillListView hides that label once results arrive, but it stays
    /// visible when the query returns null.
    /// </summary>
    private void Search()
    {
      string whereClause = GetWhere();
      if (string.IsNullOrEmpty(whereClause))
        return;
      rightClickInfoLabel.Visible = true;
      rightClickInfoLabel.Text = Forms.Resources.InvoiceSearchForm.String5;

      try
      {
        IList<PaymentDto> list = Payment.GetSearch(whereClause);
        if (list == null) return;
        FillListView(list);
        SetButtons();
      }
      catch (Exception ex)
      {
        // Unlike the payment error path, only the exception message is shown here, with the form
        // title as the caption.
        MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }

    /// <summary>
    /// Replaces every row with the given list and selects and focuses the first row when there is
    /// at least one. It returns the number of rows added, which is also written to hitsLabel; an
    /// empty list shows 0.
    /// </summary>
    private int FillListView(IList<PaymentDto> list)
    {
      hitsLabel.Text = string.Empty;
      int count = 0;
      resultListView.Items.Clear();
      rightClickInfoLabel.Visible = false;

      string[] subItems;
      ListViewItem lvItem;

      foreach (PaymentDto dto in list)
      {
        subItems = GetSubItems(dto);
        lvItem = new ListViewItem(subItems);
        // Turning this off lets each cell take its own style instead of copying the whole row's
        // style.
        lvItem.UseItemStyleForSubItems = false;
        // The invoice id goes into Tag. GetIndex, DeleteListviewItem, SetAsPayed and Open all cast
        // it back to int.
        resultListView.Items.Add(lvItem).Tag = dto.InvoiceId;
        count++;
      }

      if (resultListView.Items.Count > 0)
      {
        resultListView.Items[0].Selected = true;
        resultListView.Focus();
      }

      SetButtons();

      hitsLabel.Text = count.ToString();
      return count;
    }

    /// <summary>
    /// Array positions must match the column order, columnHeader1 to columnHeader13. For example,
    /// index 3 is the paid column that UpdateResultListView overwrites with a date.
    /// </summary>
    private string[] GetSubItems(PaymentDto dto)
    {
      string[] subItems = new string[13];

      subItems[0] = dto.CustomerName;
      subItems[1] = dto.InvoiceNoString;
      subItems[2] = dto.InvoiceSumVatRounded;
      subItems[3] = dto.IsPaidString;
      subItems[4] = dto.OurRef;
      subItems[5] = dto.YourRef;
      subItems[6] = dto.InvoiceDateString;
      subItems[7] = dto.DueDateString;
      subItems[8] = dto.InvoiceSumRounded;
      subItems[9] = dto.Title;
      subItems[10] = dto.IsSentString;
      subItems[11] = dto.IsCreditedString;
      subItems[12] = dto.Level.ToString();
      return subItems;
    }

    /// <summary>
    /// The Open button is enabled only while a row is selected.
    /// </summary>
    private void SetButtons()
    {
      if (resultListView.SelectedItems.Count > 0)
      {
        openButton.Enabled = true;
      }
      else
        openButton.Enabled = false;
    }

    /// <summary>
    /// Unlike Search, it uses no criteria and has no error handling, so an exception from
    /// Payment.GetUnpaid reaches the button click handler.
    /// </summary>
    private void SearchUnpaid()
    {
      IList<PaymentDto> list = Payment.GetUnpaid();
      FillListView(list);
      SetButtons();

    }
    /// <summary>
    /// Removes the first row whose Tag matches the id, then selects the row that takes its place.
    /// When no row matches, index stays 0 and the first row is selected.
    /// </summary>
    internal void DeleteListviewItem(int id)
    {
      int index = 0;

      foreach (ListViewItem item in resultListView.Items)
      {
        if (id == (int)item.Tag)
        {
          index = item.Index;
          item.Remove();
          break;
        }
      }
      SelectListView(index);
    }

    /// <summary>
    /// Moves back one position when the index is past the end. For example, if the last of five
    /// rows (index 4) is removed, four rows remain, so index 4 becomes 3. If an index-2 row is
    /// removed instead, the row that was at 3 is now at 2 and gets selected. When the list is
    /// empty, nothing is selected.
    /// </summary>
    private void SelectListView(int index)
    {
      if (index == resultListView.Items.Count)
      {
        index--;
      }
      if (resultListView.Items.Count > 0)
      {
        resultListView.Items[index].Selected = true;
        resultListView.Focus();
      }
    }

    /// <summary>
    /// Replaces the designer texts with localized ones. The column headers must be set before
    /// CreateContexMenu copies them into the menu items.
    /// </summary>
    private void SetResources()
    {
      openButton.Text = Base.Resources.Search.String2;//"Open"
      searchButton.Text = Base.Resources.Search.String9;//"Search"
      myGroupBox.Text = Forms.Resources.ManagePaymentForm.String33;
      rightClickInfoLabel.Text = Base.Resources.Search.String11;//"Right click to select visible columns"
      unPaidButton.Text = Forms.Resources.ManagePaymentForm.String30;
      payButton.Text = Forms.Resources.ManagePaymentForm.String8;//"Paid"
      columnHeader1.Text = Forms.Resources.ManagePaymentForm.String9;
      columnHeader2.Text = Forms.Resources.ManagePaymentForm.String10;
      columnHeader3.Text = Forms.Resources.ManagePaymentForm.String32;
      columnHeader4.Text = Forms.Resources.ManagePaymentForm.String18;
      columnHeader5.Text = Forms.Resources.ManagePaymentForm.String11;
      columnHeader6.Text = Forms.Resources.ManagePaymentForm.String12;
      columnHeader7.Text = Forms.Resources.ManagePaymentForm.String13;
      columnHeader8.Text = Forms.Resources.ManagePaymentForm.String14;
      columnHeader9.Text = Forms.Resources.ManagePaymentForm.String15;
      columnHeader10.Text = Forms.Resources.ManagePaymentForm.String16;
      columnHeader11.Text = Forms.Resources.ManagePaymentForm.String17;
      columnHeader12.Text = Forms.Resources.ManagePaymentForm.String19;
      columnHeader13.Text = Forms.Resources.ManagePaymentForm.String4;
      hitsTextLabel.Text = Forms.Resources.ManagePaymentForm.String31;//results
    }
  }
}
