/*
 * Runs a search window for items that has two modes, set by Display: a full search form with two
 * criteria rows, or an "open" picker that hides the second row, locks the first, and loads the
 * first 10 items as soon as it is shown. Searches run on a thread-pool thread through delegate
 * BeginInvoke; their callbacks pass the result list to FillListAsync, which marshals back to the
 * UI thread before filling the list view. Each row's Tag holds the item id, which Open, Delete,
 * GetIndex and DeleteListviewItem cast back to int. Column order, column widths and (in search
 * mode) the chosen criteria and operators are restored from application settings during
 * construction and saved again when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;
using norbelix.InvoiceSolution.Forms.Resources;
using norbelix.InvoiceSolution.Base;
using norbelix.InvoiceSolution.Business;
using norbelix.InvoiceSolution.CustomControls;
using System.Data.SqlServerCe;
using ResourcesItemSearchForm = norbelix.InvoiceSolution.Forms.Resources.ItemSearchForm;

namespace norbelix.InvoiceSolution.Forms
{
    public partial class ItemSearchForm : Search
    {
        #region Member vars

        /// <summary>
        /// True when the form acts as the picker set up by SetOpenState. Display sets it after
        /// construction, so ReadSettings, which InitForm calls from the constructor, still sees
        /// false there; WriteSettings, Delete and ItemSearchForm_Shown see the value Display set.
        /// </summary>
        private bool isOpenState;
        private string messageBoxCaption;
        /// <summary>
        /// Column-visibility menu built by CreateContexMenu and shared by the list view and the
        /// right-click hint label.
        /// </summary>
        private ContextMenuStrip resultMenuStrip;
        /// <summary>
        /// These three delegate types exist so that BeginInvoke/EndInvoke can run the two searches
        /// off the UI thread and so that FillListAsync can re-post itself to the UI thread.
        /// </summary>
        private delegate IList<ItemSearchDto> SearchDelegate(string where);
        private delegate IList<ItemSearchDto> SearchTopDelegate(int noOfHits);
        private delegate void FillListAsyncDelegate(IList<ItemSearchDto> list);

        #endregion

        #region Constructors

        /// <summary>
        /// InitializeComponent must run first, because InitForm reads and changes the
        /// designer-created controls and columns.
        /// </summary>
        public ItemSearchForm()
        {
            InitializeComponent();
            InitForm();
        }

        #endregion

        #region Public methods

        /// <summary>
        /// At most one window per mode stays open. If another ItemSearchForm in the same mode is
        /// already open, that form is brought forward and restored, and this instance returns
        /// without being shown. A form in the other mode does not count, so one search form and one
        /// picker can be open together.
        /// </summary>
        public void Display(bool isOpenState)
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f is ItemSearchForm)
                {
                    if (((ItemSearchForm)f).isOpenState == isOpenState)
                    {
                        f.Focus();
                        f.WindowState = FormWindowState.Normal;
                        return;
                    }
                }
            }

            // This must be set before Show so that the Shown handler and WriteSettings see the
            // mode.
            this.isOpenState = isOpenState;

            if (isOpenState == true)
            {
                SetOpenState();
            }

            base.Show();
        }

        /// <summary>
        /// Delete listviewitem
        /// </summary>
        /// <param name="id"></param>
        internal void DeleteListviewItem(int id)
        {
            int lvIndex = 0;
            foreach (ListViewItem item in resultListView.Items)
            {
                if (id == (int)item.Tag)
                {
                    lvIndex = item.Index;
                    item.Remove();
                    break;
                }
            }
            SelectListView(lvIndex);
        }

        /// <summary>
        /// Rewrites the text of the row whose Tag equals dto.ItemId, and does nothing if no such
        /// row is in the current results. The loop runs over the row's subitem count, which is 4
        /// for rows built by FillListView and so matches the 4 strings from GetSubItems.
        /// </summary>
        internal void UpdateListviewItem(ItemSearchDto dto)
        {
            int idx = GetIndex(dto.ItemId);
            if (idx == -1)
            {
                return;
            }

            ListViewItem li = resultListView.Items[idx];
            string[] subItems = GetSubItems(dto);

            for (int i = 0; i < li.SubItems.Count; i++)
            {
                li.SubItems[i].Text = subItems[i];
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Get index for listviewitem
        /// </summary>
        /// <param name="id">this id</param>
        /// <returns></returns>
        private int GetIndex(int id)
        {
            int result = -1;
            foreach (ListViewItem item in resultListView.Items)
            {
                if (id == (int)item.Tag)
                {
                    result = item.Index;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Get subitem for list
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        private string[] GetSubItems(ItemSearchDto dto)
        {
            string[] result = new string[4];

            result[0] = dto.ItemName;
            result[1] = dto.UnitPriceToString;
            result[2] = dto.VatValueToString;
            result[3] = dto.ActiveString;

            return result;
        }

        /// <summary>
        /// Set items for openstate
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

            this.Text = ResourcesItemSearchForm.String8 + " - " + PublicGeneral.ApplicationName;

            // The group box shrinks 30 and moves down 15. The list moves up 15 and the link label
            // up 30, for example a list at Y 173 ends at 158.
            myGroupBox.Height -= 30;
            myGroupBox.Location = new System.Drawing.Point(myGroupBox.Location.X, myGroupBox.Location.Y + 15);

            searchLinkLabel.Location = new System.Drawing.Point(searchLinkLabel.Location.X, searchLinkLabel.Location.Y - 30);
            resultListView.Location = new System.Drawing.Point(resultListView.Location.X, resultListView.Location.Y - 15);

            this.Height -= 30;

            searchLinkLabel.Visible = true;

            // The hit counter is placed 1 pixel under the list's new bottom edge, for example Y =
            // 158 + list height + 1.
            var p = resultsFlowLayoutPanel.Location;
            p.Y = resultListView.Location.Y + resultListView.Height + 1;
            resultsFlowLayoutPanel.Location = p;
        }

        /// <summary>
        /// Init form
        /// </summary>
        private void InitForm()
        {
            SetButtons();
            SetResources();

            messageBoxCaption = PublicGeneral.ApplicationName;

            FillCriteriaComboBox();

            ReadSettings();

            CreateContexMenu();

            rightClickInfoLabel.ContextMenuStrip = resultMenuStrip;
            resultListView.AllowColumnReorder = true;

            AddEventHandlers();
            this.MdiParent = PublicGeneral.MdiParent;
            rightClickInfoLabel.ContextMenuStrip = resultMenuStrip;

            topMenuToolStrip.Renderer = new norbelix.InvoiceSolution.CustomControls.ButtonRenderer();
        }

        /// <summary>
        /// Set event handlers
        /// </summary>
        private void AddEventHandlers()
        {
            resultListView.DoubleClick += ResultListView_DoubleClick;
            resultListView.KeyDown += ResultListView_KeyDown;
            resultListView.SelectedIndexChanged += ResultListView_SelectedIndexChanged;
            KeyDown += ItemSearchForm_KeyDown;
            FormClosed += ItemSearchForm_FormClosed;
            resultMenuStrip.ItemClicked += resultMenuStrip_ItemClicked;
            Shown += ItemSearchForm_Shown;
            searchLinkLabel.Click += SearchLinkLabel_Click;
            searchButton.Click += SearchButton_Click;
            openButton.Click += OpenButton_Click;
            allButton.Click += AllButton_Click;
        }

        /// <summary>
        /// Search link click, show search form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchLinkLabel_Click(object sender, EventArgs e)
        {
            ItemSearchForm isf = new ItemSearchForm();
            isf.Display(false);
        }

        /// <summary>
        /// Search top 10000
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AllButton_Click(object sender, EventArgs e)
        {
            SearchTop(10000);
        }

        /// <summary>
        /// Somehting changed in the listview
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ResultListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetButtons();
        }

        /// <summary>
        /// Form is displayed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ItemSearchForm_Shown(object sender, EventArgs e)
        {
            this.topMenuToolStrip.Refresh();

            if (isOpenState == true)
            {
                SearchTop(10);
            }
        }

        /// <summary>
        /// Show/hide columns click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void resultMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            int width = 0;
            if (((ToolStripMenuItem)e.ClickedItem).Checked == false)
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
            }
        }

        /// <summary>
        /// Creates contex menu
        /// </summary>
        private void CreateContexMenu()
        {
            resultMenuStrip = new ContextMenuStrip();

            ToolStripMenuItem item = new ToolStripMenuItem();
            item.Name = "HeaderMenuItem1";
            item.Text = columnHeader1.Text;
            item.Checked = true;
            resultMenuStrip.Items.Add(item);

            item = new ToolStripMenuItem();
            item.Name = "HeaderMenuItem2";
            item.Text = columnHeader2.Text;
            item.CheckOnClick = true;
            item.Checked = (columnHeader2.Width != 0);
            resultMenuStrip.Items.Add(item);

            item = new ToolStripMenuItem();
            item.Name = "HeaderMenuItem3";
            item.Text = columnHeader3.Text;
            item.CheckOnClick = true;
            item.Checked = (columnHeader3.Width != 0);
            resultMenuStrip.Items.Add(item);

            item = new ToolStripMenuItem();
            item.Name = "HeaderMenuItem4";
            item.Text = columnHeader4.Text;
            item.CheckOnClick = true;
            item.Checked = (columnHeader4.Width != 0);
            resultMenuStrip.Items.Add(item);

            resultListView.ContextMenuStrip = resultMenuStrip;
        }

        /// <summary>
        /// Create menu, disbled for resetsettings
        /// </summary>
        private void CreateContexMenuStandard()
        {
            resultMenuStrip = new ContextMenuStrip();

            ToolStripMenuItem item = new ToolStripMenuItem();
            item.Name = "HeaderMenuItem1";
            item.Text = columnHeader1.Text;
            item.Checked = true;
            resultMenuStrip.Items.Add(item);

            item = new ToolStripMenuItem();
            item.Name = "HeaderMenuItem2";
            item.Text = columnHeader2.Text;
            item.CheckOnClick = true;
            item.Checked = true;
            resultMenuStrip.Items.Add(item);

            item = new ToolStripMenuItem();
            item.Name = "HeaderMenuItem3";
            item.Text = columnHeader3.Text;
            item.CheckOnClick = true;
            item.Checked = true;
            resultMenuStrip.Items.Add(item);

            item = new ToolStripMenuItem();
            item.Name = "HeaderMenuItem4";
            item.Text = columnHeader4.Text;
            item.CheckOnClick = true;
            item.Checked = true;
            resultMenuStrip.Items.Add(item);

            resultMenuStrip.Enabled = false;
            resultListView.ContextMenuStrip = resultMenuStrip;
        }

        /// <summary>
        /// KeyDown for the form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ItemSearchForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control == true)
            {
                switch (e.KeyCode)
                {
                    case Keys.S: Search(); break;
                    case Keys.Oemtilde: Open(); break;
                }
            }
            else if (e.Alt == true)
            {
                switch (e.KeyCode)
                {
                    case Keys.S: Search(); break;
                    case Keys.Oemtilde: Open(); break;
                }
            }
            else
            {
                switch (e.KeyCode)
                {
                    case Keys.Enter:
                        if ((resultListView.Items.Count > 0) && resultListView.Focused)
                        { Open(); }
                        else
                        { Search(); }
                        break;
                    case Keys.Escape: Close(); break;
                }
            }
        }

        /// <summary>
        /// Open from button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OpenButton_Click(object sender, EventArgs e)
        {
            Open();
        }

        /// <summary>
        /// Open selected result
        /// </summary>
        private void Open()
        {
            if (resultListView.SelectedItems.Count > 0)
            {
                int tag = (int)resultListView.SelectedItems[0].Tag;
                ItemForm itemForm = new ItemForm();
                itemForm.Display(tag, this);
            }
        }

        /// <summary>
        /// Search event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            resultListView.Items.Clear();
            Search();
        }

        /// <summary>
        /// KeyDown for the result listview
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ResultListView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                Delete();
            }
        }

        /// <summary>
        /// Delete selected listview items
        /// </summary>
        private void Delete()
        {
            if (isOpenState == true || resultListView.SelectedItems.Count == 0)
            {
                return;
            }

            DialogResult dr = MessageBox.Show(this, ResourcesItemSearchForm.String9,
                messageBoxCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dr == DialogResult.Yes)
            {
                try
                {
                    int tag = (int)resultListView.SelectedItems[0].Tag;
                    bool success = Item.Delete(tag);
                    if (success == true)
                    {
                        // After a successful delete, an ItemForm still showing this item is
                        // cancelled, and other windows are then told to drop and reload items.
                        CloseOpenForms(tag);

                        RefreshForms.DeleteItemSearch(tag);
                        RefreshForms.RefreshItems();
                    }
                }
                catch (SqlCeException)
                {
                    MessageBox.Show(ResourcesItemSearchForm.String10, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, messageBoxCaption);
                }
            }
        }

        /// <summary>
        /// To close the item open form
        /// </summary>
        /// <param name="id"></param>
        private void CloseOpenForms(int id)
        {
            ItemForm itemForm;
            foreach (Form f in Application.OpenForms)
            {
                if (f is ItemForm)
                {
                    itemForm = (ItemForm)f;
                    if (itemForm.itemDto.ItemId == id)
                    {
                        itemForm.Cancel();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Select items and focus after delete
        /// </summary>
        /// <param name="index"></param>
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
        /// For the listview doubleclick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ResultListView_DoubleClick(object sender, EventArgs e)
        {
            Open();
        }

        /// <summary>
        /// Form close, write settings
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ItemSearchForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            WriteSettings();
        }

        /// <summary>
        /// Fill comboboxes with criteria
        /// </summary>
        private void FillCriteriaComboBox()
        {
            ClearCriteriaList();

            AddSearchList(1, ResourcesItemSearchForm.String14, "ItemName", DBDataType.NVarChar);
            AddSearchList(2, ResourcesItemSearchForm.String15, "UnitPrice", DBDataType.Decimal);
            AddSearchList(3, ResourcesItemSearchForm.String16, "VatValue", DBDataType.Decimal);
            AddSearchList(1, ResourcesItemSearchForm.String17, "Active", DBDataType.Boolean); 

            SetSearchCombo();
        }

        /// <summary>
        /// Fill the result list view
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private int FillListView(IList<ItemSearchDto> list)
        {
            hitsLabel.Text = string.Empty;

            int hits = 0;
            resultListView.Items.Clear();
            rightClickInfoLabel.Visible = false; 

            foreach (ItemSearchDto itemSearch in list)
            {
                string unitPrice = CompanySetting.IsVatPrice ? itemSearch.UnitPriceVatToString : itemSearch.UnitPriceToString;
                string[] subItems = GetSubItems(itemSearch);
                ListViewItem item = new ListViewItem(subItems);
                // Per-subitem styling is allowed, so subitem colours or fonts are not forced to
                // the row's style.
                item.UseItemStyleForSubItems = false;
                // The Tag is the item id, which every later lookup casts back to int.
                resultListView.Items.Add(item).Tag = itemSearch.ItemId;

                hits++;
            }

            hitsLabel.Text = hits.ToString();

            return hits;
        }

        /// <summary>
        /// Item search
        /// </summary>
        private void Search()
        {
            string where = GetWhere();
            if (string.IsNullOrEmpty(where))
            {
                return;
            }

            rightClickInfoLabel.Visible = true;
            rightClickInfoLabel.Text = ResourcesItemSearchForm.String3;

            SearchDelegate d = new SearchDelegate(GetSearch);
            d.BeginInvoke(where, new AsyncCallback(CallbackMethodSearch), d);
        }

        private IList<ItemSearchDto> GetSearch(string where)
        {
            return Item.GetSearch(where);
        }

        /// <summary>
        /// Runs on a thread-pool thread. EndInvoke rethrows any exception from GetSearchTop, and
        /// the message box is then shown on the UI thread through the form's BeginInvoke.
        /// </summary>
        private void CallbackMethodSearchTop(IAsyncResult result)
        {
            SearchTopDelegate d = (SearchTopDelegate)result.AsyncState;

            try
            {
                IList<ItemSearchDto> list = d.EndInvoke(result);
                FillListAsync(list);
            }
            catch (Exception e)
            {
                this.BeginInvoke(new MethodInvoker(() => MessageBox.Show(this, e.Message, this.Text)));
            }
        }

        /// <summary>
        /// Thread-pool callback for criteria searches, with the same EndInvoke, fill and error
        /// pattern as CallbackMethodSearchTop.
        /// </summary>
        private void CallbackMethodSearch(IAsyncResult result)
        {
            SearchDelegate d = (SearchDelegate)result.AsyncState;

            try
            {
                IList<ItemSearchDto> list = d.EndInvoke(result);
                FillListAsync(list);
            }
            catch (Exception e)
            {
                this.BeginInvoke(new MethodInvoker(() => MessageBox.Show(this, e.Message, this.Text)));
            }
        }

        /// <summary>
        /// Unlike Search, this sends only a row limit, for example 10 from the picker or 10000 from
        /// Show All, and ignores the criteria fields.
        /// </summary>
        private void SearchTop(int noOfHits)
        {
            SearchTopDelegate d = new SearchTopDelegate(GetSearchTop);
            d.BeginInvoke(noOfHits, new AsyncCallback(CallbackMethodSearchTop), d);
        }

        private IList<ItemSearchDto> GetSearchTop(int noOfHits)
        {
            Item itemSearch = new Item();
            return itemSearch.GetSearch(noOfHits);
        }

        /// <summary>
        /// The callbacks reach this on a pool thread. In that case it re-posts itself to the UI
        /// thread with the same list through the form's BeginInvoke. On the UI thread it fills the
        /// view, selects and focuses the first row when there are hits, and updates the Open
        /// button.
        /// </summary>
        private void FillListAsync(IList<ItemSearchDto> list)
        {
            if (this.resultListView.InvokeRequired || rightClickInfoLabel.InvokeRequired)
            {
                FillListAsyncDelegate d = new FillListAsyncDelegate(FillListAsync);
                this.BeginInvoke(d, new object[] { list });
            }
            else
            {
                FillListView(list);

                if (this.resultListView.Items.Count > 0)
                {
                    resultListView.Items[0].Selected = true;
                    resultListView.Focus();
                }

                SetButtons();
            }
        }

        /// <summary>
        /// Write settings to settings
        /// </summary>
        private void WriteSettings()
        {
            if (isOpenState == false)
            {
                // These casts need each criteria combo box to have a selected value of type int.
                Properties.Settings.Default.ItemSearch0 = (int)criteriaComboBox0.SelectedValue;
                Properties.Settings.Default.ItemSearch1 = (int)criteriaComboBox1.SelectedValue;
                Properties.Settings.Default.ItemOperator0 = (int)operatorComboBox0.SelectedValue;
                Properties.Settings.Default.ItemOperator1 = (int)operatorComboBox1.SelectedValue;
            }

            Properties.Settings.Default.ItemColumnHeaderDisplayIndex1 = columnHeader1.DisplayIndex;
            Properties.Settings.Default.ItemColumnHeaderDisplayIndex2 = columnHeader2.DisplayIndex;
            Properties.Settings.Default.ItemColumnHeaderDisplayIndex3 = columnHeader3.DisplayIndex;
            Properties.Settings.Default.ItemColumnHeaderDisplayIndex4 = columnHeader4.DisplayIndex;

            Properties.Settings.Default.ItemColumnHeaderWidth1 = columnHeader1.Width;
            Properties.Settings.Default.ItemColumnHeaderWidth2 = columnHeader2.Width;
            Properties.Settings.Default.ItemColumnHeaderWidth3 = columnHeader3.Width;
            Properties.Settings.Default.ItemColumnHeaderWidth4 = columnHeader4.Width;

            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Set standard settings
        /// </summary>
        private void SetStandard()
        {
            Properties.Settings.Default.ItemColumnHeaderDisplayIndex1 = 0;
            Properties.Settings.Default.ItemColumnHeaderDisplayIndex2 = 1;
            Properties.Settings.Default.ItemColumnHeaderDisplayIndex3 = 2;
            Properties.Settings.Default.ItemColumnHeaderDisplayIndex4 = 3;
            Properties.Settings.Default.ItemColumnHeaderWidth1 = 100;
            Properties.Settings.Default.ItemColumnHeaderWidth2 = 100;
            Properties.Settings.Default.ItemColumnHeaderWidth3 = 100;
            Properties.Settings.Default.ItemColumnHeaderWidth4 = 100;

            Properties.Settings.Default.Save();
            ReadSettings();

            CreateContexMenuStandard();
        }

        /// <summary>
        /// Read settings from settings
        /// </summary>
        private void ReadSettings()
        {
            if (isOpenState == false)
            {
                criteriaComboBox0.SelectedValue = Properties.Settings.Default.ItemSearch0;
                criteriaComboBox1.SelectedValue = Properties.Settings.Default.ItemSearch1;
                operatorComboBox0.SelectedValue = Properties.Settings.Default.ItemOperator0;
                operatorComboBox1.SelectedValue = Properties.Settings.Default.ItemOperator1;
            }

            columnHeader1.DisplayIndex = Properties.Settings.Default.ItemColumnHeaderDisplayIndex1;
            columnHeader2.DisplayIndex = Properties.Settings.Default.ItemColumnHeaderDisplayIndex2;
            columnHeader3.DisplayIndex = Properties.Settings.Default.ItemColumnHeaderDisplayIndex3;
            columnHeader4.DisplayIndex = Properties.Settings.Default.ItemColumnHeaderDisplayIndex4;

            columnHeader1.Width = Properties.Settings.Default.ItemColumnHeaderWidth1;
            columnHeader2.Width = Properties.Settings.Default.ItemColumnHeaderWidth2;
            columnHeader3.Width = Properties.Settings.Default.ItemColumnHeaderWidth3;
            columnHeader4.Width = Properties.Settings.Default.ItemColumnHeaderWidth4;
        }

        /// <summary>
        /// Search link click, show search form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ItemSearchForm searchForm = new ItemSearchForm();
            searchForm.Display(false);
        }

        /// <summary>
        /// Enable disable buttons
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
        /// Applies localized texts to the controls, replacing the designer texts. This runs before
        /// CreateContexMenu, so the menu picks up these header texts. In open state, SetOpenState
        /// later replaces the window title.
        /// </summary>
        private void SetResources()
        {
            this.Text = ResourcesItemSearchForm.String1 + " - " + PublicGeneral.ApplicationName;
            
            columnHeader1.Text = ResourcesItemSearchForm.String11;
            columnHeader2.Text = ResourcesItemSearchForm.String12;
            columnHeader3.Text = ResourcesItemSearchForm.String13;
            columnHeader4.Text = ResourcesItemSearchForm.String17;
            
            searchButton.Text = ResourcesItemSearchForm.String19;
            openButton.Text = ResourcesItemSearchForm.String4;
            allButton.Text = ResourcesItemSearchForm.String18;
            rightClickInfoLabel.Text = ResourcesItemSearchForm.String20;
            
            myGroupBox.Text = ResourcesItemSearchForm.String21;
            searchLinkLabel.Text = ResourcesItemSearchForm.String7;
            hitsTextLabel.Text = ResourcesItemSearchForm.String5;
        }

        #endregion
    }
}
