/*
 * Provides a customer search window that queries customers through Business.Customer, lists them
 * in resultListView and lets the user open, update or delete them. It runs in one of two modes
 * chosen by Display: a normal mode with two criteria rows, and an open mode (isOpenState) with one
 * fixed criterion, a compacted layout, no delete and an automatic top-10 load once shown. Queries
 * run on a thread-pool thread through delegate BeginInvoke, the callbacks collect results with
 * EndInvoke, and FillListAsync marshals them back to the UI thread to fill the list. Each row's
 * Tag holds the CustomerId, which Open, Delete, GetIndex and DeleteListviewItem read back as an
 * int. Column order and widths and the criteria choices are read from application settings at
 * construction; columns always, and criteria only in normal mode, are saved on close.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;
using norbelix.InvoiceSolution.CustomControls;
using norbelix.InvoiceSolution.Base;

namespace norbelix.InvoiceSolution.Forms
{
	public partial class CustomerSearchForm : Base.Search
    {
        #region delegates

        /// <summary>
        /// SearchTopDelegate and SearchDelegate run the business queries asynchronously through
        /// BeginInvoke, and FillListAsyncDelegate lets FillListAsync re-post itself to the UI
        /// thread.
        /// </summary>
        private delegate IList<CustomerSearchDto> SearchTopDelegate(int noOfHits);
        private delegate IList<CustomerSearchDto> SearchDelegate(string where);
        private delegate void FillListAsyncDelegate(IList<CustomerSearchDto> list);

        #endregion

        #region variables

        /// <summary>
        /// True when the form was displayed in open mode. Display sets it before Show, and it
        /// decides whether Delete works, whether criteria settings are saved and whether the Shown
        /// handler loads the top 10; Display also compares it across open instances to reuse a
        /// window of the same mode.
        /// </summary>
        private bool isOpenState;

        /// <summary>
        /// Caption for message boxes, set to the application name in InitForm.
        /// </summary>
        private string messageBoxCaption;

        /// <summary>
        /// Column-visibility menu built by CreateContexMenu and shared by the list view and the
        /// info label; it is null until that call, so anything subscribing to it must run
        /// afterwards.
        /// </summary>
        private ContextMenuStrip resultMenuStrip;

        #endregion

        #region constructors

        /// <summary>
        /// InitializeComponent must run first so every control exists before InitForm configures
        /// them.
        /// </summary>
        public CustomerSearchForm()
        {
            InitializeComponent();

            InitForm();
        }

        #endregion

        #region public methods

        /// <summary>
        /// Shows this form in the requested mode unless another CustomerSearchForm of the same mode
        /// is already open; in that case the existing one is focused and restored and this instance
        /// is not shown. Example: after Display(true) on one instance, Display(true) on a second
        /// instance brings the first window forward instead.
        /// </summary>
        public void Display(bool isOpenState)
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form is CustomerSearchForm)
                {
                    if (((CustomerSearchForm)form).isOpenState == isOpenState)
                    {
                        form.Focus();

                        form.WindowState = FormWindowState.Normal;

                        return;
                    }
                }
            }

            // The mode must be stored before Show, because the Shown handler reads it to decide
            // whether to load the top 10 customers.
            this.isOpenState = isOpenState;

            if (isOpenState)
                SetOpenState();

            Show();
        }

        /// <summary>
        /// Removes the row whose Tag equals id and then selects the row that moved into its place.
        /// If no row matches, index stays 0 and the first row is selected.
        /// </summary>
        internal void DeleteListviewItem(int id)
        {
            int index = 0;

            for (int i = 0; i < resultListView.Items.Count; i++)
            {
                if (id == (int)resultListView.Items[i].Tag)
                {
                    index = resultListView.Items[i].Index;

                    resultListView.Items [i].Remove();

                    break;
                }
            }

            // SelectListView clamps the index: removing the last of 5 rows (index 4) leaves 4
            // rows, so index 4 becomes 3.
            SelectListView(index);
        }

        /// <summary>
        /// Rewrites the texts of the row for dto.CustomerId in place; a customer not among the
        /// current results (GetIndex returns -1) is ignored.
        /// </summary>
        internal void UpdateListviewItem(CustomerSearchDto dto)
        {
            int index = GetIndex(dto.CustomerId);

            if (index == -1)
                return;

            ListViewItem item = resultListView.Items[index];

            string[] items = GetSubItems(dto);

            // GetSubItems yields 11 texts, matching the 11 subitems FillListView creates from the
            // same array, so index i lines up with column i+1.
            for (int i = 0; i < item.SubItems.Count; i++)
            {
                item.SubItems[i].Text = items[i];
            }
        }

        /// <summary>
        /// Linear search over the rows for a Tag equal to id; returns that row's index, or -1 when
        /// no row matches.
        /// </summary>
        private int GetIndex(int id)
        {
            int index = -1;

            for (int i = 0; i < resultListView.Items.Count; i++)
            {
                if (id == (int)resultListView.Items[i].Tag)
                {
                    index = resultListView.Items[i].Index;

                    break;
                }
            }

            return index;
        }

        /// <summary>
        /// Builds the 11 column texts for one customer; the array position is the column, so this
        /// order must match columnHeader1 to columnHeader11 and the menu items HeaderMenuItem1 to
        /// HeaderMenuItem11.
        /// </summary>
        private string[] GetSubItems(CustomerSearchDto dto)
        {
            string[] items = new string[11];

            items[0] = dto.CustomerName;
            items[1] = dto.CustomerNo;
            items[2] = dto.Address1;
            items[3] = dto.Address2;
            items[4] = dto.Address3;
            items[5] = dto.OurRef;
            items[6] = dto.YourRef;
            items[7] = dto.Email;
            items[8] = dto.Tel;
            items[9] = dto.Terms;
            items[10] = dto.IdentityNo;

            return items;
        }

        #endregion

        #region private methods

        /// <summary>
        /// Switches the layout to open mode: only the first criterion row stays, fixed to index 0
        /// of both combos and disabled, and the controls are compacted so the form can lose 30
        /// pixels of height.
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

            this.Text = Resources.CustomerSearchForm.String2 + " - " + PublicGeneral.ApplicationName;

            // The group box loses 30 pixels of height and moves down 15, the link label moves up
            // 30 and the list up 15. Example: the list placed at Y 173 in the designer ends up at
            // Y 158.
            myGroupBox.Height -= 30;
            myGroupBox.Location = new System.Drawing.Point(myGroupBox.Location.X, myGroupBox.Location.Y + 15);
            searchLinkLabel.Location = new System.Drawing.Point(searchLinkLabel.Location.X, searchLinkLabel.Location.Y - 30);
           
            resultListView.Location = new System.Drawing.Point(resultListView.Location.X, resultListView.Location.Y - 15);

            this.Height -= 30;

            searchLinkLabel.Visible = true;

            // The hit counter panel is moved to sit 1 pixel below the list's new bottom edge; only
            // its Y changes.
            System.Drawing.Point pointHitsResultFlowLayoutPanel = resultsFlowLayoutPanel.Location;
            pointHitsResultFlowLayoutPanel.Y = resultListView.Location.Y + resultListView.Height + 1;
           
            resultsFlowLayoutPanel.Location = pointHitsResultFlowLayoutPanel;

        }
        
        /// <summary>
        /// Order matters: the criteria list is filled before ReadSettings assigns SelectedValue,
        /// ReadSettings and SetResources run before CreateContexMenu so menu items copy the
        /// restored widths and localized header texts, and CreateContexMenu runs before
        /// AddEventHandlers, which subscribes to resultMenuStrip.
        /// </summary>
        private void InitForm()
        {
            this.Text = Resources.CustomerSearchForm.String4 + " - " + PublicGeneral.ApplicationName;
            messageBoxCaption = PublicGeneral.ApplicationName;
 
            FillCriteriaComboBox();
            // Runs from the constructor, before Display sets isOpenState, so the saved criteria
            // selections are applied here in both modes; SetOpenState later resets the first row
            // in open mode.
            ReadSettings();

            rightClickInfoLabel.ContextMenuStrip = resultMenuStrip;

            resultListView.AllowColumnReorder = true;

            SetButtons();

            // KeyPreview lets CustomerSearchForm_KeyDown see keys before the focused control, so
            // Enter and Escape work from any field.
            KeyPreview = true;
            this.MdiParent = PublicGeneral.MdiParent;

            SetResources();

            CreateContexMenu();

            AddEventHandlers();

            topMenuToolStrip.Renderer = new CustomControls.ButtonRenderer();
        }

        /// <summary>
        /// Attaches every event handler in code; it relies on resultMenuStrip already being
        /// created.
        /// </summary>
        private void AddEventHandlers()
        {
            Shown += new EventHandler(CustomerSearchForm_Shown);
            resultListView.DoubleClick += new EventHandler(ResultListView_DoubleClick);
            resultListView.KeyDown += new KeyEventHandler(ResultListView_KeyDown);
            resultListView.SelectedIndexChanged += new EventHandler(ResultListView_SelectedIndexChanged);
            this.KeyDown += new KeyEventHandler(CustomerSearchForm_KeyDown);
            FormClosed += new FormClosedEventHandler(CustomerSearchForm_FormClosed);
            resultMenuStrip.ItemClicked += new ToolStripItemClickedEventHandler(resultMenuStrip_ItemClicked);
            searchLinkLabel.Click += new EventHandler(SearchLinkLabel_Click);
            searchButton.Click += new EventHandler(SearchButton_Click);
            openButton.Click += new EventHandler(OpenButton_Click);
            allButton.Click += new EventHandler(AllButton_Click);
        }

        /// <summary>
        /// Opens a normal-mode search window from this one; Display focuses an existing normal-mode
        /// window instead of showing a second.
        /// </summary>
        private void SearchLinkLabel_Click(object sender, EventArgs e)
        {
            CustomerSearchForm form = new CustomerSearchForm();

           form.Display(false); 
        }

        /// <summary>
        /// Show All loads up to 10000 customers through the same asynchronous path as the open-mode
        /// top-10 load.
        /// </summary>
        private void AllButton_Click(object sender, EventArgs e)
        {
            SearchTop(10000);
        }
        
        /// <summary>
        /// Repaints the toolbar once the form is visible and, in open mode, loads the first 10
        /// customers without waiting for criteria.
        /// </summary>
        private void CustomerSearchForm_Shown(object sender, EventArgs e)
        {
            topMenuToolStrip.Refresh();

            if (isOpenState)
                SearchTop(10);
        }

        /// <summary>
        /// Sets the clicked column's width: an item unchecked at the time of the event gives 100, a
        /// checked one gives 0, and width 0 is what CreateContexMenu treats as hidden.
        /// HeaderMenuItem1 has no case, so clicking it leaves the first column unchanged.
        /// </summary>
        private void resultMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            int width = 0;

            if (!((ToolStripMenuItem)e.ClickedItem).Checked)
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
            }
        }

        /// <summary>
        /// Open is enabled only while a row is selected; this runs after each selection change and
        /// after each fill.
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
        /// Ctrl or Alt with S searches and with the Oemtilde key opens; without modifiers Enter
        /// opens or searches and Escape closes the form.
        /// </summary>
        private void CustomerSearchForm_KeyDown(object sender, KeyEventArgs e)
        {
            //Check for Control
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
                    // Example: with results shown and the list focused, Enter opens the selected
                    // customer; with focus in a criteria box, Enter runs a new search.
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

        private void ResultListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetButtons();
        }

        /// <summary>
        /// The Delete key on the list routes to Delete, which does nothing in open mode.
        /// </summary>
        private void ResultListView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                Delete();
            }
        }

        /// <summary>
        /// Builds one item per column, named HeaderMenuItem1 to HeaderMenuItem11 to match the
        /// switch in resultMenuStrip_ItemClicked. Items 2 to 11 toggle on click and start checked
        /// when their column width is not 0; item 1 starts checked and has no CheckOnClick.
        /// </summary>
        private void CreateContexMenu()
        {
            resultMenuStrip = new ContextMenuStrip();

            ToolStripMenuItem item;

            item = new ToolStripMenuItem();
            item.Name = "HeaderMenuItem1";
            item.Text = columnHeader1.Text;
            item.Checked = true;
            resultMenuStrip.Items.Add(item);

            item = new ToolStripMenuItem();
            item.Name = "HeaderMenuItem2";
            item.Text = columnHeader2.Text;
            item.CheckOnClick = true;
            item.Checked = (columnHeader2.Width == 0) ? false : true;
            resultMenuStrip.Items.Add(item);

            item = new ToolStripMenuItem();
            item.Name = "HeaderMenuItem3";
            item.Text = columnHeader3.Text;
            item.CheckOnClick = true;
            item.Checked = (columnHeader3.Width == 0) ? false : true;
            resultMenuStrip.Items.Add(item);

            item = new ToolStripMenuItem();
            item.Name = "HeaderMenuItem4";
            item.Text = columnHeader4.Text;
            item.CheckOnClick = true;
            item.Checked = (columnHeader4.Width == 0) ? false : true;
            resultMenuStrip.Items.Add(item);

            item = new ToolStripMenuItem();
            item.Name = "HeaderMenuItem5";
            item.Text = columnHeader5.Text;
            item.CheckOnClick = true;
            item.Checked = (columnHeader5.Width == 0) ? false : true;
            resultMenuStrip.Items.Add(item);

            item = new ToolStripMenuItem();
            item.Name = "HeaderMenuItem6";
            item.Text = columnHeader6.Text;
            item.CheckOnClick = true;
            item.Checked = (columnHeader6.Width == 0) ? false : true;
            resultMenuStrip.Items.Add(item);

            item = new ToolStripMenuItem();
            item.Name = "HeaderMenuItem7";
            item.Text = columnHeader7.Text;
            item.CheckOnClick = true;
            item.Checked = (columnHeader7.Width == 0) ? false : true;
            resultMenuStrip.Items.Add(item);

            item = new ToolStripMenuItem();
            item.Name = "HeaderMenuItem8";
            item.Text = columnHeader8.Text;
            item.CheckOnClick = true;
            item.Checked = (columnHeader8.Width == 0) ? false : true;
            resultMenuStrip.Items.Add(item);

            item = new ToolStripMenuItem();
            item.Name = "HeaderMenuItem9";
            item.Text = columnHeader9.Text;
            item.CheckOnClick = true;
            item.Checked = (columnHeader9.Width == 0) ? false : true;
            resultMenuStrip.Items.Add(item);

            item = new ToolStripMenuItem();
            item.Name = "HeaderMenuItem10";
            item.Text = columnHeader10.Text;
            item.CheckOnClick = true;
            item.Checked = (columnHeader10.Width == 0) ? false : true;
            resultMenuStrip.Items.Add(item);

            item = new ToolStripMenuItem();
            item.Name = "HeaderMenuItem11";
            item.Text = columnHeader11.Text;
            item.CheckOnClick = true;
            item.Checked = (columnHeader11.Width == 0) ? false : true;
            resultMenuStrip.Items.Add(item);

            resultListView.ContextMenuStrip = resultMenuStrip;
            rightClickInfoLabel.ContextMenuStrip = resultMenuStrip;

        }

        /// <summary>
        /// Deletes the customer in the first selected row after a Yes/No confirmation; returns at
        /// once in open mode.
        /// </summary>
        private void Delete()
        {
            if (isOpenState)
                return;

            DialogResult result = MessageBox.Show(this, Resources.CustomerSearchForm.String30, messageBoxCaption, MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                try
                {
                    int id = (int)resultListView.SelectedItems[0].Tag;

                    // A false result is reported with an information message. On success, any
                    // CustomerForm showing this customer is cancelled, then
                    // RefreshForms.DeleteCustomerSearch and RefreshCustomers are called.
                    bool isDeleted = Business.Customer.Delete(id);

                    if (isDeleted)
                    {
                        CloseOpenForms(id);
                        RefreshForms.DeleteCustomerSearch(id);
                        RefreshForms.RefreshCustomers();
                    }
                    else
                        MessageBox.Show(Resources.CustomerSearchForm.String31,
                             messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (SqlCeException ex)
                {
                    // Database errors from SqlCe and any other exception are both shown as a
                    // message box with the exception text, so a failed delete never leaves this
                    // method by throwing.
                    MessageBox.Show(this, ex.Message, messageBoxCaption);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, messageBoxCaption);
                }
            }
        }

        /// <summary>
        /// Cancels the first open CustomerForm whose customerDto has this CustomerId and stops
        /// there; any further matching forms stay open.
        /// </summary>
        private void CloseOpenForms(int id)
        {
            CustomerForm customerForm;

            foreach (Form form in Application.OpenForms)
            {
                if (form is CustomerForm)
                {
                    customerForm = (CustomerForm)form;

                    if (customerForm.customerDto.CustomerId == id)
                    {
                        customerForm.Cancel();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Selects the row at index and focuses the list. An index equal to Count, meaning the
        /// removed row was last, is moved back one, and an empty list selects nothing.
        /// </summary>
        private void SelectListView(int index)
        {
            if (index == resultListView.Items.Count)
                index--;

            if (resultListView.Items.Count > 0)
            {
                resultListView.Items[index].Selected = true;

                resultListView.Focus();
            }
        }

        private void ResultListView_DoubleClick(object sender, EventArgs e)
        {
            Open();
        }

        /// <summary>
        /// Saving on close lets the next instance restore the column layout.
        /// </summary>
        private void CustomerSearchForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            WriteSetting();
        }


        #region settings

        /// <summary>
        /// Restores the criteria selections and each column's display order and width from
        /// application settings; a saved width of 0 leaves that column hidden and its menu item
        /// unchecked.
        /// </summary>
        private void ReadSettings()
        {
            if (!isOpenState)
            {
                criteriaComboBox0.SelectedValue = Properties.Settings.Default.CustomerSearch0;
                criteriaComboBox1.SelectedValue = Properties.Settings.Default.CustomerSearch1;
                operatorComboBox0.SelectedValue = Properties.Settings.Default.CustomerOperator0;
                operatorComboBox1.SelectedValue = Properties.Settings.Default.CustomerOperator1;
            }

            columnHeader1.DisplayIndex = Properties.Settings.Default.CustomerColumnHeaderDisplayIndex1;
            columnHeader2.DisplayIndex = Properties.Settings.Default.CustomerColumnHeaderDisplayIndex2;
            columnHeader3.DisplayIndex = Properties.Settings.Default.CustomerColumnHeaderDisplayIndex3;
            columnHeader4.DisplayIndex = Properties.Settings.Default.CustomerColumnHeaderDisplayIndex4;
            columnHeader5.DisplayIndex = Properties.Settings.Default.CustomerColumnHeaderDisplayIndex5;
            columnHeader6.DisplayIndex = Properties.Settings.Default.CustomerColumnHeaderDisplayIndex6;
            columnHeader7.DisplayIndex = Properties.Settings.Default.CustomerColumnHeaderDisplayIndex7;
            columnHeader8.DisplayIndex = Properties.Settings.Default.CustomerColumnHeaderDisplayIndex8;
            columnHeader9.DisplayIndex = Properties.Settings.Default.CustomerColumnHeaderDisplayIndex9;
            columnHeader10.DisplayIndex = Properties.Settings.Default.CustomerColumnHeaderDisplayIndex10;
            columnHeader11.DisplayIndex = Properties.Settings.Default.CustomerColumnHeaderDisplayIndex11;
            columnHeader1.Width = Properties.Settings.Default.CustomerColumnHeaderWidth1;
            columnHeader2.Width = Properties.Settings.Default.CustomerColumnHeaderWidth2;
            columnHeader3.Width = Properties.Settings.Default.CustomerColumnHeaderWidth3;
            columnHeader4.Width = Properties.Settings.Default.CustomerColumnHeaderWidth4;
            columnHeader5.Width = Properties.Settings.Default.CustomerColumnHeaderWidth5;
            columnHeader6.Width = Properties.Settings.Default.CustomerColumnHeaderWidth6;
            columnHeader7.Width = Properties.Settings.Default.CustomerColumnHeaderWidth7;
            columnHeader8.Width = Properties.Settings.Default.CustomerColumnHeaderWidth8;
            columnHeader9.Width = Properties.Settings.Default.CustomerColumnHeaderWidth9;
            columnHeader10.Width = Properties.Settings.Default.CustomerColumnHeaderWidth10;
            columnHeader11.Width = Properties.Settings.Default.CustomerColumnHeaderWidth11;
        }

        /// <summary>
        /// Copies the criteria selections (normal mode only) and each column's display order and
        /// width into application settings and saves them. The criteria values are cast with (int),
        /// so each of those combos must have a selected value at close.
        /// </summary>
        private void WriteSetting()
        {
            if (!isOpenState)
            {
                Properties.Settings.Default.CustomerSearch0 = (int)criteriaComboBox0.SelectedValue;
                Properties.Settings.Default.CustomerSearch1 = (int)criteriaComboBox1.SelectedValue;
                Properties.Settings.Default.CustomerOperator0 = (int)operatorComboBox0.SelectedValue;
                Properties.Settings.Default.CustomerOperator1 = (int)operatorComboBox1.SelectedValue;
            }

            Properties.Settings.Default.CustomerColumnHeaderDisplayIndex1 = columnHeader1.DisplayIndex;
            Properties.Settings.Default.CustomerColumnHeaderDisplayIndex2 = columnHeader2.DisplayIndex;
            Properties.Settings.Default.CustomerColumnHeaderDisplayIndex3 = columnHeader3.DisplayIndex;
            Properties.Settings.Default.CustomerColumnHeaderDisplayIndex4 = columnHeader4.DisplayIndex;
            Properties.Settings.Default.CustomerColumnHeaderDisplayIndex5 = columnHeader5.DisplayIndex;
            Properties.Settings.Default.CustomerColumnHeaderDisplayIndex6 = columnHeader6.DisplayIndex;
            Properties.Settings.Default.CustomerColumnHeaderDisplayIndex7 = columnHeader7.DisplayIndex;
            Properties.Settings.Default.CustomerColumnHeaderDisplayIndex8 = columnHeader8.DisplayIndex;
            Properties.Settings.Default.CustomerColumnHeaderDisplayIndex9 = columnHeader9.DisplayIndex;
            Properties.Settings.Default.CustomerColumnHeaderDisplayIndex10 = columnHeader10.DisplayIndex;
            Properties.Settings.Default.CustomerColumnHeaderDisplayIndex11 = columnHeader11.DisplayIndex;

            Properties.Settings.Default.CustomerColumnHeaderWidth1 = columnHeader1.Width;
            Properties.Settings.Default.CustomerColumnHeaderWidth2 = columnHeader2.Width;
            Properties.Settings.Default.CustomerColumnHeaderWidth3 = columnHeader3.Width;
            Properties.Settings.Default.CustomerColumnHeaderWidth4 = columnHeader4.Width;
            Properties.Settings.Default.CustomerColumnHeaderWidth5 = columnHeader5.Width;
            Properties.Settings.Default.CustomerColumnHeaderWidth6 = columnHeader6.Width;
            Properties.Settings.Default.CustomerColumnHeaderWidth7 = columnHeader7.Width;
            Properties.Settings.Default.CustomerColumnHeaderWidth8 = columnHeader8.Width;
            Properties.Settings.Default.CustomerColumnHeaderWidth9 = columnHeader9.Width;
            Properties.Settings.Default.CustomerColumnHeaderWidth10 = columnHeader10.Width;
            Properties.Settings.Default.CustomerColumnHeaderWidth11 = columnHeader11.Width;

            Properties.Settings.Default.Save();
        }

        #endregion

        #region search

        /// <summary>
        /// Registers the 11 searchable fields, each with an id, a localized label, a column name
        /// and a database type; Terms and CustomerNo are Int, Note is NText and the rest are
        /// NVarChar. SetSearchCombo runs after every entry is added.
        /// </summary>
        private void FillCriteriaComboBox()
        {
            ClearCriteriaList();
            AddSearchList(1, Resources.CustomerSearchForm.String20, "CustomerName", DBDataType.NVarChar);
            AddSearchList(2, Resources.CustomerSearchForm.String21, "Address1", DBDataType.NVarChar);
            AddSearchList(3, Resources.CustomerSearchForm.String22, "Address2", DBDataType.NVarChar);
            AddSearchList(4, Resources.CustomerSearchForm.String23, "Address3", DBDataType.NVarChar);
            AddSearchList(5, Resources.CustomerSearchForm.String24, "YourRef", DBDataType.NVarChar);
            AddSearchList(6, Resources.CustomerSearchForm.String25, "Tel", DBDataType.NVarChar);
            AddSearchList(7, Resources.CustomerSearchForm.String26, "EMail", DBDataType.NVarChar);
            AddSearchList(8, Resources.CustomerSearchForm.String27, "Terms", DBDataType.Int);
            AddSearchList(9, Resources.CustomerSearchForm.String28, "Note", DBDataType.NText);
            AddSearchList(10, Resources.CustomerSearchForm.String29, "CustomerNo", DBDataType.Int);
            AddSearchList(11, Resources.CustomerSearchForm.String1, "IdentityNo", DBDataType.NVarChar);

            SetSearchCombo();
        }
        
        /// <summary>
        /// Replaces all rows with one per customer, storing CustomerId in the Tag, hides the info
        /// label and shows the count. An empty list yields no rows and a hit count of 0.
        /// </summary>
        private int FillListView(IList<CustomerSearchDto> list)
        {
            hitsLabel.Text = string.Empty;
            int hits = 0;

            resultListView.Items.Clear();
            rightClickInfoLabel.Visible = false;

            foreach (CustomerSearchDto item in list)
            {
                string[] items = GetSubItems(item);

                ListViewItem listViewItem = new ListViewItem(items);
                // With UseItemStyleForSubItems false, each subitem keeps its own style instead of
                // taking the row's.
                listViewItem.UseItemStyleForSubItems = false;
                resultListView.Items.Add(listViewItem).Tag = item.CustomerId;

                hits++;
            }

            hitsLabel.Text = hits.ToString();

            return hits;
        }

        /// <summary>
        /// Starts the top-N query on a thread-pool thread; the delegate itself is passed as state
        /// so the callback can call EndInvoke on it.
        /// </summary>
        private void SearchTop(int noOfHits)
        {
            SearchTopDelegate d = new SearchTopDelegate(GetSearchTop);

            d.BeginInvoke(noOfHits, new AsyncCallback(CallbackMethodSearchTop), d);
        }

        private IList<CustomerSearchDto> GetSearchTop(int noOfHits)
        {
            return Business.Customer.GetSearch(noOfHits);
        }

        /// <summary>
        /// Builds the filter from the criteria controls and skips the query when it is null or
        /// empty; otherwise the info label shows String6 until FillListView hides it.
        /// </summary>
        private void Search()
        {
            string where = GetWhere();

            if (string.IsNullOrEmpty(where))
                return;

            rightClickInfoLabel.Visible = true;
            rightClickInfoLabel.Text = Resources.CustomerSearchForm.String6;

            SearchDelegate d = new SearchDelegate(GetSearch);

            d.BeginInvoke(where, new AsyncCallback(CallbackMethodSearch), d);
        }

        private IList<CustomerSearchDto> GetSearch(string where)
        {
            return Business.Customer.GetSearch(where);
        }

        /// <summary>
        /// Runs on the worker thread. EndInvoke rethrows any exception raised by the business call,
        /// and it is shown to the user on the UI thread.
        /// </summary>
        private void CallbackMethodSearchTop(IAsyncResult result)
        {
            SearchTopDelegate d = (SearchTopDelegate)result.AsyncState;

            try
            {
                IList<CustomerSearchDto> list = d.EndInvoke(result);

                FillListAsync(list);
            }
            catch (Exception ex)
            {
                BeginInvoke(new MethodInvoker(() => MessageBox.Show(this, ex.Message, Text)));
            }
        }

        /// <summary>
        /// Mirrors CallbackMethodSearchTop for criteria searches: errors from GetSearch resurface
        /// at EndInvoke and are shown on the UI thread through BeginInvoke.
        /// </summary>
        private void CallbackMethodSearch(IAsyncResult result)
        {
            SearchDelegate d = (SearchDelegate)result.AsyncState;

            try
            {
                IList<CustomerSearchDto> list = d.EndInvoke(result);

                FillListAsync(list);
            }
            catch (Exception ex)
            {
                BeginInvoke(new MethodInvoker(() => MessageBox.Show(this, ex.Message, Text)));
            }
        }

        /// <summary>
        /// The callbacks call this from a worker thread, so it posts itself to the UI thread with
        /// BeginInvoke and the re-entered call takes the else branch. There it fills the list,
        /// selects and focuses the first row if any, and updates the Open button.
        /// </summary>
        private void FillListAsync(IList<CustomerSearchDto> list)
        {
            if (resultListView.InvokeRequired || rightClickInfoLabel.InvokeRequired)
            {
                FillListAsyncDelegate d = new FillListAsyncDelegate(FillListAsync);

                this.BeginInvoke(d, new object[] { list });
            }
            else
            {
                FillListView(list);

                if (resultListView.Items.Count > 0)
                {
                    resultListView.Items[0].Selected = true;
                    resultListView.Focus();
                }

                SetButtons();
            }
        }
        #endregion

        /// <summary>
        /// Clears the old results first; if the criteria produce no filter, Search returns and the
        /// list stays empty.
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            resultListView.Items.Clear();

            Search();
        }

        private void OpenButton_Click(object sender, EventArgs e)
        {
            Open();
        }

        /// <summary>
        /// Opens the customer in the first selected row in a new CustomerForm, passing this search
        /// form along; with no selection nothing happens.
        /// </summary>
        private void Open()
        {
            if (resultListView.SelectedItems.Count > 0)
            {
                int id = (int)resultListView.SelectedItems[0].Tag;

                CustomerForm customerForm = new CustomerForm();
                customerForm.Display(id, this);

            }
        }

        #region global methods

        private void SearchLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CustomerSearchForm customerSearchForm = new CustomerSearchForm();

            customerSearchForm.Display(false);
        }

        /// <summary>
        /// Applies the localized texts; the 11th column header and the 11th search criterion both
        /// use String1.
        /// </summary>
        private void SetResources()
        {
            columnHeader1.Text = Resources.CustomerSearchForm.String10;
            columnHeader2.Text = Resources.CustomerSearchForm.String11;
            columnHeader3.Text = Resources.CustomerSearchForm.String12;
            columnHeader4.Text = Resources.CustomerSearchForm.String13;
            columnHeader5.Text = Resources.CustomerSearchForm.String14;
            columnHeader6.Text = Resources.CustomerSearchForm.String15;
            columnHeader7.Text = Resources.CustomerSearchForm.String16;
            columnHeader8.Text = Resources.CustomerSearchForm.String17;
            columnHeader9.Text = Resources.CustomerSearchForm.String18;
            columnHeader10.Text = Resources.CustomerSearchForm.String19;
            columnHeader11.Text = Resources.CustomerSearchForm.String1;

            searchButton.Text = Resources.CustomerSearchForm.String9;
            openButton.Text = Resources.CustomerSearchForm.String32;
            allButton.Text = Resources.CustomerSearchForm.String33;

            myGroupBox.Text = Resources.CustomerSearchForm.String7;
            searchLinkLabel.Text = Resources.CustomerSearchForm.String8;
            rightClickInfoLabel.Text = Resources.CustomerSearchForm.String34;
            hitsTextLabel.Text = Resources.CustomerSearchForm.String5;

        }
        #endregion

        #endregion
    }
}
