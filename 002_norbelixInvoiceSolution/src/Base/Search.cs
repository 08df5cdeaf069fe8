/*
 * Provides a base search form with two filter rows, where each row pairs a criterion combo, an
 * operator combo and a text box, and turns the filled rows into a SQL WHERE fragment. Derived
 * forms register criteria with AddSearchList into a static list that all instances share, then
 * call SetSearchCombo to bind both criterion combos. Picking a criterion refills that row's
 * operator combo with the operators allowed for its data type. GetWhere validates the text, builds
 * one fragment per non-empty row through GetWherePart and TextBoxToString, and joins the fragments
 * with SetAnd. Clicking a result column header sorts the list view with SearchSortComparer, and
 * each click on the same column flips the order.
 */
namespace norbelix.InvoiceSolution.Base
{
	using norbelix.InvoiceSolution.CustomControls;

	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Linq;
	using System.Text;
	using System.Windows.Forms;

	public class Search : Form
	{
		#region Designer

		/// <summary>
		/// Owns the BottomPanel, which is created with this container, so Dispose releases the
		/// panel along with it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		public GroupBox myGroupBox;
		public ComboBox operatorComboBox1;
		public ComboBox operatorComboBox0;
		public ComboBox criteriaComboBox1;
		public ComboBox criteriaComboBox0;
		public TextBox searchTextBox1;
		public TextBox searchTextBox0;
		public ListView resultListView;
		public BottomPanel panel1;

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
			this.myGroupBox = new GroupBox();
			this.operatorComboBox1 = new ComboBox();
			this.operatorComboBox0 = new ComboBox();
			this.criteriaComboBox1 = new ComboBox();
			this.criteriaComboBox0 = new ComboBox();
			this.searchTextBox1 = new TextBox();
			this.searchTextBox0 = new TextBox();
			this.resultListView = new ListView();
			this.panel1 = new BottomPanel(this.components);
			this.myGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// myGroupBox
			// 
			this.myGroupBox.Anchor = AnchorStyles.None;
			this.myGroupBox.Controls.Add(this.operatorComboBox1);
			this.myGroupBox.Controls.Add(this.operatorComboBox0);
			this.myGroupBox.Controls.Add(this.criteriaComboBox1);
			this.myGroupBox.Controls.Add(this.criteriaComboBox0);
			this.myGroupBox.Controls.Add(this.searchTextBox1);
			this.myGroupBox.Controls.Add(this.searchTextBox0);
			this.myGroupBox.Location = new Point(137, 53);
			this.myGroupBox.Name = "myGroupBox";
			this.myGroupBox.Size = new Size(694, 83);
			this.myGroupBox.TabIndex = 156;
			this.myGroupBox.TabStop = false;
			// 
			// operatorComboBox1
			// 
			this.operatorComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
			this.operatorComboBox1.FormattingEnabled = true;
			this.operatorComboBox1.Location = new Point(151, 56);
			this.operatorComboBox1.Name = "operatorComboBox1";
			this.operatorComboBox1.Size = new Size(121, 21);
			this.operatorComboBox1.TabIndex = 22;
			this.operatorComboBox1.TabStop = false;
			// 
			// operatorComboBox0
			// 
			this.operatorComboBox0.DropDownStyle = ComboBoxStyle.DropDownList;
			this.operatorComboBox0.FormattingEnabled = true;
			this.operatorComboBox0.Location = new Point(151, 27);
			this.operatorComboBox0.Name = "operatorComboBox0";
			this.operatorComboBox0.Size = new Size(121, 21);
			this.operatorComboBox0.TabIndex = 21;
			this.operatorComboBox0.TabStop = false;
			// 
			// criteriaComboBox1
			// 
			this.criteriaComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
			this.criteriaComboBox1.FormattingEnabled = true;
			this.criteriaComboBox1.Location = new Point(21, 56);
			this.criteriaComboBox1.Name = "criteriaComboBox1";
			this.criteriaComboBox1.Size = new Size(121, 21);
			this.criteriaComboBox1.TabIndex = 18;
			this.criteriaComboBox1.TabStop = false;
			// 
			// criteriaComboBox0
			// 
			this.criteriaComboBox0.DropDownStyle = ComboBoxStyle.DropDownList;
			this.criteriaComboBox0.FormattingEnabled = true;
			this.criteriaComboBox0.Location = new Point(21, 27);
			this.criteriaComboBox0.Name = "criteriaComboBox0";
			this.criteriaComboBox0.Size = new Size(121, 21);
			this.criteriaComboBox0.TabIndex = 17;
			this.criteriaComboBox0.TabStop = false;
			// 
			// searchTextBox1
			// 
			this.searchTextBox1.Location = new Point(295, 57);
			this.searchTextBox1.Name = "searchTextBox1";
			this.searchTextBox1.Size = new Size(376, 20);
			this.searchTextBox1.TabIndex = 14;
			// 
			// searchTextBox0
			// 
			this.searchTextBox0.Location = new Point(295, 28);
			this.searchTextBox0.Name = "searchTextBox0";
			this.searchTextBox0.Size = new Size(376, 20);
			this.searchTextBox0.TabIndex = 13;
			// 
			// resultListView
			// 
			this.resultListView.Anchor = AnchorStyles.None;
			this.resultListView.FullRowSelect = true;
			this.resultListView.Location = new Point(137, 164);
			this.resultListView.MultiSelect = false;
			this.resultListView.Name = "resultListView";
			this.resultListView.Size = new Size(694, 195);
			this.resultListView.TabIndex = 157;
			this.resultListView.TabStop = false;
			this.resultListView.UseCompatibleStateImageBehavior = false;
			this.resultListView.View = View.Details;
			// 
			// panel1
			// 
			this.panel1.Dock = DockStyle.Bottom;
			this.panel1.Location = new Point(0, 400);
			this.panel1.MaximumSize = new Size(0, 44);
			this.panel1.MinimumSize = new Size(0, 44);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(856, 44);
			this.panel1.TabIndex = 259;
			// 
			// Search
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.Window;
			this.ClientSize = new Size(856, 444);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.resultListView);
			this.Controls.Add(this.myGroupBox);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "Search";
			this.SizeGripStyle = SizeGripStyle.Hide;
			this.Text = "Search";
			this.myGroupBox.ResumeLayout(false);
			this.myGroupBox.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion Designer

