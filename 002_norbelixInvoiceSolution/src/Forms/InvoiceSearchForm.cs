/*
 * Drives an invoice search window that runs queries off the UI thread and shows the results in an
 * eleven-column list view. Search and SearchTop start a query through asynchronous delegate calls;
 * the callback passes the returned InvoiceSearchDto list to FillListAsync, which moves onto the UI
 * thread and rebuilds the rows. Each row keeps its DTO in Tag, and Open, OpenCopy, Delete and
 * Print read the invoice id from it. The form has a normal mode and a reduced "open state" mode,
 * chosen through Display. Column order and widths, and in normal mode the criteria choices, are
 * read from application settings at construction and written back when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using norbelix.InvoiceSolution.Base;
using norbelix.InvoiceSolution.Business;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;
using norbelix.InvoiceSolution.CustomControls;
using norbelix.InvoiceSolution.Reports;
using Invoice = norbelix.InvoiceSolution.Business.Invoice;
using norbelix.InvoiceSolution.Properties;

namespace norbelix.InvoiceSolution.Forms
{
    public class InvoiceSearchForm : Search
    {
        /// <summary>
        /// Selects the reduced mode. Display sets it and SetOpenState rearranges the layout for it.
        /// When it is true, Shown loads the latest 10 invoices, Delete does nothing, and
        /// WriteSetting skips the criteria combo boxes.
        /// </summary>
        private bool isOpenState;
        public bool IsOpenState
        {
            get { return isOpenState; }
            set { isOpenState = value; }
        }

        private string messageBoxCaption;
        /// <summary>
        /// Built in CreateContexMenu and attached to the result list view. It holds one check item
        /// per column, and ResultMenuStrip_ItemClicked uses them to show or hide columns.
        /// </summary>
        private ContextMenuStrip resultMenuStrip;
        /// <summary>
        /// Signatures for the asynchronous calls. The delegate instance is passed as the async
        /// state, so the callback can cast it back and call EndInvoke on the same object.
        /// </summary>
        private delegate IList<InvoiceSearchDto> SearchDelegate(string where);
        private delegate IList<InvoiceSearchDto> SearchTopDelegate(int noOfHits);
        private delegate void FillListAsyncDelegate(IList<InvoiceSearchDto> list);
        private IContainer components;
        private LinkLabel searchLinkLabel;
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
        private Label rightClickInfoLabel;
        private Label hitsLabel;
        private CheckBox excludeCheckBox;
        private ToolStrip topMenuToolStrip;
        private ToolStripButton searchButton;
        private ToolStripButton openButton;
        private ToolStripButton allButton;
        private ToolStripButton copyButton;
        private Label hitsTextLabel;
        private FlowLayoutPanel ExcludeCreditInvoicesFlowLayoutPanel;
        private FlowLayoutPanel resultsFlowLayoutPanel;
        private ToolStripButton printMultipleButton;

        /// <summary>
        /// InitializeComponent must run first, because InitForm reads and changes the controls it
        /// creates.
        /// </summary>
        public InvoiceSearchForm()
        {
            InitializeComponent();
            InitForm();
        }

        #region Public
        /// <summary>
        /// Shows the search form, or focuses an open one with the same state
        /// </summary>
        public void Display(bool isOpenState)
        {
            // Allows only one search window per mode. If an open InvoiceSearchForm has the same
            // isOpenState, it is restored and focused, and this instance returns without being
            // shown.
            foreach (Form frm in Application.OpenForms)
            {
                if (frm is InvoiceSearchForm)
                {
                    if (((InvoiceSearchForm)frm).isOpenState == isOpenState)
                    {
                        frm.Focus();
                        frm.WindowState = FormWindowState.Normal;
                        return;
                    }
                }
            }
            // The flag is set before SetOpenState and Show, so the Shown handler sees the right
            // mode and loads the initial rows.
            this.isOpenState = isOpenState;
            if (isOpenState)
            {
                SetOpenState();
            }
            Show();
        }
        #endregion

        #region ListView
        /// <summary>
        /// Removes the row whose DTO carries the given invoice id, then selects the row that moved
        /// into its place. If no row matches, index stays 0 and the first row is selected.
        /// </summary>
        internal void DeleteListviewItem(int id)
        {
            var index = 0;
            foreach (ListViewItem item in resultListView.Items)
            {
                if (id == ((InvoiceSearchDto)item.Tag).InvoiceId)
                {
                    index = item.Index;
                    item.Remove();
                    break;
                }
            }
            // SelectListView steps back one row when the removed row was the last one. For
            // example, removing row 4 of 5 leaves 4 rows, so index 4 becomes 3.
            SelectListView(index);
        }
        
        /// <summary>
        /// Rewrites the cell texts of an existing row in place, keeping its position and selection.
        /// Ids that are not in the list are ignored.
        /// </summary>
        internal void UpdateListviewItem(InvoiceSearchDto dto)
        {
            var index = GetIndex(dto.InvoiceId);
            if(index==-1) return;
            var item = resultListView.Items[index];
            var list = GetSubItems(dto);
            // The loop is bounded by the row's sub-item count. Rows are created from the same
            // GetSubItems array, so both have 11 entries in the same column order.
            for (var x = 0; x < item.SubItems.Count; x++)
            {
                item.SubItems[x].Text = list[x];
            }
        }

        /// <summary>
        /// Linear scan by invoice id over the row Tags. Returns the row's Index, or -1 when no row
        /// matches.
        /// </summary>
        private int GetIndex(int id)
        {
            var index = -1;
            foreach (ListViewItem item in resultListView.Items)
            {
                if (id == ((InvoiceSearchDto)item.Tag).InvoiceId)
                {
                    index = item.Index;
                    break;
                }
            }
            return index;
        }

        /// <summary>
        /// Builds the cell texts for one row, in the column order columnHeader1..11. FillListView
        /// and UpdateListviewItem both use it, so changing the order here changes both.
        /// </summary>
        private string[] GetSubItems(InvoiceSearchDto dto)
        {
            return new[]
                {
                    dto.CustomerName,
                    dto.InvoiceNoString,
                    dto.OurRef,
                    dto.YourRef,
                    dto.InvoiceDateString,
                    dto.DueDateString,
                    dto.InvoiceSumRounded,
                    dto.Title,
                    dto.IsSentString,
                    dto.IsPaidString,
                    dto.IsCreditedString
                };
        }

        #endregion ListView

        #region Private
        /// <summary>
        /// Turns the form into its reduced layout. The second criteria row is hidden, and the first
        /// row is fixed to the first entry of each combo box and disabled. The window and its
        /// controls are shifted to close the 30-pixel gap, and the link to a full search window is
        /// shown.
        /// </summary>
        private void SetOpenState()
        {
            operatorComboBox1.Visible = false;
            criteriaComboBox1.Visible = false;
            searchTextBox1.Visible = false;
            // Index 0 of the criteria combo is the first entry added by FillCriteriaComboBox.
            // Disabling both combos keeps the user to free-text input on that one criterion.
            operatorComboBox0.SelectedIndex = 0;
            criteriaComboBox0.SelectedIndex = 0;
            operatorComboBox0.Enabled = false;
            criteriaComboBox0.Enabled = false;
            Text = Resources.InvoiceSearchForm.String31 + " - " + PublicGeneral.ApplicationName;
            // The group box loses 30 pixels of height and moves down 15. The link label and the
            // checkbox panel move up 30, the list view moves up 15, and the window shrinks by 30.
            myGroupBox.Height -= 30;
            myGroupBox.Location = new Point(myGroupBox.Location.X, myGroupBox.Location.Y + 15);
            searchLinkLabel.Location = new Point(searchLinkLabel.Location.X, searchLinkLabel.Location.Y - 30);
            resultListView.Location = new Point(resultListView.Location.X, resultListView.Location.Y - 15);
            ExcludeCreditInvoicesFlowLayoutPanel.Location = new Point(ExcludeCreditInvoicesFlowLayoutPanel.Location.X, ExcludeCreditInvoicesFlowLayoutPanel.Location.Y - 30);
            Height -= 30;
            searchLinkLabel.Visible = true;

            // The hit-count panel is placed 1 pixel below the list view's new bottom edge, because
            // the list view was moved above.
            Point p = resultsFlowLayoutPanel.Location;
            p.Y = resultListView.Location.Y + resultListView.Height + 1;

            resultsFlowLayoutPanel.Location = p;
        }

        /// <summary>
        /// Runs once from the constructor. ReadSettings comes before CreateContexMenu, so the menu
        /// check marks match the saved column widths. SetResources also comes before it, so the
        /// menu items copy the localized column titles.
        /// </summary>
        private void InitForm()
        {
            Text = Resources.InvoiceSearchForm.String4 + " - " + PublicGeneral.ApplicationName;
            messageBoxCaption = PublicGeneral.ApplicationName;
            FillCriteriaComboBox();
            ReadSettings();
            resultListView.AllowColumnReorder = true;
            SetButtons();
            MdiParent = PublicGeneral.MdiParent;
            rightClickInfoLabel.ContextMenuStrip = resultMenuStrip;
            SetResources();
            CreateContexMenu();
            AddEventHandlers();
            // The custom renderer only changes how the top tool strip is drawn.
            topMenuToolStrip.Renderer = new CustomControls.ButtonRenderer();
        }

        /// <summary>
        /// All control events are wired here in code. Running this twice would make every handler
        /// fire twice.
        /// </summary>
        private void AddEventHandlers()
        {
            copyButton.Click += new EventHandler(CopyButton_Click);
            resultListView.DoubleClick += new EventHandler(ResultListView_DoubleClick);
            resultListView.KeyDown += new KeyEventHandler(ResultListView_KeyDown);
            resultListView.SelectedIndexChanged += new EventHandler(ResultListView_SelectedIndexChanged);
            KeyDown += new KeyEventHandler(InvoiceSearchForm_KeyDown);
            FormClosed += new FormClosedEventHandler(InvoiceSearchForm_FormClosed);
            resultMenuStrip.ItemClicked += new ToolStripItemClickedEventHandler(ResultMenuStrip_ItemClicked);
            Shown += new EventHandler(InvoiceSearchForm_Shown);
            searchLinkLabel.Click += new EventHandler(SearchLinkLabel_Click);
            searchButton.Click += new EventHandler(SearchButton_Click);
            openButton.Click += new EventHandler(OpenButton_Click);
            allButton.Click += new EventHandler(AllButton_Click);
            printMultipleButton.Click += new EventHandler(printMultipleButton_Click);
        }

        private void printMultipleButton_Click(object sender, EventArgs e)
        {
            Print();
        }

        private void CopyButton_Click(object sender, EventArgs e)
        {
            OpenCopy();
        }

        private void SearchLinkLabel_Click(object sender, EventArgs e)
        {
            // Opens a normal-mode window from the reduced one. Display focuses an existing
            // normal-mode window instead, if there is one.
            var search = new InvoiceSearchForm();
            search.Display(false);
        }

        private void AllButton_Click(object sender, EventArgs e)
        {
            // "Show all" asks for at most 10000 rows, with the exclude-credit checkbox still
            // applied.
            SearchTop(10000);
        }

        private void ResultListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetButtons();
        }

        private void InvoiceSearchForm_Shown(object sender, EventArgs e)
        {
            // Only the reduced mode loads rows when it appears. It asks for the 10 rows that
            // SearchTop returns for that count.
            if (isOpenState) SearchTop(10);
        }

        /// <summary>
        /// Shows or hides a column by setting its width: 100 when the clicked item is unchecked,
        /// and 0 otherwise. A width of 0 is also what CreateContexMenu reads as hidden.
        /// HeaderMenuItem1 has no case here, so the first column cannot be hidden this way.
        /// </summary>
        private void ResultMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            var width = 0;
            if (!((ToolStripMenuItem)e.ClickedItem).Checked)
            {
                width = 100;
            }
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
            }
        }

        private void InvoiceSearchForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            WriteSetting();
        }

        /// <summary>
        /// Restores the saved layout. DisplayIndex restores the column order the user set by
        /// dragging, which AllowColumnReorder permits. Width restores size, and 0 means the column
        /// is hidden.
        /// </summary>
        private void ReadSettings()
        {
            // The criteria and operator selections are restored only when the flag is false.
            if (!isOpenState)
            {
                    criteriaComboBox0.SelectedValue = Settings.Default.InvoiceSearch0;
                    criteriaComboBox1.SelectedValue = Settings.Default.InvoiceSearch1;
                    operatorComboBox0.SelectedValue = Settings.Default.InvoiceOperator0;
                    operatorComboBox1.SelectedValue = Settings.Default.InvoiceOperator1;
            }
            columnHeader1.DisplayIndex = Settings.Default.InvoiceColumnHeaderDisplayIndex1;
            columnHeader2.DisplayIndex = Settings.Default.InvoiceColumnHeaderDisplayIndex2;
            columnHeader3.DisplayIndex = Settings.Default.InvoiceColumnHeaderDisplayIndex3;
            columnHeader4.DisplayIndex = Settings.Default.InvoiceColumnHeaderDisplayIndex4;
            columnHeader5.DisplayIndex = Settings.Default.InvoiceColumnHeaderDisplayIndex5;
            columnHeader6.DisplayIndex = Settings.Default.InvoiceColumnHeaderDisplayIndex6;
            columnHeader7.DisplayIndex = Settings.Default.InvoiceColumnHeaderDisplayIndex7;
            columnHeader8.DisplayIndex = Settings.Default.InvoiceColumnHeaderDisplayIndex8;
            columnHeader9.DisplayIndex = Settings.Default.InvoiceColumnHeaderDisplayIndex9;
            columnHeader10.DisplayIndex = Settings.Default.InvoiceColumnHeaderDisplayIndex10;
            columnHeader11.DisplayIndex = Settings.Default.InvoiceColumnHeaderDisplayIndex11;
            columnHeader1.Width = Settings.Default.InvoiceColumnHeaderWidth1;
            columnHeader2.Width = Settings.Default.InvoiceColumnHeaderWidth2;
            columnHeader3.Width = Settings.Default.InvoiceColumnHeaderWidth3;
            columnHeader4.Width = Settings.Default.InvoiceColumnHeaderWidth4;
            columnHeader5.Width = Settings.Default.InvoiceColumnHeaderWidth5;
            columnHeader6.Width = Settings.Default.InvoiceColumnHeaderWidth6;
            columnHeader7.Width = Settings.Default.InvoiceColumnHeaderWidth7;
            columnHeader8.Width = Settings.Default.InvoiceColumnHeaderWidth8;
            columnHeader9.Width = Settings.Default.InvoiceColumnHeaderWidth9;
            columnHeader10.Width = Settings.Default.InvoiceColumnHeaderWidth10;
            columnHeader11.Width = Settings.Default.InvoiceColumnHeaderWidth11;
        }

        /// <summary>
        /// Runs from FormClosed. It copies the current column order and widths back to the
        /// settings, and in normal mode the four combo selections as well. It then saves them so
        /// the next window starts with the same layout.
        /// </summary>
        private void WriteSetting()
        {
            if (!isOpenState)
            {
                // The (int) casts require each combo box to have a selected value when the form
                // closes.
                Settings.Default.InvoiceSearch0 = (int)criteriaComboBox0.SelectedValue;
                Settings.Default.InvoiceSearch1 = (int)criteriaComboBox1.SelectedValue;
                Settings.Default.InvoiceOperator0 = (int)operatorComboBox0.SelectedValue;
                Settings.Default.InvoiceOperator1 = (int)operatorComboBox1.SelectedValue;
            }
            Settings.Default.InvoiceColumnHeaderDisplayIndex1 = columnHeader1.DisplayIndex;
            Settings.Default.InvoiceColumnHeaderDisplayIndex2 = columnHeader2.DisplayIndex;
            Settings.Default.InvoiceColumnHeaderDisplayIndex3 = columnHeader3.DisplayIndex;
            Settings.Default.InvoiceColumnHeaderDisplayIndex4 = columnHeader4.DisplayIndex;
            Settings.Default.InvoiceColumnHeaderDisplayIndex5 = columnHeader5.DisplayIndex;
            Settings.Default.InvoiceColumnHeaderDisplayIndex6 = columnHeader6.DisplayIndex;
            Settings.Default.InvoiceColumnHeaderDisplayIndex7 = columnHeader7.DisplayIndex;
            Settings.Default.InvoiceColumnHeaderDisplayIndex8 = columnHeader8.DisplayIndex;
            Settings.Default.InvoiceColumnHeaderDisplayIndex9 = columnHeader9.DisplayIndex;
            Settings.Default.InvoiceColumnHeaderDisplayIndex10 = columnHeader10.DisplayIndex;
            Settings.Default.InvoiceColumnHeaderDisplayIndex11 = columnHeader11.DisplayIndex;
            Settings.Default.InvoiceColumnHeaderWidth1 = columnHeader1.Width;
            Settings.Default.InvoiceColumnHeaderWidth2 = columnHeader2.Width;
            Settings.Default.InvoiceColumnHeaderWidth3 = columnHeader3.Width;
            Settings.Default.InvoiceColumnHeaderWidth4 = columnHeader4.Width;
            Settings.Default.InvoiceColumnHeaderWidth5 = columnHeader5.Width;
            Settings.Default.InvoiceColumnHeaderWidth6 = columnHeader6.Width;
            Settings.Default.InvoiceColumnHeaderWidth7 = columnHeader7.Width;
            Settings.Default.InvoiceColumnHeaderWidth8 = columnHeader8.Width;
            Settings.Default.InvoiceColumnHeaderWidth9 = columnHeader9.Width;
            Settings.Default.InvoiceColumnHeaderWidth10 = columnHeader10.Width;
            Settings.Default.InvoiceColumnHeaderWidth11 = columnHeader11.Width;
            Settings.Default.Save();
        }

        /// <summary>
        /// Form-level shortcuts. Ctrl and Alt do the same thing: S searches and the tilde key opens
        /// the selected invoice. Enter opens when the list has rows and has focus, and searches
        /// otherwise. Escape closes the window.
        /// </summary>
        private void InvoiceSearchForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.S)
                    Search();
                if (e.KeyCode == Keys.Oemtilde)
                    Open();
            }
            else if (e.Alt)
            {
                if (e.KeyCode == Keys.S)
                    Search();
                if (e.KeyCode == Keys.Oemtilde)
                    Open();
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

        private void ResultListView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                Delete();
            }
        }

        private void ResultListView_DoubleClick(object sender, EventArgs e)
        {
            // A double-click goes through the button handler, so an error while opening is shown
            // in a message box.
            OpenButton_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// Builds one menu item per column, using the column title as the text. Every column except
        /// the first toggles on click and starts checked unless its width is 0. The first item is
        /// always checked and has no toggle, so column 1 always stays visible. The item names must
        /// match the cases in ResultMenuStrip_ItemClicked.
        /// </summary>
        private void CreateContexMenu()
        {

            resultMenuStrip = new ContextMenuStrip();
            var header1MenuItem = new ToolStripMenuItem();
            header1MenuItem.Name = "HeaderMenuItem1";
            header1MenuItem.Text = columnHeader1.Text;
            header1MenuItem.Checked = true;
            resultMenuStrip.Items.Add(header1MenuItem);
            var header2MenuItem = new ToolStripMenuItem();
            header2MenuItem.Name = "HeaderMenuItem2";
            header2MenuItem.Text = columnHeader2.Text;
            header2MenuItem.CheckOnClick = true;
            header2MenuItem.Checked = !(columnHeader2.Width == 0);
            resultMenuStrip.Items.Add(header2MenuItem);
            var header3MenuItem = new ToolStripMenuItem();
            header3MenuItem.Name = "HeaderMenuItem3";
            header3MenuItem.Text = columnHeader3.Text;
            header3MenuItem.CheckOnClick = true;
            header3MenuItem.Checked = !(columnHeader3.Width == 0);
            resultMenuStrip.Items.Add(header3MenuItem);
            var header4MenuItem = new ToolStripMenuItem();
            header4MenuItem.Name = "HeaderMenuItem4";
            header4MenuItem.Text = columnHeader4.Text;
            header4MenuItem.CheckOnClick = true;
            header4MenuItem.Checked = !(columnHeader4.Width == 0);
            resultMenuStrip.Items.Add(header4MenuItem);
            var header5MenuItem = new ToolStripMenuItem();
            header5MenuItem.Name = "HeaderMenuItem5";
            header5MenuItem.Text = columnHeader5.Text;
            header5MenuItem.CheckOnClick = true;
            header5MenuItem.Checked = !(columnHeader5.Width == 0);
            resultMenuStrip.Items.Add(header5MenuItem);
            var header6MenuItem = new ToolStripMenuItem();
            header6MenuItem.Name = "HeaderMenuItem6";
            header6MenuItem.Text = columnHeader6.Text;
            header6MenuItem.CheckOnClick = true;
            header6MenuItem.Checked = !(columnHeader6.Width == 0);
            resultMenuStrip.Items.Add(header6MenuItem);
            var header7MenuItem = new ToolStripMenuItem();
            header7MenuItem.Name = "HeaderMenuItem7";
            header7MenuItem.Text = columnHeader7.Text;
            header7MenuItem.CheckOnClick = true;
            header7MenuItem.Checked = !(columnHeader7.Width == 0);
            resultMenuStrip.Items.Add(header7MenuItem);
            var header8MenuItem = new ToolStripMenuItem();
            header8MenuItem.Name = "HeaderMenuItem8";
            header8MenuItem.Text = columnHeader8.Text;
            header8MenuItem.CheckOnClick = true;
            header8MenuItem.Checked = !(columnHeader8.Width == 0);
            resultMenuStrip.Items.Add(header8MenuItem);
            var header9MenuItem = new ToolStripMenuItem();
            header9MenuItem.Name = "HeaderMenuItem9";
            header9MenuItem.Text = columnHeader9.Text;
            header9MenuItem.CheckOnClick = true;
            header9MenuItem.Checked = !(columnHeader9.Width == 0);
            resultMenuStrip.Items.Add(header9MenuItem);
            var header10MenuItem = new ToolStripMenuItem();
            header10MenuItem.Name = "HeaderMenuItem10";
            header10MenuItem.Text = columnHeader10.Text;
            header10MenuItem.CheckOnClick = true;
            header10MenuItem.Checked = !(columnHeader10.Width == 0);
            resultMenuStrip.Items.Add(header10MenuItem);
            var header11MenuItem = new ToolStripMenuItem();
            header11MenuItem.Name = "HeaderMenuItem11";
            header11MenuItem.Text = columnHeader11.Text;
            header11MenuItem.CheckOnClick = true;
            header11MenuItem.Checked = !(columnHeader11.Width == 0);
            resultMenuStrip.Items.Add(header11MenuItem);
            resultListView.ContextMenuStrip = resultMenuStrip;
        }

        /// <summary>
        /// Deletes the first selected invoice after the user confirms. It is not available in
        /// reduced mode. Any exception, including the one from SelectedItems[0] when nothing is
        /// selected, is shown as an error message.
        /// </summary>
        private void Delete()
        {
            if (isOpenState) return;

            try
            {
                var invoiceId = ((InvoiceSearchDto)resultListView.SelectedItems[0].Tag).InvoiceId;

                // The invoice object is built from the stored DTO before the question is asked.
                // The Delete call on it returns whether the deletion succeeded.
                var invoice = new Invoice(Business.Invoice.Get(invoiceId));
                if (General.DeleteQuestionMessage(invoiceId))
                {
                    var success = invoice.Delete();
                    if (success)
                    {
                        // On success, an open editor for the same invoice is cancelled before the
                        // search views are told to drop the row.
                        CloseOpenForms(invoiceId);
                        RefreshForms.DeleteInvoiceSearch(invoiceId);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Looks for an open InvoiceForm showing this invoice and cancels it. The loop stops after
        /// the first match.
        /// </summary>
        private void CloseOpenForms(int invoiceId)
        {
            foreach (var f in Application.OpenForms)
            {
                if (f is InvoiceForm)
                {
                    var invoiceForm = (InvoiceForm)f;
                    if (invoiceForm.InvoiceId == invoiceId)
                    {
                        invoiceForm.Cancel();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Selects the row at index, or the row before it when index equals the row count. An empty
        /// list is left untouched.
        /// </summary>
        private void SelectListView(int index)
        {
            if (index == resultListView.Items.Count) index--;
            if (resultListView.Items.Count > 0)
            {
                resultListView.Items[index].Selected = true;
                resultListView.Focus();
            }
        }

        private void FillCriteriaComboBox()
        {
            ClearCriteriaList();
            AddSearchList(1, Resources.InvoiceSearchForm.String20, "CustomerName", DBDataType.NVarChar);
            AddSearchList(2, Resources.InvoiceSearchForm.String21, "InvoiceDate", DBDataType.DateTime);
            AddSearchList(3, Resources.InvoiceSearchForm.String22, "IsSent", DBDataType.Boolean);
            AddSearchList(4, Resources.InvoiceSearchForm.String23, "IsPaid", DBDataType.Boolean);
            AddSearchList(5, Resources.InvoiceSearchForm.String24, "IsCredited", DBDataType.Boolean);
            AddSearchList(6, Resources.InvoiceSearchForm.String25, "DueDate", DBDataType.DateTime);
            AddSearchList(7, Resources.InvoiceSearchForm.String26, "InvoiceSum", DBDataType.Decimal);
            AddSearchList(8, Resources.InvoiceSearchForm.String27, "InvoiceNo", DBDataType.Int);
            AddSearchList(9, Resources.InvoiceSearchForm.String28, "Invoice.[FreeText]", DBDataType.NText);
            AddSearchList(10, Resources.InvoiceSearchForm.String29, "Title", DBDataType.NVarChar);
            SetSearchCombo();
        }

        /// <summary>
        /// Replaces every row with rows built from the list and returns how many were added, which
        /// is also written to the hit-count label. It must run on the UI thread. An empty list
        /// clears the view and shows 0.
        /// </summary>
        private int FillListView(IList<InvoiceSearchDto> list)
        {
            hitsLabel.Text = string.Empty;
            var counter = 0;
            resultListView.Items.Clear();
            rightClickInfoLabel.Visible = false;
            foreach (var dto in list)
            {
                var subItemsList = GetSubItems(dto);
                var listViewItem = new ListViewItem(subItemsList);
                // Turning this off lets each cell carry its own style instead of the row's style.
                listViewItem.UseItemStyleForSubItems = false;
                // The DTO stored in Tag is what every action later reads the invoice id from.
                resultListView.Items.Add(listViewItem).Tag = dto;
                counter++;
            }
            hitsLabel.Text = counter.ToString();
            return counter;
        }

        /// <summary>
        /// Builds the filter with GetWhere and does nothing when it is null or empty. Otherwise it
        /// shows a waiting text in the info label and starts GetSearch on a thread-pool thread
        /// through Delegate.BeginInvoke. The UI stays responsive until CallbackMethodSearch runs.
        /// </summary>
        private void Search()
        {
            var where = GetWhere();
            if (string.IsNullOrEmpty(where)) return;
            rightClickInfoLabel.Visible = true;
            rightClickInfoLabel.Text = Resources.InvoiceSearchForm.String5;
            var delegateSearch = new SearchDelegate(GetSearch);
            delegateSearch.BeginInvoke(@where, CallbackMethodSearch, delegateSearch);
        }

        /// <summary>
        /// Runs on the worker thread and reads the exclude checkbox from there.
        /// </summary>
        private IList<InvoiceSearchDto> GetSearch(string @where)
        {
            return Invoice.GetSearch(@where, excludeCheckBox.Checked);
        }

        /// <summary>
        /// Same asynchronous pattern as Search, but without a filter. It limits the result to
        /// noOfHits rows, which is 10 on first show and 10000 for "show all".
        /// </summary>
        private void SearchTop(int noOfHits)
        {
            var delegateSearchTop = new SearchTopDelegate(GetSearchTop);
            delegateSearchTop.BeginInvoke(noOfHits, CallbackMethodSearchTop, delegateSearchTop);
        }

        private IList<InvoiceSearchDto> GetSearchTop(int noOfHits)
        {
            return Invoice.GetSearch(noOfHits, excludeCheckBox.Checked);
        }

        /// <summary>
        /// Entered from a worker-thread callback. When a control reports InvokeRequired, the method
        /// posts itself to the UI thread with BeginInvoke and returns, and the repeated call fills
        /// the list. After filling, the first row is selected and focused, and the Open button
        /// state is updated.
        /// </summary>
        private void FillListAsync(IList<InvoiceSearchDto> list)
        {
            if (resultListView.InvokeRequired || rightClickInfoLabel.InvokeRequired)
            {
                var d = new FillListAsyncDelegate(FillListAsync);
                IAsyncResult res = BeginInvoke(d, new object[] { list });
                return;
            }
            FillListView(list);
            if (resultListView.Items.Count > 0)
            {
                resultListView.Items[0].Selected = true;
                resultListView.Focus();
            }
            SetButtons();
        }

        /// <summary>
        /// Runs on the worker thread when SearchTop's call ends. EndInvoke returns the list or
        /// rethrows the query's exception. The error message is marshalled to the UI thread with
        /// BeginInvoke.
        /// </summary>
        private void CallbackMethodSearchTop(IAsyncResult result)
        {
            var d = (SearchTopDelegate)result.AsyncState;
            try
            {
                var list = d.EndInvoke(result);
                FillListAsync(list);
            }
            catch (Exception ex)
            {
                BeginInvoke(new MethodInvoker(() => MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error)));
            }
        }

        private void CallbackMethodSearch(IAsyncResult result)
        {
            var d = (SearchDelegate)result.AsyncState;
            try
            {
                var list = d.EndInvoke(result);
                // A null result leaves the list and the waiting text unchanged.
                if(list==null)return;
                FillListAsync(list);
            }
            catch (Exception ex)
            {
                BeginInvoke(new MethodInvoker(() => MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error)));
            }
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {
            Search();
        }

        private void OpenButton_Click(object sender, EventArgs e)
        {
            try
            {
                Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the first selected invoice in a new InvoiceForm. With no selection it does
        /// nothing.
        /// </summary>
        private void Open()
        {
            if (resultListView.SelectedItems.Count > 0)
            {
                var invoiceId = ((InvoiceSearchDto)resultListView.SelectedItems[0].Tag).InvoiceId;
                var invoiceForm = new InvoiceForm();
                invoiceForm.Display(invoiceId);
            }
        }

        /// <summary>
        /// Loads the first selected invoice in full and hands it to a new InvoiceForm to open as a
        /// copy. When the invoice is a credit invoice, a message box is shown first.
        /// </summary>
        private void OpenCopy()
        {
            if (resultListView.SelectedItems.Count > 0)
            {
                var invoiceId = ((InvoiceSearchDto)resultListView.SelectedItems[0].Tag).InvoiceId;
                var invoiceDto = Invoice.Get(invoiceId);
                if (invoiceDto.IsCreditInvoice)
                {
                    MessageBox.Show(Resources.InvoiceSearchForm.String36, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                var invoiceForm = new InvoiceForm();
                invoiceForm.DisplayCopy(invoiceDto);
            }
        }

        /// <summary>
        /// Only the Open button depends on the selection. The other buttons stay enabled.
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

        private void SearchLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var search = new InvoiceSearchForm();
            search.Display(false);
        }

        /// <summary>
        /// Replaces the designer texts with resource strings. It must run before CreateContexMenu,
        /// which copies the column titles into the menu.
        /// </summary>
        private void SetResources()
        {

            columnHeader1.Text = Resources.InvoiceSearchForm.String9;
            columnHeader2.Text = Resources.InvoiceSearchForm.String10;
            columnHeader3.Text = Resources.InvoiceSearchForm.String11;
            columnHeader4.Text = Resources.InvoiceSearchForm.String12;
            columnHeader5.Text = Resources.InvoiceSearchForm.String13;
            columnHeader6.Text = Resources.InvoiceSearchForm.String14;
            columnHeader7.Text = Resources.InvoiceSearchForm.String15;
            columnHeader8.Text = Resources.InvoiceSearchForm.String16;
            columnHeader9.Text = Resources.InvoiceSearchForm.String17;
            columnHeader10.Text = Resources.InvoiceSearchForm.String18;
            columnHeader11.Text = Resources.InvoiceSearchForm.String19;
            searchLinkLabel.Text = Resources.InvoiceSearchForm.String8;
            allButton.Text = Resources.InvoiceSearchForm.String1;
            openButton.Text = Resources.InvoiceSearchForm.String2;
            searchButton.Text = Resources.InvoiceSearchForm.String7;
            copyButton.Text = Resources.InvoiceSearchForm.String6;
            printMultipleButton.Text = Resources.InvoiceSearchForm.String34;
            rightClickInfoLabel.Text = Resources.InvoiceSearchForm.String30;
            myGroupBox.Text = Resources.InvoiceSearchForm.String3;
            hitsTextLabel.Text = Resources.InvoiceSearchForm.String32;
            excludeCheckBox.Text = Resources.InvoiceSearchForm.String33;
        }

        /// <summary>
        /// Prints every selected invoice after a yes/no question that shows the selection count.
        /// Each one is loaded in full, given a real-time DTO and printed through a single report
        /// form. If an exception occurs, printing stops at that invoice: those already printed stay
        /// printed and any already marked as sent stay marked. The full exception text is shown.
        /// </summary>
        private void Print()
        {
            try
            {
                // Passed to GetRealTimeDto for every invoice; true when either company flag is
                // on.
                var isRot = CompanySetting.IsRot || CompanySetting.IsRut;

                // The count is taken before the question. With nothing selected the question still
                // shows 0, and confirming prints nothing.
                var results = resultListView.SelectedItems.Count;
                var result = MessageBox.Show(this, results + " " + Resources.InvoiceSearchForm.String37, messageBoxCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (result != DialogResult.Yes)
                {
                    return;
                }
                // One report form serves all selected invoices and is disposed when the loop ends.
                using (var reportForm = new InvoiceReportForm())
                {
                    foreach (ListViewItem r in resultListView.SelectedItems)
                    {
                        var invoiceId = ((InvoiceSearchDto)r.Tag).InvoiceId;
                        var invoiceDto = Invoice.Get(invoiceId);
                        var realTimeDto = Invoice.GetRealTimeDto(invoiceDto, isRot);
                        reportForm.Print(invoiceDto, realTimeDto);
                        // When this company setting is on, each invoice is marked as sent right
                        // after it prints.
                        if (CompanySetting.EnteredAfterPrint)
                        {
                            Invoice.SetToSent(invoiceDto.InvoiceId);
                        }
                    }
                }
                MessageBox.Show(this, String.Format("{0} {1}", results, Resources.InvoiceSearchForm.String38), messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.InvoiceSearchForm.String35 + Environment.NewLine + ex.ToString(), messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion


        #region code generated by component designer

        /// <summary>
        /// Disposes the designer component container when the form is disposed, then lets the base
        /// class clean up its own resources.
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
        /// Creates and positions this form's own controls and sets the inherited group box and list
        /// view. MultiSelect is what lets Print act on several rows. The exclude checkbox starts
        /// checked, so credit invoices are filtered out by default. Each SetChildIndex(…, 0) call
        /// brings its control to the front, so the controls listed later end up in front of those
        /// listed earlier.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceSearchForm));
            this.searchLinkLabel = new System.Windows.Forms.LinkLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.rightClickInfoLabel = new System.Windows.Forms.Label();
            this.hitsLabel = new System.Windows.Forms.Label();
            this.excludeCheckBox = new System.Windows.Forms.CheckBox();
            this.topMenuToolStrip = new System.Windows.Forms.ToolStrip();
            this.searchButton = new System.Windows.Forms.ToolStripButton();
            this.openButton = new System.Windows.Forms.ToolStripButton();
            this.copyButton = new System.Windows.Forms.ToolStripButton();
            this.printMultipleButton = new System.Windows.Forms.ToolStripButton();
            this.allButton = new System.Windows.Forms.ToolStripButton();
            this.hitsTextLabel = new System.Windows.Forms.Label();
            this.ExcludeCreditInvoicesFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.resultsFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.myGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.topMenuToolStrip.SuspendLayout();
            this.ExcludeCreditInvoicesFlowLayoutPanel.SuspendLayout();
            this.resultsFlowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // myGroupBox
            // 
            this.myGroupBox.Location = new System.Drawing.Point(137, 51);
            this.myGroupBox.Size = new System.Drawing.Size(694, 93);
            this.myGroupBox.Text = "Search criteria";
            // 
            // resultListView
            // 
            this.resultListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11});
            this.resultListView.Location = new System.Drawing.Point(137, 173);
            this.resultListView.MultiSelect = true;
            // 
            // searchLinkLabel
            // 
            this.searchLinkLabel.AutoSize = true;
            this.searchLinkLabel.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(117)))), ((int)(((byte)(204)))));
            this.searchLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.searchLinkLabel.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(117)))), ((int)(((byte)(204)))));
            this.searchLinkLabel.Location = new System.Drawing.Point(143, 148);
            this.searchLinkLabel.Name = "searchLinkLabel";
            this.searchLinkLabel.Size = new System.Drawing.Size(70, 13);
            this.searchLinkLabel.TabIndex = 163;
            this.searchLinkLabel.TabStop = true;
            this.searchLinkLabel.Text = "Open Search";
            this.searchLinkLabel.Visible = false;
            this.searchLinkLabel.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(117)))), ((int)(((byte)(204)))));
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(28, 51);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(78, 78);
            this.pictureBox1.TabIndex = 164;
            this.pictureBox1.TabStop = false;
            // 
            // rightClickInfoLabel
            // 
            this.rightClickInfoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rightClickInfoLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(117)))), ((int)(((byte)(204)))));
            this.rightClickInfoLabel.Location = new System.Drawing.Point(149, 291);
            this.rightClickInfoLabel.Name = "rightClickInfoLabel";
            this.rightClickInfoLabel.Size = new System.Drawing.Size(670, 24);
            this.rightClickInfoLabel.TabIndex = 167;
            this.rightClickInfoLabel.Text = "Right click to select visible columns";
            this.rightClickInfoLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // hitsLabel
            // 
            this.hitsLabel.AutoSize = true;
            this.hitsLabel.Location = new System.Drawing.Point(150, 4);
            this.hitsLabel.Margin = new System.Windows.Forms.Padding(0);
            this.hitsLabel.Name = "hitsLabel";
            this.hitsLabel.Size = new System.Drawing.Size(13, 13);
            this.hitsLabel.TabIndex = 168;
            this.hitsLabel.Text = "0";
            this.hitsLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // excludeCheckBox
            // 
            this.excludeCheckBox.AutoSize = true;
            this.excludeCheckBox.Checked = true;
            this.excludeCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.excludeCheckBox.Location = new System.Drawing.Point(3, 3);
            this.excludeCheckBox.Name = "excludeCheckBox";
            this.excludeCheckBox.Size = new System.Drawing.Size(210, 17);
            this.excludeCheckBox.TabIndex = 169;
            this.excludeCheckBox.Text = "Do not show credit or credited invoices";
            this.excludeCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.excludeCheckBox.UseVisualStyleBackColor = true;
            // 
            // topMenuToolStrip
            // 
            this.topMenuToolStrip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.topMenuToolStrip.GripMargin = new System.Windows.Forms.Padding(0);
            this.topMenuToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.topMenuToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.searchButton,
            this.openButton,
            this.copyButton,
            this.printMultipleButton,
            this.allButton});
            this.topMenuToolStrip.Location = new System.Drawing.Point(0, 0);
            this.topMenuToolStrip.MaximumSize = new System.Drawing.Size(0, 35);
            this.topMenuToolStrip.MinimumSize = new System.Drawing.Size(0, 35);
            this.topMenuToolStrip.Name = "topMenuToolStrip";
            this.topMenuToolStrip.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.topMenuToolStrip.Size = new System.Drawing.Size(856, 35);
            this.topMenuToolStrip.TabIndex = 260;
            // 
            // searchButton
            // 
            this.searchButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.searchButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.searchButton.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.searchButton.Name = "searchButton";
            this.searchButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.searchButton.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.searchButton.Size = new System.Drawing.Size(66, 27);
            this.searchButton.Text = "Search";
            // 
            // openButton
            // 
            this.openButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.openButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.openButton.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.openButton.Name = "openButton";
            this.openButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.openButton.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.openButton.Size = new System.Drawing.Size(60, 27);
            this.openButton.Text = "Open";
            // 
            // copyButton
            // 
            this.copyButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.copyButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.copyButton.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.copyButton.Name = "copyButton";
            this.copyButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.copyButton.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.copyButton.Size = new System.Drawing.Size(91, 27);
            this.copyButton.Text = "Open Copy";
            // 
            // printMultipleButton
            // 
            this.printMultipleButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.printMultipleButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.printMultipleButton.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.printMultipleButton.Name = "printMultipleButton";
            this.printMultipleButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.printMultipleButton.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.printMultipleButton.Size = new System.Drawing.Size(103, 27);
            this.printMultipleButton.Text = "Print Selected";
            // 
            // allButton
            // 
            this.allButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.allButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.allButton.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.allButton.Name = "allButton";
            this.allButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.allButton.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.allButton.Size = new System.Drawing.Size(77, 27);
            this.allButton.Text = "Show All";
            // 
            // hitsTextLabel
            // 
            this.hitsTextLabel.AutoSize = true;
            this.hitsTextLabel.Location = new System.Drawing.Point(163, 4);
            this.hitsTextLabel.Margin = new System.Windows.Forms.Padding(0);
            this.hitsTextLabel.Name = "hitsTextLabel";
            this.hitsTextLabel.Size = new System.Drawing.Size(37, 13);
            this.hitsTextLabel.TabIndex = 261;
            this.hitsTextLabel.Text = "results";
            // 
            // ExcludeCreditInvoicesFlowLayoutPanel
            // 
            this.ExcludeCreditInvoicesFlowLayoutPanel.Controls.Add(this.excludeCheckBox);
            this.ExcludeCreditInvoicesFlowLayoutPanel.Location = new System.Drawing.Point(137, 370);
            this.ExcludeCreditInvoicesFlowLayoutPanel.Name = "ExcludeCreditInvoicesFlowLayoutPanel";
            this.ExcludeCreditInvoicesFlowLayoutPanel.Size = new System.Drawing.Size(237, 24);
            this.ExcludeCreditInvoicesFlowLayoutPanel.TabIndex = 262;
            // 
            // resultsFlowLayoutPanel
            // 
            this.resultsFlowLayoutPanel.Controls.Add(this.hitsTextLabel);
            this.resultsFlowLayoutPanel.Controls.Add(this.hitsLabel);
            this.resultsFlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.resultsFlowLayoutPanel.Location = new System.Drawing.Point(636, 370);
            this.resultsFlowLayoutPanel.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.resultsFlowLayoutPanel.Name = "resultsFlowLayoutPanel";
            this.resultsFlowLayoutPanel.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.resultsFlowLayoutPanel.Size = new System.Drawing.Size(200, 24);
            this.resultsFlowLayoutPanel.TabIndex = 263;
            // 
            // InvoiceSearchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(856, 444);
            this.Controls.Add(this.resultsFlowLayoutPanel);
            this.Controls.Add(this.ExcludeCreditInvoicesFlowLayoutPanel);
            this.Controls.Add(this.topMenuToolStrip);
            this.Controls.Add(this.rightClickInfoLabel);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.searchLinkLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "InvoiceSearchForm";
            this.Text = "Invoice Search - norbelix Invoice";
            this.Controls.SetChildIndex(this.myGroupBox, 0);
            this.Controls.SetChildIndex(this.resultListView, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.searchLinkLabel, 0);
            this.Controls.SetChildIndex(this.pictureBox1, 0);
            this.Controls.SetChildIndex(this.rightClickInfoLabel, 0);
            this.Controls.SetChildIndex(this.topMenuToolStrip, 0);
            this.Controls.SetChildIndex(this.ExcludeCreditInvoicesFlowLayoutPanel, 0);
            this.Controls.SetChildIndex(this.resultsFlowLayoutPanel, 0);
            this.myGroupBox.ResumeLayout(false);
            this.myGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.topMenuToolStrip.ResumeLayout(false);
            this.topMenuToolStrip.PerformLayout();
            this.ExcludeCreditInvoicesFlowLayoutPanel.ResumeLayout(false);
            this.ExcludeCreditInvoicesFlowLayoutPanel.PerformLayout();
            this.resultsFlowLayoutPanel.ResumeLayout(false);
            this.resultsFlowLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
