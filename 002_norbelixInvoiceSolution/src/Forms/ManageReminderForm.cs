/*
 * Lists invoices together with their reminder data, lets the user search them by customer name or
 * list the past-due ones, and opens the invoice or a reminder dialog for the selected row. Search
 * gets a where clause from the inherited GetWhere, passes it to Reminder.GetSearch, and
 * FillListView turns each InvoiceSearchDto into a 13-column row through GetSubItems, keeping the
 * DTO in the item's Tag. Open and Remind read that Tag from the first selected row, and
 * UpdateListviewItem and DeleteListviewItem find rows by the Tag's InvoiceId. Column order and
 * widths are loaded from ReminderSettings at construction and saved when the form closes. A
 * context menu hides or shows columns by setting their width.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using norbelix.InvoiceSolution.Business;
using norbelix.InvoiceSolution.Properties;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;
using norbelix.InvoiceSolution.Base;
using norbelix.InvoiceSolution.CustomControls;

namespace norbelix.InvoiceSolution.Forms
{
  public partial class ManageReminderForm : Base.Search
  {
    /// <summary>
    /// Caption for the error box in Remind; Search uses the form's Text as its caption instead.
    /// </summary>
    private string messageBoxCaption;
    /// <summary>
    /// Built in CreateContexMenu and attached to the list view there; stays null until that call.
    /// </summary>
    private ContextMenuStrip resultMenuStrip;

    public ManageReminderForm()
    {
      // The designer controls must exist before InitForm reads and changes them.
      InitializeComponent();
      InitForm();
    }

    /// <summary>
    /// Keeps one visible instance: if a ManageReminderForm is already open, it is focused and
    /// restored, and this instance is never shown.
    /// </summary>
    public void Display()
    {
      foreach (Form form in Application.OpenForms)
      {
        if (form is ManageReminderForm)
        {
          form.Focus();
          form.WindowState = FormWindowState.Normal;
          return;
        }
      }
      Show();
    }

    private void InitForm()
    {
      // The window title is a localized string followed by the application name.
      this.Text = Resources.ManageReminderForm.String1 + " - " 
        + PublicGeneral.ApplicationName;
      messageBoxCaption = PublicGeneral.ApplicationName;
      // Registers the single search criterion before ReadSettings and SetOpenState run.
      FillCriteriaComboBox();
      ReadSettings();
      resultListView.AllowColumnReorder = true;
      MdiParent = PublicGeneral.MdiParent;
      rightClickInfoLabel.ContextMenuStrip = resultMenuStrip;
      SetOpenState();
      // SetResources must run before CreateContexMenu, because each menu item copies its column
      // header's localized Text.
      SetResources();
      // ReadSettings has already set the widths, so each menu item's check mark matches whether
      // its column is visible. This call also has to come before AddEventHandlers, which
      // subscribes to resultMenuStrip.ItemClicked and would throw on a null menu.
      CreateContexMenu();
      AddEventHandlers();
      topMenuToolStrip.Renderer = new CustomControls.ButtonRenderer();
    }

    private void AddEventHandlers()
    {
      // Buttons
      remindButton.Click += RemindButton_Click;
      expiredButton.Click += ExpiredButton_Click;
      searchButton.Click += SearchButton_Click;
      openButton.Click += OpenButton_Click;

      // ListView
      resultListView.DoubleClick += ResultListView_DoubleClick;

      // Form
      FormClosed += ManageReminderForm_FormClosed;

      // Menu
      resultMenuStrip.ItemClicked += ResultMenuStrip_ItemClicked;

      // This
      KeyDown += ManageReminderForm_KeyDown;
      Activated += ManageReminderForm_Activated;
    }

    /// <summary>
    /// Moves focus to the list when it has rows, so Return then opens the selected invoice rather
    /// than starting a search.
    /// </summary>
    private void ManageReminderForm_Activated(object sender, EventArgs e)
    {
      if (resultListView.Items.Count > 0)
      {
        resultListView.Focus();
      }
    }

    /// <summary>
    /// Ctrl and Alt act the same way: S searches and the tilde key opens the selected invoice. With
    /// no modifier, Return opens the invoice if the list has rows and has focus, otherwise it
    /// searches, and Escape closes the form.
    /// </summary>
    private void ManageReminderForm_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.Control)
      {
        // Search
        if (e.KeyCode == Keys.S)
        {
          Search();
        }
        else if (e.KeyCode == Keys.Oemtilde)
        {
          Open();
        }
      }
      else if (e.Alt)
      {
        if (e.KeyCode == Keys.S)
        {
          Search();
        }
        else if (e.KeyCode == Keys.Oemtilde)
        {
          Open();
        }
      }
      else
      {
        if (e.KeyCode == Keys.Return)
        {
          if (resultListView.Items.Count > 0 && resultListView.Focused)
          {
            Open();
          }
          else
          {
            Search();
          }
        }
        else if (e.KeyCode == Keys.Escape)
        {
          Close();
        }
      }
    }

    private void RemindButton_Click(object sender, EventArgs e)
    {
      Remind();
    }

    /// <summary>
    /// Does nothing when no row is selected; only the first selected row is used. The reminder form
    /// gets this form's Location, and any exception is shown to the user instead of being rethrown.
    /// </summary>
    private void Remind()
    {
      if (resultListView.SelectedItems.Count > 0)
      {
        try
        {
          ReminderForm form = new ReminderForm();
          // The Tag was set to the row's DTO in FillListView or UpdateListviewItem.
          InvoiceSearchDto invoiceSearchDto = (InvoiceSearchDto)resultListView.SelectedItems[0].Tag;
          form.Display(invoiceSearchDto, Location);
        }
        catch (Exception ex)
        {
          MessageBox.Show(this, ex.Message, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
      }
    }

    private void ExpiredButton_Click(object sender, EventArgs e)
    {
      SearchExpired();
    }

    private void SearchLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      InvoiceSearchForm form = new InvoiceSearchForm();
      form.Display(false);
    }

    private void ResultListView_DoubleClick(object sender, EventArgs e)
    {
      Remind();
    }

    private void SearchButton_Click(object sender, EventArgs e)
    {
      Search();
    }

    private void OpenButton_Click(object sender, EventArgs e)
    {
      Open();
    }

    private void ManageReminderForm_FormClosed(object sender, FormClosedEventArgs e)
    {
      WriteSetting();
    }

    /// <summary>
    /// A checked item collapses its column to width 0 and an unchecked one restores it to 100.
    /// Example: clicking an unchecked "HeaderMenuItem5" sets columnHeader5.Width to 100.
    /// HeaderMenuItem1 has no case, so the first column cannot be hidden from here.
    /// </summary>
    private void ResultMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
      int i = 0;
      if (!((ToolStripMenuItem)e.ClickedItem).Checked)
      {
        i = 100;
      }
      switch (e.ClickedItem.Name)
      {
        case "HeaderMenuItem2":
          columnHeader2.Width = i;
          break;
        case "HeaderMenuItem3":
          columnHeader3.Width = i;
          break;
        case "HeaderMenuItem4":
          columnHeader4.Width = i;
          break;
        case "HeaderMenuItem5":
          columnHeader5.Width = i;
          break;
        case "HeaderMenuItem6":
          columnHeader6.Width = i;
          break;
        case "HeaderMenuItem7":
          columnHeader7.Width = i;
          break;
        case "HeaderMenuItem8":
          columnHeader8.Width = i;
          break;
        case "HeaderMenuItem9":
          columnHeader9.Width = i;
          break;
        case "HeaderMenuItem10":
          columnHeader10.Width = i;
          break;
        case "HeaderMenuItem11":
          columnHeader11.Width = i;
          break;
        case "HeaderMenuItem12":
          columnHeader12.Width = i;
          break;
        case "HeaderMenuItem13":
          columnHeader13.Width = i;
          break;
        default:
          break;
      }
    }

    /// <summary>
    /// Hides the second criteria row and fixes the first row to index 0 of both combo boxes, so
    /// only the search text can be changed.
    /// </summary>
    private void SetOpenState()
    {
      operatorComboBox1.Visible = false;
      criteriaComboBox1.Visible = false;
      searchTextBox1.Visible = false;

      operatorComboBox0.SelectedIndex = 0;
      criteriaComboBox0.SelectedIndex = 0;
      operatorComboBox0.Enabled = false;
      criteriaComboBox0.Enabled = false;
    }

    /// <summary>
    /// Registers customer name as the only searchable field, as an NVarChar column, and then
    /// refreshes the search combo boxes from that list.
    /// </summary>
    private void FillCriteriaComboBox()
    {
      ClearCriteriaList();
      AddSearchList(
          1,
          Resources.InvoiceSearchForm.String20,
          "CustomerName",
          DBDataType.NVarChar);

      SetSearchCombo();
    }
    
    /// <summary>
    /// Opens the invoice of the first selected row by its InvoiceId; does nothing when nothing is
    /// selected.
    /// </summary>
    private void Open()
    {
      if (resultListView.SelectedItems.Count > 0)
      {
        int invoiceId = ((InvoiceSearchDto)resultListView.SelectedItems[0].Tag).InvoiceId;
        InvoiceForm form = new InvoiceForm();
        form.Display(invoiceId);
      }
    }

    /// <summary>
    /// Runs on FormClosed. A hidden column is saved with width 0, which ReadSettings restores and
    /// CreateContexMenu shows as unchecked next time. Save writes the values so they outlast this
    /// session.
    /// </summary>
    private void WriteSetting()
    {
      ReminderSettings.Default.DisplayIndex1 = columnHeader1.DisplayIndex;
      ReminderSettings.Default.DisplayIndex2 = columnHeader2.DisplayIndex;
      ReminderSettings.Default.DisplayIndex3 = columnHeader3.DisplayIndex;
      ReminderSettings.Default.DisplayIndex4 = columnHeader4.DisplayIndex;
      ReminderSettings.Default.DisplayIndex5 = columnHeader5.DisplayIndex;
      ReminderSettings.Default.DisplayIndex6 = columnHeader6.DisplayIndex;
      ReminderSettings.Default.DisplayIndex7 = columnHeader7.DisplayIndex;
      ReminderSettings.Default.DisplayIndex8 = columnHeader8.DisplayIndex;
      ReminderSettings.Default.DisplayIndex9 = columnHeader9.DisplayIndex;
      ReminderSettings.Default.DisplayIndex10 = columnHeader10.DisplayIndex;
      ReminderSettings.Default.DisplayIndex11 = columnHeader11.DisplayIndex;
      ReminderSettings.Default.DisplayIndex12 = columnHeader12.DisplayIndex;
      ReminderSettings.Default.DisplayIndex13 = columnHeader13.DisplayIndex;

      ReminderSettings.Default.ColumnHeaderWidth1 = columnHeader1.Width;
      ReminderSettings.Default.ColumnHeaderWidth2 = columnHeader2.Width;
      ReminderSettings.Default.ColumnHeaderWidth3 = columnHeader3.Width;
      ReminderSettings.Default.ColumnHeaderWidth4 = columnHeader4.Width;
      ReminderSettings.Default.ColumnHeaderWidth5 = columnHeader5.Width;
      ReminderSettings.Default.ColumnHeaderWidth6 = columnHeader6.Width;
      ReminderSettings.Default.ColumnHeaderWidth7 = columnHeader7.Width;
      ReminderSettings.Default.ColumnHeaderWidth8 = columnHeader8.Width;
      ReminderSettings.Default.ColumnHeaderWidth9 = columnHeader9.Width;
      ReminderSettings.Default.ColumnHeaderWidth10 = columnHeader10.Width;
      ReminderSettings.Default.ColumnHeaderWidth11 = columnHeader11.Width;
      ReminderSettings.Default.ColumnHeaderWidth12 = columnHeader12.Width;
      ReminderSettings.Default.ColumnHeaderWidth13 = columnHeader13.Width;

      ReminderSettings.Default.Save();
    }

    /// <summary>
    /// Called from InitForm before the context menu is built, so the saved widths decide which
    /// columns start hidden.
    /// </summary>
    private void ReadSettings()
    {
      columnHeader1.DisplayIndex = ReminderSettings.Default.DisplayIndex1;
      columnHeader2.DisplayIndex = ReminderSettings.Default.DisplayIndex2;
      columnHeader3.DisplayIndex = ReminderSettings.Default.DisplayIndex3;
      columnHeader4.DisplayIndex = ReminderSettings.Default.DisplayIndex4;
      columnHeader5.DisplayIndex = ReminderSettings.Default.DisplayIndex5;
      columnHeader6.DisplayIndex = ReminderSettings.Default.DisplayIndex6;
      columnHeader7.DisplayIndex = ReminderSettings.Default.DisplayIndex7;
      columnHeader8.DisplayIndex = ReminderSettings.Default.DisplayIndex8;
      columnHeader9.DisplayIndex = ReminderSettings.Default.DisplayIndex9;
      columnHeader10.DisplayIndex = ReminderSettings.Default.DisplayIndex10;
      columnHeader11.DisplayIndex = ReminderSettings.Default.DisplayIndex11;
      columnHeader12.DisplayIndex = ReminderSettings.Default.DisplayIndex12;
      columnHeader13.DisplayIndex = ReminderSettings.Default.DisplayIndex13;

      columnHeader1.Width = ReminderSettings.Default.ColumnHeaderWidth1;
      columnHeader2.Width = ReminderSettings.Default.ColumnHeaderWidth2;
      columnHeader3.Width = ReminderSettings.Default.ColumnHeaderWidth3;
      columnHeader4.Width = ReminderSettings.Default.ColumnHeaderWidth4;
      columnHeader5.Width = ReminderSettings.Default.ColumnHeaderWidth5;
      columnHeader6.Width = ReminderSettings.Default.ColumnHeaderWidth6;
      columnHeader7.Width = ReminderSettings.Default.ColumnHeaderWidth7;
      columnHeader8.Width = ReminderSettings.Default.ColumnHeaderWidth8;
      columnHeader9.Width = ReminderSettings.Default.ColumnHeaderWidth9;
      columnHeader10.Width = ReminderSettings.Default.ColumnHeaderWidth10;
      columnHeader11.Width = ReminderSettings.Default.ColumnHeaderWidth11;
      columnHeader12.Width = ReminderSettings.Default.ColumnHeaderWidth12;
      columnHeader13.Width = ReminderSettings.Default.ColumnHeaderWidth13;
    }

    /// <summary>
    /// Builds one menu item per column, named "HeaderMenuItemN" to match the switch in
    /// ResultMenuStrip_ItemClicked. Every item except the first gets CheckOnClick and starts
    /// checked when its column width is not 0.
    /// </summary>
    private void CreateContexMenu()
    {
      resultMenuStrip = new ContextMenuStrip();
      ToolStripMenuItem tsmi;

      tsmi = new ToolStripMenuItem();
      tsmi.Name = "HeaderMenuItem1";
      tsmi.Text = columnHeader1.Text;
      // The first column is always shown checked and has no CheckOnClick, so it cannot be toggled.
      tsmi.Checked = true;
      resultMenuStrip.Items.Add(tsmi);

      tsmi = new ToolStripMenuItem();
      tsmi.Name = "HeaderMenuItem2";
      tsmi.Text = columnHeader2.Text;
      tsmi.CheckOnClick = true;
      tsmi.Checked = columnHeader2.Width != 0;
      resultMenuStrip.Items.Add(tsmi);

      tsmi = new ToolStripMenuItem();
      tsmi.Name = "HeaderMenuItem3";
      tsmi.Text = columnHeader3.Text;
      tsmi.CheckOnClick = true;
      tsmi.Checked = columnHeader3.Width != 0;
      resultMenuStrip.Items.Add(tsmi);

      tsmi = new ToolStripMenuItem();
      tsmi.Name = "HeaderMenuItem4";
      tsmi.Text = columnHeader4.Text;
      tsmi.CheckOnClick = true;
      tsmi.Checked = columnHeader4.Width != 0;
      resultMenuStrip.Items.Add(tsmi);

      tsmi = new ToolStripMenuItem();
      tsmi.Name = "HeaderMenuItem5";
      tsmi.Text = columnHeader5.Text;
      tsmi.CheckOnClick = true;
      tsmi.Checked = columnHeader5.Width != 0;
      resultMenuStrip.Items.Add(tsmi);

      tsmi = new ToolStripMenuItem();
      tsmi.Name = "HeaderMenuItem6";
      tsmi.Text = columnHeader6.Text;
      tsmi.CheckOnClick = true;
      tsmi.Checked = columnHeader6.Width != 0;
      resultMenuStrip.Items.Add(tsmi);

      tsmi = new ToolStripMenuItem();
      tsmi.Name = "HeaderMenuItem7";
      tsmi.Text = columnHeader7.Text;
      tsmi.CheckOnClick = true;
      tsmi.Checked = columnHeader7.Width != 0;
      resultMenuStrip.Items.Add(tsmi);

      tsmi = new ToolStripMenuItem();
      tsmi.Name = "HeaderMenuItem8";
      tsmi.Text = columnHeader8.Text;
      tsmi.CheckOnClick = true;
      tsmi.Checked = columnHeader8.Width != 0;
      resultMenuStrip.Items.Add(tsmi);

      tsmi = new ToolStripMenuItem();
      tsmi.Name = "HeaderMenuItem9";
      tsmi.Text = columnHeader9.Text;
      tsmi.CheckOnClick = true;
      tsmi.Checked = columnHeader9.Width != 0;
      resultMenuStrip.Items.Add(tsmi);

      tsmi = new ToolStripMenuItem();
      tsmi.Name = "HeaderMenuItem10";
      tsmi.Text = columnHeader10.Text;
      tsmi.CheckOnClick = true;
      tsmi.Checked = columnHeader10.Width != 0;
      resultMenuStrip.Items.Add(tsmi);

      tsmi = new ToolStripMenuItem();
      tsmi.Name = "HeaderMenuItem11";
      tsmi.Text = columnHeader11.Text;
      tsmi.CheckOnClick = true;
      tsmi.Checked = columnHeader11.Width != 0;
      resultMenuStrip.Items.Add(tsmi);

      tsmi = new ToolStripMenuItem();
      tsmi.Name = "HeaderMenuItem12";
      tsmi.Text = columnHeader12.Text;
      tsmi.CheckOnClick = true;
      tsmi.Checked = columnHeader12.Width != 0;
      resultMenuStrip.Items.Add(tsmi);

      tsmi = new ToolStripMenuItem();
      tsmi.Name = "HeaderMenuItem13";
      tsmi.Text = columnHeader13.Text;
      tsmi.CheckOnClick = true;
      tsmi.Checked = columnHeader13.Width != 0;
      resultMenuStrip.Items.Add(tsmi);

      resultListView.ContextMenuStrip = resultMenuStrip;
    }

    /// <summary>
    /// Returns without touching the list when GetWhere gives null or empty. Before the query, the
    /// info label shows a status text. A null result also returns early, leaving the old rows and
    /// that label in place.
    /// </summary>
    private void Search()
    {
      string where = GetWhere();
      if (string.IsNullOrEmpty(where)) return;

      rightClickInfoLabel.Visible = true;
      rightClickInfoLabel.Text = Resources.InvoiceSearchForm.String5;

      try
      {
        IList<InvoiceSearchDto> list = Reminder.GetSearch(where);

        if (list == null) return;

        FillListView(list);
        SetButtons();
      }
      catch (Exception ex)
      {
        // Query errors are shown to the user and the list stays as it was.
        MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Replaces all rows with one per DTO, keeps the DTO in each item's Tag, selects and focuses
    /// the first row, and writes the row count to hitsLabel. Example: three DTOs give three rows,
    /// row 0 selected, and "3" in hitsLabel; an empty list gives no rows and "0".
    /// </summary>
    private int FillListView(IList<InvoiceSearchDto> list)
    {
      hitsLabel.Text = string.Empty;

      int myCount = 0;
      resultListView.Items.Clear();
      // The right-click hint is hidden once results are loaded, even when the list is empty.
      rightClickInfoLabel.Visible = false;

      foreach (var dto in list)
      {
        string[] myRow = GetSubItems(dto);
        var lvi = new ListViewItem(myRow);
        // Lets each cell carry its own colors and font instead of inheriting the row's style.
        lvi.UseItemStyleForSubItems = false;
        resultListView.Items.Add(lvi).Tag = dto;
        myCount++;
      }

      // Make the selection appear on the grid
      if (resultListView.Items.Count > 0)
      {
        resultListView.Items[0].Selected = true;
        resultListView.Focus();
      }
      SetButtons();
      hitsLabel.Text = myCount.ToString();
      return myCount;
    }

    /// <summary>
    /// Refreshes the row whose Tag has the same InvoiceId as dto; if no row matches, nothing
    /// changes. The cell texts are rewritten in place and the Tag is replaced by the new DTO.
    /// </summary>
    internal void UpdateListviewItem(InvoiceSearchDto dto)
    {
      int matchIndex = GetIndex(dto.InvoiceId);
      if (matchIndex == -1) return;
      ListViewItem lvi = resultListView.Items[matchIndex];

      // row
      string[] myRow = GetSubItems(dto);
      // Relies on each row having at most the 13 values that GetSubItems returns.
      for (int i = 0; i < lvi.SubItems.Count; i++)
      {
        lvi.SubItems[i].Text = myRow[i];
      }
      lvi.Tag = dto;
    }

    /// <summary>
    /// Linear search for the first row whose DTO has the given InvoiceId; returns -1 when there is
    /// none. Every Tag is cast to InvoiceSearchDto.
    /// </summary>
    private int GetIndex(int id)
    {
      int myIndex = -1;

      foreach (ListViewItem lvi in resultListView.Items)
      {
        if (id == ((InvoiceSearchDto)lvi.Tag).InvoiceId)
        {
          myIndex = lvi.Index;
          break;
        }
      }
      return myIndex;
    }

    /// <summary>
    /// Array position n fills column n+1, so the order here must match the column headers. Example:
    /// myRow[4], the Level, is shown under columnHeader5.
    /// </summary>
    private string[] GetSubItems(InvoiceSearchDto dto)
    {
      // row
      string[] myRow = new string[13];
      myRow[0] = dto.CustomerName;
      myRow[1] = dto.InvoiceNoString;
      myRow[2] = dto.DueDateString;
      myRow[3] = dto.ReminderDateString;
      myRow[4] = dto.Level.ToString();
      myRow[5] = dto.OurRef;
      myRow[6] = dto.YourRef;
      myRow[7] = dto.InvoiceDateString;
      myRow[8] = dto.InvoiceSumRounded;
      myRow[9] = dto.Title;
      myRow[10] = dto.IsSentString;
      myRow[11] = dto.IsPaidString;
      myRow[12] = dto.IsCreditedString;

      return myRow;
    }

    /// <summary>
    /// Only the Open button depends on the selection; the Remind button is left enabled.
    /// </summary>
    private void SetButtons()
    {
      if (resultListView.SelectedItems.Count > 0)
      {
        openButton.Enabled = true;
      }
      else
      {
        openButton.Enabled = false;
      }
    }

    /// <summary>
    /// Loads the past-due list without any search criteria and replaces the current rows with it.
    /// </summary>
    private void SearchExpired()
    {
      IList<InvoiceSearchDto> list = Reminder.GetExpired();

      FillListView(list);
      SetButtons();
    }

    /// <summary>
    /// Removes the first row with the given InvoiceId. The row that moves into its position is then
    /// selected, so the cursor stays in place. If no row matches, index stays 0 and the first row
    /// is selected.
    /// </summary>
    internal void DeleteListviewItem(int id)
    {
      int index = 0;

      foreach (ListViewItem lvi in resultListView.Items)
      {
        if (id == ((InvoiceSearchDto)lvi.Tag).InvoiceId)
        {
          index = lvi.Index;
          lvi.Remove();
          break;
        }
      }
      SelectListView(index);
    }

    /// <summary>
    /// Moves back one row when index is past the end, which happens after removing the last row.
    /// Example: 5 rows, remove index 4, 4 remain, and index 4 becomes 3. If the list is now empty,
    /// index becomes -1 but the Count check skips the selection.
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
    /// Replaces the designer's fixed texts with localized strings. Column header texts set here are
    /// later copied into the context menu items.
    /// </summary>
    private void SetResources()
    {
      openButton.Text = Base.Resources.Search.String2;
      searchButton.Text = Base.Resources.Search.String9;

      myGroupBox.Text = Resources.ManageReminderForm.String33;
      rightClickInfoLabel.Text = Base.Resources.Search.String11;
      expiredButton.Text = Resources.ManageReminderForm.String7;
      remindButton.Text = Resources.ManageReminderForm.String31;

      columnHeader1.Text = Resources.ManageReminderForm.String9;
      columnHeader2.Text = Resources.ManageReminderForm.String10;
      columnHeader3.Text = Resources.ManageReminderForm.String14;
      columnHeader4.Text = Resources.ManageReminderForm.String8;
      columnHeader5.Text = Resources.ManageReminderForm.String4;
      columnHeader6.Text = Resources.ManageReminderForm.String11;
      columnHeader7.Text = Resources.ManageReminderForm.String12;
      columnHeader8.Text = Resources.ManageReminderForm.String13;
      columnHeader9.Text = Resources.ManageReminderForm.String15;
      columnHeader10.Text = Resources.ManageReminderForm.String16;
      columnHeader11.Text = Resources.ManageReminderForm.String17;
      columnHeader12.Text = Resources.ManageReminderForm.String18;
      columnHeader13.Text = Resources.ManageReminderForm.String19;
      hitsTextLabel.Text = Resources.ManageReminderForm.String32;
    }
  }
}