		/// <summary>
		/// Caption used for every message box this form shows.
		/// </summary>
		private string messageBoxCaption = Resources.Search.String15;
		/// <summary>
		/// -1 matches no real column, so the first click on any column always starts ascending.
		/// </summary>
		private int sortColumn = -1;

		public Search()
		{
			InitializeComponent();	
			// Handlers are attached only after InitializeComponent has created the controls they
			// hook.
			InitForm();
		}

		private void InitForm()
		{
			AddEventHandlers();
		}

		private void AddEventHandlers()
		{
			searchTextBox0.GotFocus += this.SearchTextBox0_GotFocus;
			searchTextBox1.GotFocus += this.SearchTextBox1_GotFocus;
			resultListView.ColumnClick += this.ResultListView_ColumnClick;
			searchTextBox0.KeyPress += this.SearchTextBoxes_KeyPress;
			searchTextBox1.KeyPress += this.SearchTextBoxes_KeyPress;
			// Each row has its own handler, so a row's operator list follows only its own
			// criterion.
			criteriaComboBox0.SelectedIndexChanged += CriteriaComboBox0_SelectedIndexChanged;
			criteriaComboBox1.SelectedIndexChanged += CriteriaComboBox1_SelectedIndexChanged;
		}

		private void CriteriaComboBox0_SelectedIndexChanged(object sender, EventArgs e)
		{
			FillOperatorCombo0();
		}

