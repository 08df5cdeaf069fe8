/*
 * Lets the user find invoices and create credit invoices for them, as an MDI child form built on
 * the shared Search base form. InitForm sets everything up in a fixed order: search criteria,
 * saved column layout, localized texts, the column context menu and finally the event handlers.
 * Search, SearchAll and GetAllCreditInvoice each query the Invoice business class and hand the
 * InvoiceSearchDto list to FillListView, which stores each DTO in its row's Tag. Open,
 * CreditInvoice and DeleteListviewItem later read that Tag back. Column order and widths are
 * restored from CreditSettings at startup and saved when the form closes, with a width of 0
 * meaning a hidden column.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;

using norbelix.InvoiceSolution.Business;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;
using Label = System.Windows.Forms.Label;
using ComboBox = System.Windows.Forms.ComboBox;
using TextBox = System.Windows.Forms.TextBox;
using CreditSettings = norbelix.InvoiceSolution.Properties.CreditSettings;
using norbelix.InvoiceSolution.CustomControls;
using norbelix.InvoiceSolution.Base;
using norbelix.InvoiceSolution.Forms.Resources;

namespace norbelix.InvoiceSolution.Forms
{
    public partial class ManageCreditInvoiceForm : Search
    {
        /// <summary>
        /// Caption for the confirmation and error boxes in CreditInvoice; InitForm sets it to the
        /// application name.
        /// </summary>
        string messageBoxCaption;
        /// <summary>
        /// Column-visibility menu built in CreateContexMenu and attached to resultListView; it
        /// stays null until that method runs.
        /// </summary>
        private ContextMenuStrip resultMenuStrip;

        public ManageCreditInvoiceForm()
        {
            InitializeComponent();
            InitForm();
        }

        /// <summary>
        /// Keeps a single instance on screen. If any ManageCreditInvoiceForm is already among the
        /// open forms, that one is focused and restored from minimized or maximized, and this
        /// instance is never shown. Otherwise this instance is shown.
        /// </summary>
        public void Display()
        {
            foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms)
            { 
                if (f is ManageCreditInvoiceForm)
                {
                    f.Focus();
                    f.WindowState = System.Windows.Forms.FormWindowState.Normal;
                    return;
                }
            }
            this.Show();
        }

        /// <summary>
        /// The call order matters. SetResources must run before CreateContexMenu, because menu item
        /// texts are copied from the column header texts at creation time. ReadSettings must also
        /// come first, because the menu's check marks come from the restored widths.
        /// AddEventHandlers must follow CreateContexMenu, because it subscribes to
        /// resultMenuStrip.ItemClicked.
        /// </summary>
        private void InitForm()
        {
            this.Text = Resources.ManageCreditInvoiceForm.String1 + " - " + PublicGeneral.ApplicationName;
            messageBoxCaption = PublicGeneral.ApplicationName;
            FillCriteriaComboBox();
            ReadSettings();
            // Lets the user drag columns; the resulting DisplayIndex values are stored by
            // WriteSetting on close.
            resultListView.AllowColumnReorder = true;
            this.MdiParent = PublicGeneral.MdiParent;
            rightClickInfoLabel.ContextMenuStrip = resultMenuStrip;
            SetOpenState();
            SetResources();
            CreateContexMenu();
            AddEventHandlers();
            topMenuToolStrip.Renderer = new CustomControls.ButtonRenderer();
        }

        /// <summary>
        /// Routes every toolbar button, the OK button, list double-click, form close, the column
        /// menu and key presses to their handlers. Double-clicking a row starts the credit flow,
        /// not Open.
        /// </summary>
        private void AddEventHandlers()
        {
            okButton.Click += new EventHandler(OkButton_Click);
            allButton.Click += new EventHandler(ShowAllButton_Click);
            creditInvoiceButton.Click += new EventHandler(ShowCreditInvoiceButton_Click);
            searchButton.Click += new EventHandler(SearchButton_Click);
            openButton.Click += new EventHandler(OpenButton_Click);
            resultListView.DoubleClick += new EventHandler(ResultListView_DoubleClick);
            this.FormClosed += new FormClosedEventHandler(ManageCreditInvoiceForm_FormClosed);
            resultMenuStrip.ItemClicked += new ToolStripItemClickedEventHandler(ResultMenuStrip_ItemClicked);
            this.KeyDown += new KeyEventHandler(ManageCreditInvoiceForm_KeyDown);
        }

        private void ShowCreditInvoiceButton_Click(object sender, EventArgs e)
        {
            GetAllCreditInvoice();
        }

        /// <summary>
        /// Keyboard shortcuts. Ctrl or Alt plus S searches, and Ctrl or Alt plus the Oemtilde key
        /// opens the selected invoice. A plain Return opens the selection only when the list has
        /// rows and holds focus; otherwise it runs a search. Escape closes the form, which also
        /// saves the column layout through FormClosed.
        /// </summary>
        private void ManageCreditInvoiceForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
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

        private void ShowAllButton_Click(object sender, EventArgs e)
        {
            SearchAll();
        }

        /// <summary>
        /// Lists invoices without a where clause, passing 10000 and the exclude flag to
        /// Invoice.GetSearch. Credit invoices are then stripped from the list, and the OK button is
        /// enabled because every remaining row can be credited. A null result leaves the current
        /// list untouched. Any exception is shown in an error box and the list is not changed.
        /// </summary>
        private void SearchAll()
        {
            try
            {
                IList<InvoiceSearchDto> list = Invoice.GetSearch(10000, excludeCheckBox.Checked);
                if (list == null) return;
                RemoveCreditInvoices(list);
                FillListView(list);
                SetButtons(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lists only credit invoices. The list is not filtered, and SetButtons(true) disables the
        /// OK button because a credit invoice cannot itself be credited.
        /// </summary>
        private void GetAllCreditInvoice()
        {
            try
            {
                IList<InvoiceSearchDto> list = Invoice.GetAllCreditInvoice();
                if (list == null) return;
                FillListView(list);
                SetButtons(true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            } 
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            CreditInvoice();
        }

        /// <summary>
        /// Credits the first selected invoice. It does nothing with no selection, and returns
        /// silently if the row is already a credit invoice. After a Yes confirmation, the full
        /// invoice is loaded by id and wrapped in Invoice, whose CreditInvoice returns the new
        /// credit DTO. That DTO opens in a fresh InvoiceForm placed at this form's location. The
        /// result list is not refreshed here. Failures are shown in a plain message box.
        /// </summary>
        private void CreditInvoice()
        {
            if (resultListView.SelectedItems.Count > 0)
            {
                // Rows opened through the credit-invoice list are blocked here as well, so a
                // double-click cannot bypass the disabled OK button.
                if (((InvoiceSearchDto)resultListView.SelectedItems[0].Tag).IsCreditInvoice) return;

                try
                {
                    DialogResult dialogResult = MessageBox.Show(this, Resources.InvoiceForm.String16, messageBoxCaption, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    if (dialogResult == DialogResult.Yes)
                    {
                        int id = ((InvoiceSearchDto)resultListView.SelectedItems[0].Tag).InvoiceId;
                        InvoiceDto dto = Invoice.Get(id);
                        Invoice invoice = new Invoice(dto);
                        InvoiceDto newDto = invoice.CreditInvoice(Resources.InvoiceForm.String17);
                        InvoiceForm invoiceForm = new InvoiceForm();
                        invoiceForm.Display(newDto, this.Location);
                        SetButtons(false);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, messageBoxCaption);
                }
            }
        }

        /// <summary>
        /// Linear scan by InvoiceId over the row Tags. It returns the row index of the first match,
        /// or -1 when no row has that id.
        /// </summary>
        private int GetIndex(int id)
        {
            int idx = -1;
            foreach (ListViewItem item in resultListView.Items)
            {
                if (id == ((InvoiceSearchDto)item.Tag).InvoiceId)
                {
                    idx = item.Index;
                    break;
                }
            }
            return idx;
        }

        /// <summary>
        /// Opens a separate InvoiceSearchForm, passing false to its Display.
        /// </summary>
        private void SearchLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InvoiceSearchForm invoiceSearchForm = new InvoiceSearchForm();
            invoiceSearchForm.Display(false);
        }

        private void ResultListView_DoubleClick(object sender, EventArgs e)
        {
            CreditInvoice();
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {
            Search();
        }

        private void OpenButton_Click(object sender, EventArgs e)
        {
            Open();
        }

        private void ManageCreditInvoiceForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            WriteSetting();
        }

        /// <summary>
        /// Shows or hides a column from the context menu. An item that is unchecked when the event
        /// arrives gets width 100, and a checked one gets width 0, which hides the column.
        /// HeaderMenuItem1 falls to the default branch and returns, so the first column can never
        /// be hidden.
        /// </summary>
        private void ResultMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            int columnWidth = 0;
            
            if (!((ToolStripMenuItem)e.ClickedItem).Checked)
                columnWidth = 100;
            
            switch (e.ClickedItem.Name)
            {
                default:
                    return;
                case "HeaderMenuItem2":
                    columnHeader2.Width = columnWidth;
                    break;
                case "HeaderMenuItem3":
                    columnHeader3.Width = columnWidth;
                    break;
                case "HeaderMenuItem4":
                    columnHeader4.Width = columnWidth;
                    break;
                case "HeaderMenuItem5":
                    columnHeader5.Width = columnWidth;
                    break;
                case "HeaderMenuItem6":
                    columnHeader6.Width = columnWidth;
                    break;
                case "HeaderMenuItem7":
                    columnHeader7.Width = columnWidth;
                    break;
                case "HeaderMenuItem8":
                    columnHeader8.Width = columnWidth;
                    break;
                case "HeaderMenuItem9":
                    columnHeader9.Width = columnWidth;
                    break;
                case "HeaderMenuItem10":
                    columnHeader10.Width = columnWidth;
                    break;
                case "HeaderMenuItem11":
                    columnHeader11.Width = columnWidth;
                    break;
                case "HeaderMenuItem12":
                    columnHeader12.Width = columnWidth;
                    break;
            }
        }

        /// <summary>
        /// Hides the second criteria row and locks the first row to its first operator and
        /// criterion, so searches can only use the single criterion added in FillCriteriaComboBox.
        /// Setting SelectedIndex to 0 relies on the combos already holding items, because an empty
        /// ComboBox throws on that.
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
        /// The criteria list is cleared through the Search type rather than this instance. Customer
        /// name is then added as the only NVarChar criterion before the combos are filled.
        /// </summary>
        private void FillCriteriaComboBox()
        {
            Base.Search.ClearCriteriaList();

            AddSearchList(1, Resources.InvoiceSearchForm.String20, "CustomerName", norbelix.InvoiceSolution.Base.DBDataType.NVarChar);

            SetSearchCombo();
        }

        /// <summary>
        /// Opens the first selected row's invoice by id in a new InvoiceForm; it does nothing when
        /// no row is selected.
        /// </summary>
        private void Open()
        {
            if (resultListView.SelectedItems.Count > 0)
            { 
                int id = ((InvoiceSearchDto)resultListView.SelectedItems[0].Tag).InvoiceId;
                InvoiceForm f = new InvoiceForm();
                f.Display(id);
            }
        }

        /// <summary>
        /// Persists display order and width for all twelve columns. A hidden column is saved with
        /// width 0, so it reopens hidden and its menu item unchecked.
        /// </summary>
        private void WriteSetting()
        {
            CreditSettings.Default.DisplayIndex1 = columnHeader1.DisplayIndex;
            CreditSettings.Default.DisplayIndex2 = columnHeader2.DisplayIndex;
            CreditSettings.Default.DisplayIndex3 = columnHeader3.DisplayIndex;
            CreditSettings.Default.DisplayIndex4 = columnHeader4.DisplayIndex;
            CreditSettings.Default.DisplayIndex5 = columnHeader5.DisplayIndex;
            CreditSettings.Default.DisplayIndex6 = columnHeader6.DisplayIndex;
            CreditSettings.Default.DisplayIndex7 = columnHeader7.DisplayIndex;
            CreditSettings.Default.DisplayIndex8 = columnHeader8.DisplayIndex;
            CreditSettings.Default.DisplayIndex9 = columnHeader9.DisplayIndex;
            CreditSettings.Default.DisplayIndex10 = columnHeader10.DisplayIndex;
            CreditSettings.Default.DisplayIndex11 = columnHeader11.DisplayIndex;
            CreditSettings.Default.DisplayIndex12 = columnHeader12.DisplayIndex;

            CreditSettings.Default.ColumnHeaderWidth1 = columnHeader1.Width;
            CreditSettings.Default.ColumnHeaderWidth2 = columnHeader2.Width;
            CreditSettings.Default.ColumnHeaderWidth3 = columnHeader3.Width;
            CreditSettings.Default.ColumnHeaderWidth4 = columnHeader4.Width;
            CreditSettings.Default.ColumnHeaderWidth5 = columnHeader5.Width;
            CreditSettings.Default.ColumnHeaderWidth6 = columnHeader6.Width;
            CreditSettings.Default.ColumnHeaderWidth7 = columnHeader7.Width;
            CreditSettings.Default.ColumnHeaderWidth8 = columnHeader8.Width;
            CreditSettings.Default.ColumnHeaderWidth9 = columnHeader9.Width;
            CreditSettings.Default.ColumnHeaderWidth10 = columnHeader10.Width;
            CreditSettings.Default.ColumnHeaderWidth11 = columnHeader11.Width;
            CreditSettings.Default.ColumnHeaderWidth12 = columnHeader12.Width;

            CreditSettings.Default.Save();
        }

        /// <summary>
        /// Restores the column order and widths saved by WriteSetting. This runs before
        /// CreateContexMenu reads the widths to set the check marks.
        /// </summary>
        private void ReadSettings()
        {
            columnHeader1.DisplayIndex = CreditSettings.Default.DisplayIndex1;
            columnHeader2.DisplayIndex = CreditSettings.Default.DisplayIndex2;
            columnHeader3.DisplayIndex = CreditSettings.Default.DisplayIndex3;
            columnHeader4.DisplayIndex = CreditSettings.Default.DisplayIndex4;
            columnHeader5.DisplayIndex = CreditSettings.Default.DisplayIndex5;
            columnHeader6.DisplayIndex = CreditSettings.Default.DisplayIndex6;
            columnHeader7.DisplayIndex = CreditSettings.Default.DisplayIndex7;
            columnHeader8.DisplayIndex = CreditSettings.Default.DisplayIndex8;
            columnHeader9.DisplayIndex = CreditSettings.Default.DisplayIndex9;
            columnHeader10.DisplayIndex = CreditSettings.Default.DisplayIndex10;
            columnHeader11.DisplayIndex = CreditSettings.Default.DisplayIndex11;
            columnHeader12.DisplayIndex = CreditSettings.Default.DisplayIndex12;

            columnHeader1.Width = CreditSettings.Default.ColumnHeaderWidth1;
            columnHeader2.Width = CreditSettings.Default.ColumnHeaderWidth2;
            columnHeader3.Width = CreditSettings.Default.ColumnHeaderWidth3;
            columnHeader4.Width = CreditSettings.Default.ColumnHeaderWidth4;
            columnHeader5.Width = CreditSettings.Default.ColumnHeaderWidth5;
            columnHeader6.Width = CreditSettings.Default.ColumnHeaderWidth6;
            columnHeader7.Width = CreditSettings.Default.ColumnHeaderWidth7;
            columnHeader8.Width = CreditSettings.Default.ColumnHeaderWidth8;
            columnHeader9.Width = CreditSettings.Default.ColumnHeaderWidth9;
            columnHeader10.Width = CreditSettings.Default.ColumnHeaderWidth10;
            columnHeader11.Width = CreditSettings.Default.ColumnHeaderWidth11;
            columnHeader12.Width = CreditSettings.Default.ColumnHeaderWidth12;
        }

        /// <summary>
        /// Builds one menu item per column, named HeaderMenuItem1 to HeaderMenuItem12;
        /// ResultMenuStrip_ItemClicked switches on these names. Item 1 is always checked and has no
        /// CheckOnClick. The others toggle on click and start checked when their column's width is
        /// non-zero.
        /// </summary>
        private void CreateContexMenu()
        {
            resultMenuStrip = new System.Windows.Forms.ContextMenuStrip();
            ToolStripMenuItem menuItem1 = new ToolStripMenuItem();
            menuItem1.Name = "HeaderMenuItem1";
            menuItem1.Text = columnHeader1.Text;
            menuItem1.Checked = true;
            resultMenuStrip.Items.Add(menuItem1);
            ToolStripMenuItem menuItem2 = new ToolStripMenuItem();
            menuItem2.Name = "HeaderMenuItem2";
            menuItem2.Text = columnHeader2.Text;
            menuItem2.CheckOnClick = true;
            menuItem2.Checked = columnHeader2.Width != 0;
            resultMenuStrip.Items.Add(menuItem2);
            ToolStripMenuItem menuItem3 = new ToolStripMenuItem();
            menuItem3.Name = "HeaderMenuItem3";
            menuItem3.Text = columnHeader3.Text;
            menuItem3.CheckOnClick = true;
            menuItem3.Checked = columnHeader3.Width != 0;
            resultMenuStrip.Items.Add(menuItem3);
            ToolStripMenuItem menuItem4 = new ToolStripMenuItem();
            menuItem4.Name = "HeaderMenuItem4";
            menuItem4.Text = columnHeader4.Text;
            menuItem4.CheckOnClick = true;
            menuItem4.Checked = columnHeader4.Width != 0;
            resultMenuStrip.Items.Add(menuItem4);
            ToolStripMenuItem menuItem5 = new ToolStripMenuItem();
            menuItem5.Name = "HeaderMenuItem5";
            menuItem5.Text = columnHeader5.Text;
            menuItem5.CheckOnClick = true;
            menuItem5.Checked = columnHeader5.Width != 0;
            resultMenuStrip.Items.Add(menuItem5);
            ToolStripMenuItem menuItem6 = new ToolStripMenuItem();
            menuItem6.Name = "HeaderMenuItem6";
            menuItem6.Text = columnHeader6.Text;
            menuItem6.CheckOnClick = true;
            menuItem6.Checked = columnHeader6.Width != 0;
            resultMenuStrip.Items.Add(menuItem6);
            ToolStripMenuItem menuItem7 = new ToolStripMenuItem();
            menuItem7.Name = "HeaderMenuItem7";
            menuItem7.Text = columnHeader7.Text;
            menuItem7.CheckOnClick = true;
            menuItem7.Checked = columnHeader7.Width != 0;
            resultMenuStrip.Items.Add(menuItem7);
            ToolStripMenuItem menuItem8 = new ToolStripMenuItem();
            menuItem8.Name = "HeaderMenuItem8";
            menuItem8.Text = columnHeader8.Text;
            menuItem8.CheckOnClick = true;
            menuItem8.Checked = columnHeader8.Width != 0;
            resultMenuStrip.Items.Add(menuItem8);
            ToolStripMenuItem menuItem9 = new ToolStripMenuItem();
            menuItem9.Name = "HeaderMenuItem9";
            menuItem9.Text = columnHeader9.Text;
            menuItem9.CheckOnClick = true;
            menuItem9.Checked = columnHeader9.Width != 0;
            resultMenuStrip.Items.Add(menuItem9);
            ToolStripMenuItem menuItem10 = new ToolStripMenuItem();
            menuItem10.Name = "HeaderMenuItem10";
            menuItem10.Text = columnHeader10.Text;
            menuItem10.CheckOnClick = true;
            menuItem10.Checked = columnHeader10.Width != 0;
            resultMenuStrip.Items.Add(menuItem10);
            ToolStripMenuItem menuItem11 = new ToolStripMenuItem();
            menuItem11.Name = "HeaderMenuItem11";
            menuItem11.Text = columnHeader11.Text;
            menuItem11.CheckOnClick = true;
            menuItem11.Checked = columnHeader11.Width != 0;
            resultMenuStrip.Items.Add(menuItem11);
            ToolStripMenuItem menuItem12 = new ToolStripMenuItem();
            menuItem12.Name = "HeaderMenuItem12";
            menuItem12.Text = columnHeader12.Text;
            menuItem12.CheckOnClick = true;
            menuItem12.Checked = columnHeader12.Width != 0;
            resultMenuStrip.Items.Add(menuItem12);

            resultListView.ContextMenuStrip = resultMenuStrip;
        }

        /// <summary>
        /// Builds the where clause from the criteria controls and returns silently when it is
        /// empty. A resource text is shown in rightClickInfoLabel while the query runs.
        /// FillListView hides the label again, so after a null result or an exception the label
        /// stays visible. Credit invoices are removed from the result before it is displayed.
        /// </summary>
        private void Search()
        {
            string whereClause = GetWhere();

            if (String.IsNullOrEmpty(whereClause)) return;

            rightClickInfoLabel.Visible = true;
            rightClickInfoLabel.Text = Resources.InvoiceSearchForm.String5;

            try
            {
                IList<InvoiceSearchDto> list = Invoice.GetSearch(whereClause, excludeCheckBox.Checked);
                if (list == null) return;
                RemoveCreditInvoices(list);
                FillListView(list);
                SetButtons(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Removes credit invoices in place from the caller's list. It walks backwards so a removal
        /// does not shift entries that are still to be checked. Example: [A credit, B, C credit]
        /// checks C and removes it, keeps B, then removes A, leaving [B].
        /// </summary>
        private void RemoveCreditInvoices(IList<InvoiceSearchDto> dtoList)
        {
            for (int i = dtoList.Count - 1; i > -1; i--)
            {
                if (dtoList[i].IsCreditInvoice)
                {
                    dtoList.Remove(dtoList[i]);
                }
            }
        }

        /// <summary>
        /// Replaces the list contents with one row per DTO, storing the DTO in the row's Tag for
        /// later lookups. When there are results, the first row is selected and focused, so Return
        /// and the Open button act on it at once. The count is shown in hitsLabel and returned. An
        /// empty list leaves the view empty and shows 0.
        /// </summary>
        private int FillListView(IList<InvoiceSearchDto> list)
        {
            hitsLabel.Text = String.Empty;
            int i = 0;
            resultListView.Items.Clear();
            rightClickInfoLabel.Visible = false;

            string[] subItems;
            ListViewItem lvi;

            foreach (InvoiceSearchDto dto in list)
            {
                subItems = GetSubItems(dto);
                lvi = new ListViewItem(subItems);
                lvi.UseItemStyleForSubItems = false;

                resultListView.Items.Add(lvi).Tag = dto;

                i++;
            }
            if (resultListView.Items.Count > 0)
            {
                resultListView.Items[0].Selected = true;
                resultListView.Focus();
            }
            hitsLabel.Text = i.ToString();
            return i;
        }

        /// <summary>
        /// The array order must match columnHeader1 to columnHeader12, since ListViewItem maps
        /// sub-item i to column i. Index 11 is the DTO's Level as text.
        /// </summary>
        private string[] GetSubItems(InvoiceSearchDto dto)
        {
            string[] ret = new string[12];

            ret[0] = dto.CustomerName;
            ret[1] = dto.InvoiceNoString;
            ret[2] = dto.OurRef;
            ret[3] = dto.YourRef;
            ret[4] = dto.InvoiceDateString;
            ret[5] = dto.DueDateString;
            ret[6] = dto.InvoiceSumRounded;
            ret[7] = dto.Title;
            ret[8] = dto.IsSentString;
            ret[9] = dto.IsPaidString;
            ret[10] = dto.IsCreditedString;
            ret[11] = dto.Level.ToString();

            return ret;
        }

        /// <summary>
        /// Open is enabled only while a row is selected, which FillListView ensures whenever
        /// results exist. OK is disabled for the credit-invoice list and enabled otherwise.
        /// </summary>
        private void SetButtons(bool isCreditInvoice)
        {
            if (resultListView.SelectedItems.Count > 0)
            {
                openButton.Enabled = true;
            }
            else
            { 
                openButton.Enabled = false;
            }
            if (isCreditInvoice)
            {
                okButton.Enabled = false;
            }
            else
            { 
                okButton.Enabled = true;
            }
        }

        /// <summary>
        /// Removes the row whose InvoiceId matches and selects the row that slid into its place. If
        /// no row matches, idx stays 0 and the first row is selected instead. Example: with 5 rows,
        /// removing index 2 selects the former index 3, now at 2.
        /// </summary>
        internal void DeleteListviewItem(int id)
        {
            int idx = 0;

            foreach (ListViewItem item in resultListView.Items)
            {
                if (id == ((InvoiceSearchDto)item.Tag).InvoiceId)
                {
                    idx = item.Index;
                    item.Remove();
                    break;
                }
            }

            SelectListView(idx);
        }

        /// <summary>
        /// An index equal to Count means the removed row was the last one, so the selection steps
        /// back one. Example: removing index 4 of 5 leaves Count 4, so index 3 is selected. When
        /// the list becomes empty, index becomes -1 but the Count check skips selecting.
        /// </summary>
        private void SelectListView(int index)
        {
            if (index == resultListView.Items.Count)
                index = index - 1;

            if (resultListView.Items.Count > 0)
            {
                resultListView.Items[index].Selected = true;
                resultListView.Focus();
            }
        }

        /// <summary>
        /// Replaces the designer texts with localized resource strings. This must run before
        /// CreateContexMenu, which copies the column header texts into the menu items.
        /// </summary>
        private void SetResources()
        {
            openButton.Text = Base.Resources.Search.String2;
            searchButton.Text = Base.Resources.Search.String9;
            myGroupBox.Text = Resources.ManageCreditInvoiceForm.String33;
            rightClickInfoLabel.Text = Base.Resources.Search.String11;
            allButton.Text = Resources.ManageCreditInvoiceForm.String7;
            creditInvoiceButton.Text = Resources.ManageCreditInvoiceForm.String8;
            okButton.Text = Resources.ManageCreditInvoiceForm.String30;
            columnHeader1.Text = Resources.ManageCreditInvoiceForm.String9;
            columnHeader2.Text = Resources.ManageCreditInvoiceForm.String10;
            columnHeader3.Text = Resources.ManageCreditInvoiceForm.String11;
            columnHeader4.Text = Resources.ManageCreditInvoiceForm.String12;
            columnHeader5.Text = Resources.ManageCreditInvoiceForm.String13;
            columnHeader6.Text = Resources.ManageCreditInvoiceForm.String14;
            columnHeader7.Text = Resources.ManageCreditInvoiceForm.String15;
            columnHeader8.Text = Resources.ManageCreditInvoiceForm.String16;
            columnHeader9.Text = Resources.ManageCreditInvoiceForm.String17;
            columnHeader10.Text = Resources.ManageCreditInvoiceForm.String18;
            columnHeader11.Text = Resources.ManageCreditInvoiceForm.String19;
            columnHeader12.Text = Resources.ManageCreditInvoiceForm.String4;
            excludeCheckBox.Text = Resources.ManageCreditInvoiceForm.String31;
            hitsTextLabel.Text = Resources.ManageCreditInvoiceForm.String32;
        }
    }
}