		private void CriteriaComboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			FillOperatorCombo1();
		}

		#region Protected Methods

		/// <summary>
		/// The criteria list is static and only grows, so call ClearCriteriaList before registering
		/// criteria for a new form, and then call SetSearchCombo.
		/// </summary>
		protected static void AddSearchList(int valueMember, string displayMember, string value, DBDataType dBDataType)
		{
			Lists.AddCriteriaList(valueMember, displayMember, value, dBDataType);
		}

		protected static void ClearCriteriaList()
		{
			Lists.CriteriaList.Clear();
		}

		/// <summary>
		/// Returns false if both boxes are blank, or if a non-empty box does not parse as its
		/// criterion's type; it shows a message and focuses that box first. NVarChar, NText and
		/// Boolean text is not checked here. For example, an Int criterion with "12a" fails
		/// int.TryParse and returns false.
		/// </summary>
		private bool ValidateSearchValue()
		{
			bool result = true;
			string first = searchTextBox0.Text.TrimEnd();
			string second = searchTextBox1.Text.TrimEnd();
			// TrimEnd strips only trailing whitespace, so text made only of spaces counts as
			// blank.
			if (first == string.Empty && second == string.Empty)
			{
				MessageBox.Show(this, Resources.Search.String14, messageBoxCaption,
					MessageBoxButtons.OK, MessageBoxIcon.Information);
				return false;
			}

			if (first != string.Empty)
			{
				// A criterion must be selected whenever this box has text, or the cast result is
				// null and reading DBDataType throws.
				DBDataType dataType = ((CriteriaItem)criteriaComboBox0.SelectedItem).DBDataType;
				switch (dataType)
				{
					case DBDataType.DateTime:

						DateTime d;
						if (!DateTime.TryParse(first, out d))
						{
							MessageBox.Show(Resources.Search.String16 + " " + DateTime.Now.ToShortDateString(), messageBoxCaption,
								MessageBoxButtons.OK, MessageBoxIcon.Information);
							searchTextBox0.Focus();
							return false;
						}
						else
						{
							// Rewrites the box in the current culture's short date form, so
							// GetWhere later puts the date into SQL in that form rather than as
							// typed.
							searchTextBox0.Text = d.ToShortDateString();
						}

						break;

					// Int and Decimal input is only checked and left as typed; the decimal comma
					// is converted later in GetWherePart.
					case DBDataType.Int:
						int i;
						if (!int.TryParse(first, out i))
						{
							MessageBox.Show(Resources.Search.String17, messageBoxCaption,
								MessageBoxButtons.OK, MessageBoxIcon.Information);
							searchTextBox0.Focus();
							return false;
						}

						break;

					case DBDataType.Decimal:
						decimal dec;

						if (!decimal.TryParse(first, out dec))
						{
							MessageBox.Show(Resources.Search.String18, messageBoxCaption,
								MessageBoxButtons.OK, MessageBoxIcon.Information);
							searchTextBox0.Focus();
							return false;
						}

						break;
				}
			}

			if (second != string.Empty)
			{
				// The second row follows the same rules, with failures focusing its own box.
				DBDataType dataType = ((CriteriaItem)criteriaComboBox1.SelectedItem).DBDataType;
				switch (dataType)
				{
					case DBDataType.DateTime:

						DateTime d;
						if (!DateTime.TryParse(second, out d))
						{
							MessageBox.Show(Resources.Search.String16 + " " + DateTime.Now.ToShortDateString(), messageBoxCaption,
								MessageBoxButtons.OK, MessageBoxIcon.Information);
							searchTextBox1.Focus();
							return false;
						}
						else
						{
							searchTextBox1.Text = d.ToShortDateString();
						}

						break;

					case DBDataType.Int:
						int i;
						if (!int.TryParse(second, out i))
						{
							MessageBox.Show(Resources.Search.String17, messageBoxCaption,
								MessageBoxButtons.OK, MessageBoxIcon.Information);
							searchTextBox1.Focus();
							return false;
						}

						break;

					case DBDataType.Decimal:
						decimal dec;
						if (!decimal.TryParse(second, out dec))
						{
							MessageBox.Show(Resources.Search.String18, messageBoxCaption,
								MessageBoxButtons.OK, MessageBoxIcon.Information);
							searchTextBox1.Focus();
							return false;
						}

						break;
				}
			}
			return result;
		}

		/// <summary>
		/// Validation passes only when at least one box has text, and each such row yields a
		/// fragment, so an empty result means validation failed and the user has already seen a
		/// message.
		/// </summary>
		protected string GetWhere()
		{
			string first = string.Empty;
			string second = string.Empty;
			string result = string.Empty;

			if (!ValidateSearchValue()) return string.Empty;

			//Fält 1
			if (!string.IsNullOrEmpty(searchTextBox0.Text.TrimEnd()))
			{
				string columnName = ((CriteriaItem)criteriaComboBox0.SelectedItem).Value;
				// SelectedValue is the OperatorItem id, because ValueMember is "id";
				// TextBoxToString uses that id to place wildcards.
				Int32 selectedValue = (Int32)operatorComboBox0.SelectedValue;
				// Value holds the SQL operator text, such as LIKE or >=, that goes between the
				// column and the literal.
				string value = ((OperatorItem)operatorComboBox0.SelectedItem).Value;
				string searchValue = searchTextBox0.Text.TrimEnd();
				DBDataType dBDataType = ((CriteriaItem)criteriaComboBox0.SelectedItem).DBDataType;
				first = GetWherePart(columnName, selectedValue, value, searchValue, dBDataType, 0);
			}

			//Fält 2
			if (!string.IsNullOrEmpty(searchTextBox1.Text.TrimEnd()))
			{
				string columnName = ((CriteriaItem)criteriaComboBox1.SelectedItem).Value;
				Int32 selectedValue = (Int32)operatorComboBox1.SelectedValue;
				string value = ((OperatorItem)operatorComboBox1.SelectedItem).Value;
				string searchValue = searchTextBox1.Text.TrimEnd();
				DBDataType dBDataType = ((CriteriaItem)criteriaComboBox1.SelectedItem).DBDataType;
				second = GetWherePart(columnName, selectedValue, value, searchValue, dBDataType, 1);
			}

			// Example: the fragments "Name LIKE '%ab%' " and "Amount >= '10.5' " join into "Name
			// LIKE '%ab%'  AND Amount >= '10.5' ".
			result = SetAnd(first, second);

			return result;
		}

		/// <summary>
		/// Items added to the list after this call do not appear until it is called again, because
		/// each combo binds to a snapshot array.
		/// </summary>
		protected void SetSearchCombo()
		{
			// Giving each combo its own array keeps the two from sharing one position through the
			// form's binding context, so the rows select independently.
			criteriaComboBox0.DataSource = Lists.CriteriaList.ToArray();
			criteriaComboBox0.ValueMember = "id";
			criteriaComboBox0.DisplayMember = "DisplayValue";

			criteriaComboBox1.DataSource = Lists.CriteriaList.ToArray();
			criteriaComboBox1.ValueMember = "id";
			criteriaComboBox1.DisplayMember = "DisplayValue";
		}

		/// <summary>
		/// Clears the image on every header so that only the clicked column shows an indicator,
		/// using image index 0 for ascending and 1 for descending as returned by SortListView.
		/// </summary>
		protected void ResultListView_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			resultListView.SuspendLayout();

			//Rensa alla kolumnheaders
			foreach (ColumnHeader ch in resultListView.Columns)
			{
				ch.ImageIndex = -1;
				ch.TextAlign = HorizontalAlignment.Left;
			}
			//Sortera på den klickade kolumnen
			resultListView.Columns[e.Column].ImageIndex = this.SortListView(e.Column);

			resultListView.ResumeLayout();
		}

		#endregion Protected Methods

		#region Private Methods

		/// <summary>
		/// Gets a whole where part for one field in the search part of search form. The where part can andvance also the operator or other restrictions to the where string generated.
		/// </summary>
		/// <param name="columnName">Column name in database</param>
		/// <param name="operatorSelectedValue">Value of operator in search</param>
		/// <param name="operatorValue">DisplayMember of operator in search</param>
		/// <param name="searchValue">Value of text field</param>
		/// <param name="dBDataType">DbDataType of database field</param>
		/// <param name="rowIndex">RowIndex of operator comboBox in search</param>
		/// <returns>Complete where part for one column in query</returns>
		private string GetWherePart(string columnName, Int32 operatorSelectedValue, string operatorValue, string searchValue, DBDataType dBDataType, int rowIndex)
		{
			// For Boolean criteria the chosen operator is ignored and the fragment is "column = 1"
			// or "= 0". The lowercased input must be a prefix of String12 (giving 1) or of
			// String13 (giving 0), and String12 is tested first. Any other text asks a yes/no
			// question, writes the matching resource text into the row's box chosen by rowIndex,
			// and uses 1 for Yes or 0 for No.
			string result = string.Empty;
			StringBuilder resultStringBuilder = new StringBuilder();

			resultStringBuilder.Append(columnName);
			resultStringBuilder.Append(" ");

			if (dBDataType == DBDataType.Boolean)
			{
				resultStringBuilder.Append("=");
				resultStringBuilder.Append(" ");
				string checkValue = searchValue.ToLower();
				if (Resources.Search.String12.StartsWith(checkValue))
				{
					resultStringBuilder.Append("1");
				}
				else if (Resources.Search.String13.StartsWith(checkValue))
				{
					resultStringBuilder.Append("0");
				}
				else
				{
					var questionResult = MessageBox.Show(Resources.Search.String20, messageBoxCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					if (questionResult == DialogResult.Yes)
					{
						if (rowIndex == 0)
						{
							searchTextBox0.Text = Resources.Search.String12;
						}
						else if (rowIndex == 1)
						{
							searchTextBox1.Text = Resources.Search.String12;
						}
						resultStringBuilder.Append("1");
					}
					else
					{
						if (rowIndex == 0)
						{
							searchTextBox0.Text = Resources.Search.String13;
						}
						else if (rowIndex == 1)
						{
							searchTextBox1.Text = Resources.Search.String13;
						}
						resultStringBuilder.Append("0");
					}
				}
			}
			else
			{
				resultStringBuilder.Append(operatorValue);
				resultStringBuilder.Append(" ");
				// A decimal typed as "10,5" becomes "10.5", so the SQL literal always uses a dot
				// as the separator.
				if (dBDataType == DBDataType.Decimal) searchValue = searchValue.Replace(",", ".");
				resultStringBuilder.Append(TextBoxToString(operatorSelectedValue, searchValue));
			}
			// Each fragment ends in a space, so the joined WHERE text has two spaces before AND.
			resultStringBuilder.Append(" ");
			result = resultStringBuilder.ToString();
			return result;
		}

		private static string TextBoxToString(int selectedValue, string value)
		{
			// Doubles each single quote so the text stays inside the literal; KeyPress blocks only
			// typed quotes, not text that reaches the box another way.
			if (value != null) value = value.Replace("'", "''");
			// Ids 1 to 3 from SetOperatorList set where the LIKE wildcards go, and ids 4 to 6
			// leave the value bare; for example "ab" with id 2 becomes 'ab%'.
			switch (selectedValue)
			{
				//contains
				case 1: value = '%' + value + '%'; break;
				//begins with
				case 2: value = value + '%'; break;
				//ends with
				case 3: value = '%' + value; break;
			}
			// The value is always quoted, including numbers and dates.
			return '\'' + value + '\'';
		}

		/// <summary>
		/// Empty parts are skipped: no parts give an empty string, one part is returned as it is,
		/// and two parts are joined with " AND ".
		/// </summary>
		private static string SetAnd(string first, string second)
		{
			List<string> andList = new List<string>();

			if (!string.IsNullOrEmpty(first))
			{
				andList.Add(first);
			}
			if (!string.IsNullOrEmpty(second))
			{
				andList.Add(second);
			}
			string result = string.Empty;
			foreach (string s in andList)
			{
				if (string.IsNullOrEmpty(result))
				{
					result = s;
				}
				else
				{
					result = result + " AND " + s;
				}
			}
			return result;
		}

		/// <summary>
		/// Swallows typed apostrophes so they never reach the text box.
		/// </summary>
		private void SearchTextBoxes_KeyPress(object sender, KeyPressEventArgs e)
		{
			//SQL '
			if (e.KeyChar.ToString() == "'")
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Sorting a new column starts ascending, and sorting the same column again toggles the
		/// order. The return value is the header image index: 0 for ascending, 1 for descending.
		/// </summary>
		private int SortListView(int columnIndex)
		{
			if (columnIndex != sortColumn)
			{
				//Ny kolumn sätt stigande först
				sortColumn = columnIndex;
				resultListView.Sorting = SortOrder.Ascending;
			}
			else
			{
				//Om samma kolumn ändra sorteringsordning
				if (resultListView.Sorting == SortOrder.Ascending)
					resultListView.Sorting = SortOrder.Descending;
				else
					resultListView.Sorting = SortOrder.Ascending;
			}

			//Sortera
			resultListView.ListViewItemSorter = new SearchSortComparer(columnIndex, resultListView.Sorting);
			resultListView.Sort();

			//Antingen stigande eller fallande
			if (resultListView.Sorting == SortOrder.Ascending)
				return 0;
			else
				return 1;
		}

		/// <summary>
		/// Selecting all the text on focus lets new typing replace the previous search value.
		/// </summary>
		private void SearchTextBox0_GotFocus(object sender, System.EventArgs e)
		{
			if (searchTextBox0.Text.Length > 0) searchTextBox0.SelectAll();
		}

		private void SearchTextBox1_GotFocus(object sender, System.EventArgs e)
		{
			if (searchTextBox1.Text.Length > 0) searchTextBox1.SelectAll();
		}

		private void FillOperatorCombo0()
		{
			// A new Lists instance is created on each call, so each row's operator combo gets its
			// own list.
			DBDataType dataType = ((CriteriaItem)criteriaComboBox0.SelectedItem).DBDataType;
			Lists lists = new Lists();
			lists.SetOperatorList(dataType);

			operatorComboBox0.DataSource = lists.OperatorList.ToArray();
			operatorComboBox0.ValueMember = "id";
			operatorComboBox0.DisplayMember = "DisplayValue";
		}

		private void FillOperatorCombo1()
		{
			DBDataType dataType = ((CriteriaItem)criteriaComboBox1.SelectedItem).DBDataType;
			Lists lists = new Lists();
			lists.SetOperatorList(dataType);

			operatorComboBox1.DataSource = lists.OperatorList.ToArray();
			operatorComboBox1.ValueMember = "id";
			operatorComboBox1.DisplayMember = "DisplayValue";
		}

		#endregion Private Methods

		#region EventHandler

		private void CloseButton_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		#endregion EventHandler

		#region Lists
		/// <summary>
		/// Class for making lists
		/// </summary>
		protected class Lists
		{
			#region Fields

			/// <summary>
			/// Static and created lazily, so every Search form and every Lists instance reads and
			/// appends to one list.
			/// </summary>
			private static IList<CriteriaItem> criteriaList;
			/// <summary>
			/// Stays null until SetOperatorList runs on this instance.
			/// </summary>
			private IList<OperatorItem> operatorList;

			#endregion Fields

			#region Properties

			public static IList<CriteriaItem> CriteriaList
			{
				get
				{
					if (criteriaList == null)
						criteriaList = new List<CriteriaItem>();
					return criteriaList;
				}
			}

			public IList<OperatorItem> OperatorList { get => operatorList; }
			#endregion Properties

			#region Methods

			public static void AddCriteriaList(int valueMember, string displayMember, string value, DBDataType dBDataType)
			{
				if (criteriaList == null)
					criteriaList = new List<CriteriaItem>();
				CriteriaList.Add(new CriteriaItem(valueMember, displayMember, value, dBDataType));
			}

			/// <summary>
			/// Replaces the operator list for the given type. Ids mean the same thing across types,
			/// so TextBoxToString handles them the same way everywhere; for example, DateTime, Int
			/// and Decimal all get ids 4 to 6. Boolean gets only id 2, whose operator GetWherePart
			/// ignores, and an unlisted type gives an empty list.
			/// </summary>
			public void SetOperatorList(DBDataType type)
			{
				operatorList = new List<OperatorItem>();

				switch (type)
				{
					case DBDataType.NVarChar:
						operatorList.Add(new OperatorItem(1, Resources.Search.String3, "LIKE"));
						operatorList.Add(new OperatorItem(2, Resources.Search.String4, "LIKE"));
						operatorList.Add(new OperatorItem(3, Resources.Search.String5, "LIKE"));
						operatorList.Add(new OperatorItem(4, Resources.Search.String6, "="));
						operatorList.Add(new OperatorItem(5, Resources.Search.String7, ">="));
						operatorList.Add(new OperatorItem(6, Resources.Search.String8, "<="));
						break;

					case DBDataType.Boolean:
						operatorList.Add(new OperatorItem(2, Resources.Search.String4, "LIKE"));
						break;

					case DBDataType.DateTime:
						operatorList.Add(new OperatorItem(4, Resources.Search.String6, "="));
						operatorList.Add(new OperatorItem(5, Resources.Search.String7, ">="));
						operatorList.Add(new OperatorItem(6, Resources.Search.String8, "<="));
						break;

					case DBDataType.NText:
						operatorList.Add(new OperatorItem(1, Resources.Search.String3, "LIKE"));
						break;

					case DBDataType.Int:
						operatorList.Add(new OperatorItem(4, Resources.Search.String6, "="));
						operatorList.Add(new OperatorItem(5, Resources.Search.String7, ">="));
						operatorList.Add(new OperatorItem(6, Resources.Search.String8, "<="));
						break;

					case DBDataType.Decimal:
						operatorList.Add(new OperatorItem(4, Resources.Search.String6, "="));
						operatorList.Add(new OperatorItem(5, Resources.Search.String7, ">="));
						operatorList.Add(new OperatorItem(6, Resources.Search.String8, "<="));
						break;

					default:
						break;
				}
			}

			#endregion Methods
		}

		#endregion Lists

		#region SearchSortComparer
		/// <summary>
		/// Class for sorting the database search result listview by column
		/// </summary>
		private class SearchSortComparer : System.Collections.IComparer
		{
			#region Fields

			/// <summary>
			/// Index into each item's SubItems that is compared.
			/// </summary>
			private int column;
			private SortOrder order;

			#endregion Fields

			#region Constructors

			/// <summary>
			/// Compares column 0 in ascending order.
			/// </summary>
			public SearchSortComparer()
			{
				order = SortOrder.Ascending;
			}

			public SearchSortComparer(int column, SortOrder order)
			{
				this.column = column;
				this.order = order;
			}

			#endregion Constructors

			#region Methods

			/// <summary>
			/// Parses both cells as a date, then as a decimal, then as an int, and uses the first
			/// type that both cells parse as; otherwise it falls back to string.Compare. For cells
			/// 100 and 20 that parse as decimals but not as dates, 100 sorts after 20, whereas a
			/// string comparison would put it first.
			/// </summary>
			public int Compare(object xvalue, object yvalue)
			{
				int result = -1;
				DateTime f, s;
				decimal f1, s1;
				int f2, s2;
				bool fdate = false, sdate = false, fdec = false, sdec = false, fint = false, sint = false;
				ListViewItem x = (ListViewItem)xvalue;
				ListViewItem y = (ListViewItem)yvalue;
				fdate = DateTime.TryParse(x.SubItems[column].Text, out f);
				sdate = DateTime.TryParse(y.SubItems[column].Text, out s);
				fdec = decimal.TryParse(x.SubItems[column].Text, out f1);
				sdec = decimal.TryParse(y.SubItems[column].Text, out s1);
				fint = int.TryParse(x.SubItems[column].Text, out f2);
				sint = int.TryParse(y.SubItems[column].Text, out s2);
				if (fdate && (sdate != false))
				{
					result = DateTime.Compare(f, s);
				}
				else if (fdec && (sdec != false))
				{
					result = decimal.Compare(Convert.ToDecimal(x.SubItems[column].Text),
						Convert.ToDecimal(y.SubItems[column].Text));
				}
				else if (fint && (sint != false))
				{
					result = f2.CompareTo(s2);
					result = Compare(Convert.ToInt32(x.SubItems[column].Text),
																				Convert.ToInt32(y.SubItems[column].Text));
				}
				else
				{
					result = string.Compare(x.SubItems[column].Text, y.SubItems[column].Text);
				}

				// Descending order negates the ascending result.
				if (order == SortOrder.Descending)
					result *= -1;

				return result;
			}

			#endregion Methods
		}

		#endregion SearchSortComparer

	}
}
