/*
 * Main MDI window of the invoicing program: it builds the menu and toolbar, fills in localized
 * texts, sets the window title from shared settings and stores itself in PublicGeneral.MdiParent.
 * Almost every menu or toolbar click creates a child form, search form or report form and calls
 * its Display method. Most handlers catch exceptions and show them in a message box that uses
 * messageBoxCaption. Closing happens in two steps. FormClosing may cancel the close after a sync
 * question, and FormClosed disposes the logo streams, runs the automatic backup and exits the
 * application. Restoring a backup replaces the database file on disk and then restarts the
 * program.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using norbelix.InvoiceSolution.Common;
using System.Diagnostics;
using norbelix.InvoiceSolution.Dialogs;
using _Common = norbelix.InvoiceSolution.Common;

namespace norbelix.InvoiceSolution.Forms
{
	/// <summary>
	/// The designer sets IsMdiContainer to true and points MdiWindowListItem at windowMenuItem, so
	/// open child windows are listed under the Window menu.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form	
	{
		#region Attributes
		/// <summary>
		/// This field is assigned in InitForm only after SetResources and SetTitle have run. If
		/// either of those throws, the catch blocks in InitForm show their message while this field
		/// is still null.
		/// </summary>
		private string messageBoxCaption;
		/// <summary>
		/// Dispose disposes this container only when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#endregion
		#region Methods
		/// <summary>
		/// Builds the title as name, space, version, and then adds the optional suffixes. For
		/// example, name "App", version "2.1" and MultiCompany with company "Shop" give "App 2.1 -
		/// Shop". The method is internal, so other code in the assembly can call it to rebuild the
		/// title.
		/// </summary>
		internal void SetTitle()
		{
			string title =
				_Common.PublicGeneral.ApplicationName + " " + _Common.PublicGeneral.Version;
			// The company name is added only in multi-company mode. The development marker below
			// is added after it, so both suffixes can appear together.
			if (_Common.ProgramSetting.MultiCompany)
			{
				title += " - " + _Common.PublicGeneral.CompanyName;
			}
			if (_Common.PublicGeneral.IsDevelopment)
			{
				title += " IsDevelopment = True";
			}
			Text = title;
		}

		/// <summary>
		/// Creates the main window and initializes its components
		/// </summary>
		public MainForm()
		{
		    // This must run before InitForm, because InitForm writes to the menu items and buttons
		    // created here. Swapping the two calls would throw NullReferenceException.
		    InitializeComponent();

		    // Replaces the designer texts with resource texts and completes the setup that the
		    // designer does not do.
		    InitForm();
		}

		/// <summary>
		/// Sets the texts and title of the window, registers it as the MDI parent
		/// and wires up the event handlers
		/// </summary>
		private void InitForm()
		{
			// When a step throws, the remaining steps are skipped. For example, a failure in
			// SetResources leaves the title unset, the form not registered as MdiParent and the
			// extra handlers not attached.
			try
			{
				SetResources();

				SetTitle();

				messageBoxCaption = _Common.PublicGeneral.ApplicationName;
				// Code that reads PublicGeneral.MdiParent gets this window only after this line
				// has run.
				_Common.PublicGeneral.MdiParent = this;

				// Each call adds the handlers again, so running InitForm twice would make each of
				// those clicks open two forms.
				AddEventHandlers();

			   	// The custom renderer is set on the strip first, so the loop below can copy that
			   	// same instance to each drop-down.
			   	mainFormMenuStrip.Renderer = new CustomControls.MenuStripSeparator();
				// Mono does not hand the renderer on to the menus' drop-downs, as Windows does.
				foreach (ToolStripMenuItem menuItem in mainFormMenuStrip.Items)
				{
					// The foreach casts each top-level item to ToolStripMenuItem. The designer
					// adds only the five menu items, but a separator or button added to the strip
					// would throw InvalidCastException here.
					menuItem.DropDown.Renderer = mainFormMenuStrip.Renderer;
				}

				// Restoring a backup is not offered in demo mode. Backup itself stays enabled.
				if (_Common.PublicGeneral.IsDemo)
				{
					restoreBackupMenuItem.Enabled = false;
				}
			}
			catch (SqlCeException exc)
			{
				// Database errors show their raw message without the String32 prefix that other
				// errors get below.
				MessageBox.Show(this, exc.Message, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			catch( Exception exc)
			{
				MessageBox.Show(this, Resources.MainForm.String32 +
					" " + exc.Message, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Registers the event handlers that are not set up by the designer
		/// </summary>
		private void AddEventHandlers()
		{
			// The designer attaches no Click handler to these items, so this method is the only
			// place they are wired. Attaching a second time would make the handler run twice per
			// click.
			paymentMenuItem.Click += new
				EventHandler(PaymentMenuItem_Click);
			reminderMenuItem.Click += new
				EventHandler(ReminderMenuItem_Click);

			creditInvoiceMenuItem.Click += new
				EventHandler(CreditInvoiceMenuItem_Click);

			invoicePerItemMenuItem.Click += new
				EventHandler(InvoicePerItemMenuItem_Click);
			invoicePerCustomerMenuItem.Click += new
				EventHandler(InvoicePerCustomerMenuItem_Click);
			invoicePerInvoceMenuItem.Click += new
				EventHandler(InvoicePerInvoceMenuItem_Click);
			itemButton.Click += new
				EventHandler(ItemButton_Click);

			// WinForms raises FormClosing first and FormClosed only if the close was not
			// cancelled. The two handlers depend on that order.
			FormClosed += new 
				FormClosedEventHandler(MainForm_FormClosed);

			FormClosing += new
				FormClosingEventHandler(MainForm_FormClosing);
		}

		/// <summary>
		/// Sets the resource texts
		/// </summary>
		private void SetResources()
		{
			// This runs after InitializeComponent, so every value set here replaces the text or
			// tooltip the designer assigned. That includes the literal English texts the designer
			// uses for some items.
			licenceAddMenuItem.Text = Resources.MainForm.String30;
			periodMenuItem.Text = Resources.MainForm.String46;
			periodCustomerMenuItem.Text = Resources.MainForm.String47;
			periodItemMenuItem.Text = Resources.MainForm.String45;
			bookkeepingMenuItem.Text = Resources.MainForm.String9;
			programSettingMenuItem.Text = Resources.MainForm.String49;
			commonQuestionsMenuItem.Text = Resources.MainForm.String11;
			tipsMenuItem.Text = Resources.MainForm.String55;
			licensinformationToolStripMenuItem.Text = Resources.MainForm.String31;
			fileMenuItem.Text = Resources.MainForm.String17;
			newMenuItem.Text = Resources.MainForm.String39;
			openMenuItem.Text = Resources.MainForm.String41;
			exitMenuItem.Text = Resources.MainForm.String16;
			invoiceNewMenuItem.Text = Resources.MainForm.String23;
			itemNewMenuItem.Text = Resources.MainForm.String5;
			customerNewMenuItem.Text = Resources.MainForm.String42;
			invoiceOpenMenuItem.Text = Resources.MainForm.String24;
			itemOpenMenuItem.Text = Resources.MainForm.String6;
			customerOpenMenuItem.Text = Resources.MainForm.String43;
			toolsMenuItem.Text = Resources.MainForm.String56;
			searchMenuItem.Text = Resources.MainForm.String54;
			reportMenuItem.Text = Resources.MainForm.String50;
			backupRestoreMenuItem.Text = Resources.MainForm.String8;
			companySettingMenuItem.Text = Resources.MainForm.String48;
			invoiceSearchMenuItem.Text = Resources.MainForm.String29;
			itemSearchMenuItem.Text = Resources.MainForm.String7;
			customerSearchMenuItem.Text = Resources.MainForm.String44;
			bookkeepingMenuItem.Text = Resources.MainForm.String10;
			backupMenuItem.Text = Resources.MainForm.String12;
			restoreBackupMenuItem.Text = Resources.MainForm.String51;
			windowMenuItem.Text = Resources.MainForm.String57;
			helpMenuItem.Text = Resources.MainForm.String18;
			createYourFirstInvoiceHelpMenuItem.Text = Resources.MainForm.String13;
			invoiceHelpMenuItem.Text = Resources.MainForm.String22;
			itemHelpMenuItem.Text = Resources.MainForm.String4;
			customerHelpMenuItem.Text = Resources.MainForm.String15;
			searchHelpMenuItem.Text = Resources.MainForm.String53;
			invoiceEventReportHelpMenuItem.Text = Resources.MainForm.String21;
			aboutMenuItem.Text = Resources.MainForm.String3;
			invoiceButton.ToolTipText = Resources.MainForm.String20;
			itemButton.ToolTipText = Resources.MainForm.String19;
			customerButton.ToolTipText = Resources.MainForm.String14;
			invoicePerInvoceMenuItem.Text = Resources.MainForm.String26;
			invoicePerCustomerMenuItem.Text = Resources.MainForm.String27;
			invoicePerItemMenuItem.Text = Resources.MainForm.String25;
			manageMenuItem.Text = Resources.MainForm.String68;
			paymentMenuItem.Text = Resources.MainForm.String69;
			creditInvoiceMenuItem.Text = Resources.MainForm.String70;
			reminderMenuItem.Text = Resources.MainForm.String71;		
		}
		#endregion

		#region Controls
		private System.Windows.Forms.MenuStrip mainFormMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem toolsMenuItem;
		private System.Windows.Forms.ToolStripMenuItem searchMenuItem;
		private System.Windows.Forms.ToolStripMenuItem windowMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpMenuItem;

		private System.Windows.Forms.ToolStripMenuItem invoiceSearchMenuItem;
		private System.Windows.Forms.ToolStripMenuItem itemSearchMenuItem;
		private System.Windows.Forms.ToolStripMenuItem customerSearchMenuItem;

		/// <summary>
		/// The toolbar sits just below the 26-pixel menu strip (Location y = 26). Its height is
		/// kept between 33 and 65 pixels.
		/// </summary>
		private System.Windows.Forms.ToolStrip mainFormToolStrip;

		private System.Windows.Forms.ToolStripMenuItem companySettingMenuItem;

		private System.Windows.Forms.ToolStripMenuItem createYourFirstInvoiceHelpMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutMenuItem;
		private System.Windows.Forms.ToolStripMenuItem invoiceHelpMenuItem;
		private System.Windows.Forms.ToolStripMenuItem itemHelpMenuItem;
		private System.Windows.Forms.ToolStripMenuItem customerHelpMenuItem;
		private System.Windows.Forms.ToolStripMenuItem invoiceEventReportHelpMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton invoiceButton;
		private System.Windows.Forms.ToolStripButton itemButton;
		private System.Windows.Forms.ToolStripButton customerButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem backupRestoreMenuItem;
		private System.Windows.Forms.ToolStripMenuItem backupMenuItem;
		private System.Windows.Forms.ToolStripMenuItem restoreBackupMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem reportMenuItem;
		private System.Windows.Forms.ToolStripMenuItem bookkeepingMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripMenuItem searchHelpMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripMenuItem commonQuestionsMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tipsMenuItem;
		private System.Windows.Forms.ToolStripMenuItem licensinformationToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem programSettingMenuItem;
		private System.Windows.Forms.ToolStripMenuItem fileMenuItem;
		private System.Windows.Forms.ToolStripMenuItem newMenuItem;
		private System.Windows.Forms.ToolStripMenuItem invoiceNewMenuItem;
		private System.Windows.Forms.ToolStripMenuItem itemNewMenuItem;
		private System.Windows.Forms.ToolStripMenuItem customerNewMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem openMenuItem;
		private System.Windows.Forms.ToolStripMenuItem invoiceOpenMenuItem;
		private System.Windows.Forms.ToolStripMenuItem itemOpenMenuItem;
		private System.Windows.Forms.ToolStripMenuItem customerOpenMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem licenceAddMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
		private System.Windows.Forms.ToolStripMenuItem invoicePerInvoceMenuItem;
		private System.Windows.Forms.ToolStripMenuItem invoicePerCustomerMenuItem;
		private System.Windows.Forms.ToolStripMenuItem invoicePerItemMenuItem;
		private System.Windows.Forms.ToolStripMenuItem periodMenuItem;
		private System.Windows.Forms.ToolStripMenuItem periodCustomerMenuItem;
		private System.Windows.Forms.ToolStripMenuItem periodItemMenuItem;
		private System.Windows.Forms.ToolStripMenuItem manageMenuItem_old;
		private System.Windows.Forms.ToolStripMenuItem paymentMenuItem_old;
		private System.Windows.Forms.ToolStripMenuItem reminderMenuItem_old;
		/// <summary>
		/// This is the top-level Manage menu. Its three items get their Click handlers in
		/// AddEventHandlers, not in the designer.
		/// </summary>
		private ToolStripMenuItem manageMenuItem;
		private ToolStripMenuItem paymentMenuItem;
		private ToolStripMenuItem creditInvoiceMenuItem;
		private ToolStripMenuItem reminderMenuItem;
		#endregion

		#region Event/Handling

		/// <summary>
		/// This only has an effect when PublicGeneral.IsDropbox is true. The sync question is
		/// skipped when the Restart setting is true, so a restart closes the window without asking.
		/// </summary>
		private void MainForm_FormClosing(Object sender, FormClosingEventArgs e)
		{
			if (_Common.PublicGeneral.IsDropbox)
			{
				if (!Properties.Settings.Default.Restart)
				{
					if (!_Common.General.DropBoxSyncQuestion())
					{
						// Cancelling keeps the window open, and FormClosed then does not run, so
						// neither the automatic backup nor the exit happens.
						e.Cancel = true;
					}
				}
				// This tests e.Cancel itself rather than the answer to the question. A cancel set
				// before this handler ran, for example by an MDI child refusing to close, also
				// keeps the machine name registered.
				if (!e.Cancel)
					norbelix.InvoiceSolution.Business.ComputerSetting.DeleteMachineName();
			}
		}		

		/// <summary>
		/// Same pattern as the other form openers: create a new form, call Display, and on any
		/// exception show the full exception text including the stack trace.
		/// </summary>
		private void CreditInvoiceMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ManageCreditInvoiceForm creditInvoiceForm
					= new ManageCreditInvoiceForm();
				creditInvoiceForm.Display();
			}
			catch (Exception exc)
			{
				MessageBox.Show(this, exc.ToString(), messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void PaymentMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ManagePaymentForm paymentForm = new ManagePaymentForm();
				paymentForm.Display();
			}
			catch (Exception exc)
			{
				MessageBox.Show(this, exc.ToString(), messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void ReminderMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ManageReminderForm reminderForm = new ManageReminderForm();
				reminderForm.Display();
			}
			catch (Exception exc)
			{
				MessageBox.Show(this, exc.ToString(), messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// If disposing a stream or the backup throws, the message box appears and Application.Exit
		/// is skipped. The disposal comes before the backup.
		/// </summary>
		private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			try
			{
				if (DocumentSetting.LogotypeStream != null)
					DocumentSetting.LogotypeStream.Dispose();
				if (DocumentSetting.LogotypeTextStream != null)
					DocumentSetting.LogotypeTextStream.Dispose();

				// The backup runs only after the close can no longer be cancelled, because this
				// handler follows a FormClosing that was not cancelled.
				_Common.General.BackupDatabaseAutomatic();

				// Application.Exit closes any remaining forms and ends the message loop.
				Application.Exit();
			}
			catch (Exception exc)
			{
				MessageBox.Show(this, exc.ToString(), messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// The toolbar button and the New &gt; Item menu entry share NewItem, so both follow the
		/// same error handling.
		/// </summary>
		private void ItemButton_Click(object sender, EventArgs e)
		{
			NewItem();
		}

		/// <summary>
		/// Unlike most openers, the report handlers have no try/catch. An exception here goes to
		/// the application's unhandled-exception handling.
		/// </summary>
		private void InvoicePerInvoceMenuItem_Click(object sender, EventArgs e)
		{
			Reports.InvoicePerInvoiceForm invoicePerInvoice = new Reports.InvoicePerInvoiceForm();
			invoicePerInvoice.Display();
		}

		private void InvoicePerCustomerMenuItem_Click(object sender, EventArgs e)
		{
			Reports.InvoicePerCustomerForm invoicePerCustomer = new Reports.InvoicePerCustomerForm();
			invoicePerCustomer.Display();
		}

		private void InvoicePerItemMenuItem_Click(object sender, EventArgs e)
		{
			Reports.InvoicePerItemForm invoicePerItem = new Reports.InvoicePerItemForm();
			invoicePerItem.Display();
		}

		/// <summary>
		/// Close raises FormClosing, which can cancel, and then FormClosed.
		/// </summary>
		private void ExitMenuItem_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void InvoiceNewMenuItem_Click(object sender, EventArgs e)
		{
			NewInvoice();
		}

		private void ItemNewMenuItem_Click(object sender, EventArgs e)
		{
			NewItem();
		}

		/// <summary>
		/// This is shared by the New menu entry and the toolbar button. A new, empty ItemForm is
		/// created on each call.
		/// </summary>
		private void NewItem()
		{
			try
			{
				ItemForm itemForm = new ItemForm();
				itemForm.Display();
			}
			catch (Exception exc)
			{
				MessageBox.Show(this, exc.ToString(), messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}

		}

		private void CustomerNewMenuItem_Click(object sender, EventArgs e)
		{
			NewCustomer();
		}

		/// <summary>
		/// The Open entries pass true to Display, while the Search entries further down pass false
		/// to the same search form types. That argument is the only difference between the two
		/// paths.
		/// </summary>
		private void InvoiceOpenMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				InvoiceSearchForm invoiceForm = new InvoiceSearchForm();
				invoiceForm.Display(true);
			}
			catch (Exception exc)
			{
				MessageBox.Show(this, exc.ToString(), messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void ItemOpenMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ItemSearchForm itemForm = new ItemSearchForm();
				itemForm.Display(true);
			}
			catch (Exception exc)
			{
				MessageBox.Show(this, exc.ToString(), messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void CustomerOpenMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				CustomerSearchForm customerForm = new CustomerSearchForm();
				customerForm.Display(true);
			}
			catch (Exception exc)
			{
				MessageBox.Show(this, exc.ToString(), messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void InvoiceSearchMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				InvoiceSearchForm invoiceForm = new InvoiceSearchForm();
				invoiceForm.Display(false);
			}
			catch (Exception exc)
			{
				MessageBox.Show(this, exc.ToString(), messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void ItemSearchMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ItemSearchForm itemForm = new ItemSearchForm();
				itemForm.Display(false);
			}
			catch (Exception exc)
			{
				MessageBox.Show(this, exc.ToString(), messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void CustomerSearchMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				CustomerSearchForm customerForm = new CustomerSearchForm();
				customerForm.Display(false);
			}
			catch (Exception exc)
			{
				MessageBox.Show(this, exc.ToString(), messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void CompanySettingMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				OptionsForm companySettingForm = new OptionsForm();
				companySettingForm.Display();
			}
			catch (Exception exc)
			{
				MessageBox.Show(this, exc.ToString(), messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// This runs when the window is first shown. The welcome page is skipped in development
		/// mode or when the WelcomeForm setting is off. The file is chosen by tax type; for
		/// example, SalesTax gives "Welcome-SalesTax.htm".
		/// </summary>
		private void MainForm_Shown(object sender, EventArgs e)
		{
			if (!(PublicGeneral.IsDevelopment)
				&& (Properties.Settings.Default.WelcomeForm))
				{
				HelpForm helpForm = new HelpForm();
				string welcome = string.Empty;
				switch (_Common.PublicGeneral.CurrentTaxName)
				{
					case PublicGeneral.TaxName.Vat:
						welcome = @"Welcome-VAT.htm";
						break;
					case PublicGeneral.TaxName.SalesTax:
						welcome = @"Welcome-SalesTax.htm";
						break;
					case PublicGeneral.TaxName.GST:
						welcome = @"Welcome-GST.htm";
						break;
					case PublicGeneral.TaxName.GenericTax:
						welcome = @"Welcome.htm";
						break;
				}
				// A tax name not listed in the switch leaves welcome as string.Empty, and that
				// value is passed through unchanged.
				helpForm.DisplayWelcome(true, welcome);
			}
		}

		/// <summary>
		/// Unlike the help items, there is no try/catch here, so a shell failure is not turned into
		/// the String12a message.
		/// </summary>
		private void AboutMenuItem_Click(object sender, EventArgs e)
		{
			_Common.General.OpenWithShell(Resources.MainForm.String1);
		}

		private void InvoiceButton_Click(object sender, EventArgs e)
		{
			NewInvoice();
		}

		private void NewInvoice()
		{
			try
			{
				InvoiceForm invoice = new InvoiceForm();
				invoice.Display();
			}
			catch (Exception exc)
			{
				MessageBox.Show(this, exc.ToString(), messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void NewCustomer()
		{
			try
			{
				CustomerForm customer = new CustomerForm();
				customer.Display();
			}
			catch (Exception exc)
			{
				MessageBox.Show(this, exc.ToString(), messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void CustomerrButton_Click(object sender, EventArgs e)
		{
			NewCustomer();
		}

		/// <summary>
		/// If any form has unsaved changes, this returns before any dialog is shown. Otherwise the
		/// user picks a backup file and confirms, open forms are closed, the database file is
		/// replaced and the program restarts.
		/// </summary>
		private void RestoreDatabase()
		{

			if (_Common.General.IsUnsavedFormsOpen())
			{
				return;
			}

			using (OpenFileDialog fileDialog = new OpenFileDialog())
			{
				if (_Common.ProgramSetting.MultiCompany)
				{
					// The resource text is appended to the dialog's existing Title, and the text
					// differs between multi-company and single-company mode.
					fileDialog.Title += Resources.MainForm.String40;
				}
				else
				{
					fileDialog.Title += Resources.MainForm.String37;
				}
				fileDialog.InitialDirectory = _Common.General.GetBackupFolder();
				// The file name is preselected with the newest backup found in the backup folder.
				fileDialog.FileName = _Common.General.GetLatestBackupFileName(fileDialog.InitialDirectory);
				fileDialog.CheckFileExists = true;
				fileDialog.CheckPathExists = true;
				// FilterIndex is 1-based, so index 1 selects the first pair (*.epicbak). Files of
				// type *.bak are offered as the second choice.
				fileDialog.Filter = Resources.MainForm.String58 + " (*.epicbak)|*.epicbak|" + Resources.MainForm.String58 + " (*.bak)|*.bak";
				fileDialog.FilterIndex = 1;
				fileDialog.RestoreDirectory = false;

				if (fileDialog.ShowDialog() == DialogResult.OK)
				{
					// Button2 makes No the default, so pressing Enter does not overwrite the
					// database.
					DialogResult confirm = MessageBox.Show(Resources.MainForm.String35,
						messageBoxCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

					if (confirm != DialogResult.Yes)
					{
						return;
					}

					// The other forms are closed before the file is touched, using this form's
					// Name as the argument.
					_Common.General.OpenFormsClose(Name);

					try
					{
						string databasePath = _Common.PublicGeneral.ConnectionPath;
						string backupPath = fileDialog.FileName;
						// The delete comes first so that Copy, with overwrite set to false, finds
						// no existing file. Without the delete, Copy would throw IOException.
						System.IO.File.Delete(databasePath);
						System.IO.File.Copy(backupPath, databasePath, false);

						// The update runs on the copied file before it is hidden and before the
						// restart.
						norbelix.InvoiceSolution.Business.Static.UpdateDatabase();

						_Common.General.SetAttributeHidden(databasePath);
						string file = _Common.General.GetFileNameFromFullPath(backupPath);

						MessageBox.Show(Resources.MainForm.String36,
							messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						// The restart happens only after a successful copy and update. If either
						// throws, the program keeps running.
						_Common.General.Restart();
					}
					catch (System.IO.IOException)
					{
						MessageBox.Show(Resources.MainForm.String38,
							messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
			}
		}

		private void RestoreBackupMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				RestoreDatabase();
			}
			catch (Exception exc)
			{
				MessageBox.Show(this, exc.ToString(), messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void BackupMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// A manual backup. The automatic one runs in MainForm_FormClosed.
				_Common.General.BackupDatabase();
			}
			catch (Exception exc)
			{
				MessageBox.Show(this, exc.ToString(), messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void BookkeepingReport()
		{
			Reports.BookkeepingReportForm bookkeeping = new Reports.BookkeepingReportForm();
			bookkeeping.Display();
		}

		private void BookkeepingReportMenuItem_Click(object sender, EventArgs e)
		{
			BookkeepingReport();
		}

		/// <summary>
		/// Every help item follows this pattern. Any failure to start the resource target shows the
		/// String12a message. The cursor is always reset afterwards.
		/// </summary>
		private void CreateYourFirstInvoiceHelpMenuItem_Click(object sender, EventArgs e)
		{
			// The catch has no exception type, so any exception from the shell call leads to the
			// same String12a message.
			try
			{
				_Common.General.OpenWithShell(Resources.MainForm.String59);
			}
			catch
			{
				WebErrorMessage();
			}
			finally
			{
				// This resets whatever cursor was current while the shell call ran, on success and
				// on failure.
				Cursor.Current = Cursors.Default;
			}
		}

		private void InvoiceHelpMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				_Common.General.OpenWithShell(Resources.MainForm.String60);
			}
			catch
			{
				WebErrorMessage();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void ItemHelpMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				_Common.General.OpenWithShell(Resources.MainForm.String61);
			}
			catch
			{
				WebErrorMessage();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void CustomerHelpMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				_Common.General.OpenWithShell(Resources.MainForm.String62);
			}
			catch
			{
				WebErrorMessage();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void SearchHelpMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				_Common.General.OpenWithShell(Resources.MainForm.String63);
			}
			catch
			{
				WebErrorMessage();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void InvoiceEventReportHelpMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				_Common.General.OpenWithShell(Resources.MainForm.String64);
			}
			catch
			{
				WebErrorMessage();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void CommonQuestionsMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				_Common.General.OpenWithShell(Resources.MainForm.String65);
			}
			catch
			{
				WebErrorMessage();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void TipsMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				_Common.General.OpenWithShell(Resources.MainForm.String66);
			}
			catch
			{
				WebErrorMessage();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// The licence form is opened through DisplayDialog rather than Display. This message box
		/// has no owner window, unlike most others in this class.
		/// </summary>
		private void LicenceAddMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				LicenceAddForm licenceAdd = new LicenceAddForm();				
				licenceAdd.DisplayDialog();
					
			}
			catch (Exception exc)
			{
				MessageBox.Show(exc.ToString(),
					messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}

		}

		/// <summary>
		/// This is the shared message for every help item whose target cannot be opened. It uses
		/// the String12a text.
		/// </summary>
		private void WebErrorMessage()
		{
			MessageBox.Show(Resources.MainForm.String12a, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}

		/// <summary>
		/// There is no try/catch here, so a failure to open the licence form propagates.
		/// </summary>
		private void licensinformationToolStripMenuItem_Click(object sender, EventArgs e)
		{
			LicenceForm licenceInformation = new LicenceForm();
			licenceInformation.DisplayDialog();
		}

		private void ProgramSettingMenuItem_Click(object sender, EventArgs e)
		{
			ProgramSettingForm programSetting = new ProgramSettingForm();
			programSetting.Display();
		}

		private void PeriodMenuItem_Click(object sender, EventArgs e)
		{
			Reports.PeriodForm period = new Reports.PeriodForm();
			period.Display();
		}

		private void PeriodCustomerMenuItem_Click(object sender, EventArgs e)
		{
			Reports.PeriodCustomerForm period = new Reports.PeriodCustomerForm();
			period.Display();
		}

		private void PeriodItemMenuItem_Click(object sender, EventArgs e)
		{
			Reports.PeriodItemForm period = new Reports.PeriodItemForm();
			period.Display();
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// When disposing is false, as from a finalizer, only the base class cleanup runs.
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
		/// Builds the control tree with layout suspended: File, Manage, Tools, Window and Help
		/// menus plus three toolbar buttons. The shortcut scheme is Shift+F2/F3/F4 for new
		/// invoice/customer/item, F2/F3/F4 to open them and Ctrl+F2/F3/F4 to search them. The
		/// designer also sets the maximized start, the MDI container flag and the Shown handler.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.mainFormMenuStrip = new System.Windows.Forms.MenuStrip();
			this.fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.invoiceNewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.customerNewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.itemNewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.openMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.invoiceOpenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.customerOpenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.itemOpenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.licenceAddMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.manageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.paymentMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.reminderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.creditInvoiceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.searchMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.invoiceSearchMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.customerSearchMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.itemSearchMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.reportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bookkeepingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.invoicePerInvoceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.invoicePerCustomerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.invoicePerItemMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.periodMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.periodCustomerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.periodItemMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.backupRestoreMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.backupMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.restoreBackupMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.companySettingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.programSettingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.manageMenuItem_old = new System.Windows.Forms.ToolStripMenuItem();
			this.paymentMenuItem_old = new System.Windows.Forms.ToolStripMenuItem();
			this.reminderMenuItem_old = new System.Windows.Forms.ToolStripMenuItem();
			this.windowMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.createYourFirstInvoiceHelpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.invoiceHelpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.itemHelpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.customerHelpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.searchHelpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.invoiceEventReportHelpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.commonQuestionsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tipsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.licensinformationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.aboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mainFormToolStrip = new System.Windows.Forms.ToolStrip();
			this.invoiceButton = new System.Windows.Forms.ToolStripButton();
			this.customerButton = new System.Windows.Forms.ToolStripButton();
			this.itemButton = new System.Windows.Forms.ToolStripButton();
			this.mainFormMenuStrip.SuspendLayout();
			this.mainFormToolStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainFormMenuStrip
			// 
			this.mainFormMenuStrip.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
			this.mainFormMenuStrip.BackgroundImage = Properties.Resources.main_menu_background;
			this.mainFormMenuStrip.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.mainFormMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.fileMenuItem,
				this.manageMenuItem,
				this.toolsMenuItem,
				this.windowMenuItem,
				this.helpMenuItem});
			this.mainFormMenuStrip.Location = new System.Drawing.Point(0, 0);
			this.mainFormMenuStrip.MaximumSize = new System.Drawing.Size(0, 26);
			this.mainFormMenuStrip.MdiWindowListItem = this.windowMenuItem;
			this.mainFormMenuStrip.MinimumSize = new System.Drawing.Size(0, 26);
			this.mainFormMenuStrip.Name = "mainFormMenuStrip";
			this.mainFormMenuStrip.Size = new System.Drawing.Size(1040, 26);
			this.mainFormMenuStrip.TabIndex = 0;
			// 
			// fileMenuItem
			// 
			this.fileMenuItem.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
			this.fileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.newMenuItem,
				this.toolStripSeparator5,
				this.openMenuItem,
				this.toolStripSeparator1,
				this.licenceAddMenuItem,
				this.toolStripSeparator8,
				this.exitMenuItem});
			this.fileMenuItem.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.fileMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
			this.fileMenuItem.ImageTransparentColor = System.Drawing.Color.FromArgb(242, 242, 242);
			this.fileMenuItem.Name = "fileMenuItem";
			this.fileMenuItem.Size = new System.Drawing.Size(37, 22);
			this.fileMenuItem.Text = Resources.MainForm.String17;
			// 
			// newMenuItem
			// 
			this.newMenuItem.BackColor = System.Drawing.Color.White;
			this.newMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.newMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.invoiceNewMenuItem,
				this.customerNewMenuItem,
				this.itemNewMenuItem});
			this.newMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
			this.newMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newMenuItem.Image")));
			this.newMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.newMenuItem.Name = "newMenuItem";
			this.newMenuItem.Size = new System.Drawing.Size(171, 38);
			this.newMenuItem.Text = Resources.MainForm.String39;
			// 
			// invoiceNewMenuItem
			// 
			this.invoiceNewMenuItem.BackColor = System.Drawing.Color.White;
			this.invoiceNewMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.invoiceNewMenuItem.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.invoiceNewMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
			this.invoiceNewMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("invoiceNewMenuItem.Image")));
			this.invoiceNewMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.invoiceNewMenuItem.Name = "invoiceNewMenuItem";
			this.invoiceNewMenuItem.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.invoiceNewMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F2)));
			this.invoiceNewMenuItem.Size = new System.Drawing.Size(190, 42);
			this.invoiceNewMenuItem.Text = Resources.MainForm.String23;
			this.invoiceNewMenuItem.Click += new System.EventHandler(this.InvoiceNewMenuItem_Click);
			// 
			// customerNewMenuItem
			// 
			this.customerNewMenuItem.BackColor = System.Drawing.Color.White;
			this.customerNewMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.customerNewMenuItem.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.customerNewMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("customerNewMenuItem.Image")));
			this.customerNewMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.customerNewMenuItem.Name = "customerNewMenuItem";
			this.customerNewMenuItem.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.customerNewMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F3)));
			this.customerNewMenuItem.Size = new System.Drawing.Size(190, 42);
			this.customerNewMenuItem.Text = Resources.MainForm.String42;
			this.customerNewMenuItem.Click += new System.EventHandler(this.CustomerNewMenuItem_Click);
			// 
			// itemNewMenuItem
			// 
			this.itemNewMenuItem.BackColor = System.Drawing.Color.White;
			this.itemNewMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.itemNewMenuItem.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.itemNewMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("itemNewMenuItem.Image")));
			this.itemNewMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.itemNewMenuItem.Name = "itemNewMenuItem";
			this.itemNewMenuItem.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.itemNewMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F4)));
			this.itemNewMenuItem.Size = new System.Drawing.Size(190, 42);
			this.itemNewMenuItem.Text = Resources.MainForm.String5;
			this.itemNewMenuItem.Click += new System.EventHandler(this.ItemNewMenuItem_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.AutoSize = false;
			this.toolStripSeparator5.BackColor = System.Drawing.Color.Red;
			this.toolStripSeparator5.ForeColor = System.Drawing.Color.White;
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(168, 6);
			// 
			// openMenuItem
			// 
			this.openMenuItem.BackColor = System.Drawing.Color.White;
			this.openMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.openMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.invoiceOpenMenuItem,
				this.customerOpenMenuItem,
				this.itemOpenMenuItem});
			this.openMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openMenuItem.Image")));
			this.openMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.openMenuItem.Name = "openMenuItem";
			this.openMenuItem.Size = new System.Drawing.Size(171, 38);
			this.openMenuItem.Text = Resources.MainForm.String41;
			// 
			// invoiceOpenMenuItem
			// 
			this.invoiceOpenMenuItem.BackColor = System.Drawing.Color.White;
			this.invoiceOpenMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.invoiceOpenMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("invoiceOpenMenuItem.Image")));
			this.invoiceOpenMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.invoiceOpenMenuItem.Name = "invoiceOpenMenuItem";
			this.invoiceOpenMenuItem.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.invoiceOpenMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
			this.invoiceOpenMenuItem.Size = new System.Drawing.Size(158, 42);
			this.invoiceOpenMenuItem.Text = Resources.MainForm.String24;
			this.invoiceOpenMenuItem.Click += new System.EventHandler(this.InvoiceOpenMenuItem_Click);
			// 
			// customerOpenMenuItem
			// 
			this.customerOpenMenuItem.BackColor = System.Drawing.Color.White;
			this.customerOpenMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.customerOpenMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("customerOpenMenuItem.Image")));
			this.customerOpenMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.customerOpenMenuItem.Name = "customerOpenMenuItem";
			this.customerOpenMenuItem.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.customerOpenMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
			this.customerOpenMenuItem.Size = new System.Drawing.Size(158, 42);
			this.customerOpenMenuItem.Text = Resources.MainForm.String43;
			this.customerOpenMenuItem.Click += new System.EventHandler(this.CustomerOpenMenuItem_Click);
			// 
			// itemOpenMenuItem
			// 
			this.itemOpenMenuItem.BackColor = System.Drawing.Color.White;
			this.itemOpenMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.itemOpenMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("itemOpenMenuItem.Image")));
			this.itemOpenMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.itemOpenMenuItem.Name = "itemOpenMenuItem";
			this.itemOpenMenuItem.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.itemOpenMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
			this.itemOpenMenuItem.Size = new System.Drawing.Size(158, 42);
			this.itemOpenMenuItem.Text = Resources.MainForm.String6;
			this.itemOpenMenuItem.Click += new System.EventHandler(this.ItemOpenMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.AutoSize = false;
			this.toolStripSeparator1.BackColor = System.Drawing.Color.White;
			this.toolStripSeparator1.ForeColor = System.Drawing.Color.White;
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(168, 6);
			// 
			// licenceAddMenuItem
			// 
			this.licenceAddMenuItem.BackColor = System.Drawing.Color.White;
			this.licenceAddMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.licenceAddMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("licenceAddMenuItem.Image")));
			this.licenceAddMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.licenceAddMenuItem.Name = "licenceAddMenuItem";
			this.licenceAddMenuItem.Size = new System.Drawing.Size(171, 38);
			this.licenceAddMenuItem.Text = "Add License Key";
			this.licenceAddMenuItem.Click += new System.EventHandler(this.LicenceAddMenuItem_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.AutoSize = false;
			this.toolStripSeparator8.BackColor = System.Drawing.Color.White;
			this.toolStripSeparator8.ForeColor = System.Drawing.Color.White;
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(168, 6);
			// 
			// exitMenuItem
			// 
			this.exitMenuItem.BackColor = System.Drawing.Color.White;
			this.exitMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.exitMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exitMenuItem.Image")));
			this.exitMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.exitMenuItem.Name = "exitMenuItem";
			this.exitMenuItem.Size = new System.Drawing.Size(171, 38);
			this.exitMenuItem.Text = Resources.MainForm.String16;
			this.exitMenuItem.Click += new System.EventHandler(this.ExitMenuItem_Click);
			// 
			// manageMenuItem
			// 
			this.manageMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.paymentMenuItem,
				this.reminderMenuItem,
				this.creditInvoiceMenuItem});
			this.manageMenuItem.Name = "manageMenuItem";
			this.manageMenuItem.Size = new System.Drawing.Size(62, 22);
			this.manageMenuItem.Text = "Manage";
			// 
			// paymentMenuItem
			// 
			this.paymentMenuItem.BackColor = System.Drawing.Color.White;
			this.paymentMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("paymentMenuItem.Image")));
			this.paymentMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.paymentMenuItem.Name = "paymentMenuItem";
			this.paymentMenuItem.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.paymentMenuItem.Size = new System.Drawing.Size(196, 42);
			this.paymentMenuItem.Text = "Payments";
			// 
			// reminderMenuItem
			// 
			this.reminderMenuItem.BackColor = System.Drawing.Color.White;
			this.reminderMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("reminderMenuItem.Image")));
			this.reminderMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.reminderMenuItem.Name = "reminderMenuItem";
			this.reminderMenuItem.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.reminderMenuItem.Size = new System.Drawing.Size(196, 42);
			this.reminderMenuItem.Text = "Payment Reminders";
			// 
			// creditInvoiceMenuItem
			// 
			this.creditInvoiceMenuItem.BackColor = System.Drawing.Color.White;
			this.creditInvoiceMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("creditInvoiceMenuItem.Image")));
			this.creditInvoiceMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.creditInvoiceMenuItem.Name = "creditInvoiceMenuItem";
			this.creditInvoiceMenuItem.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.creditInvoiceMenuItem.Size = new System.Drawing.Size(196, 42);
			this.creditInvoiceMenuItem.Text = "Credit Invoices";
			// 
			// toolsMenuItem
			// 
			this.toolsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.searchMenuItem,
				this.toolStripSeparator3,
				this.reportMenuItem,
				this.toolStripSeparator4,
				this.backupRestoreMenuItem,
				this.toolStripSeparator6,
				this.companySettingMenuItem,
				this.programSettingMenuItem,
				this.manageMenuItem_old});
			this.toolsMenuItem.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.toolsMenuItem.Name = "toolsMenuItem";
			this.toolsMenuItem.Size = new System.Drawing.Size(46, 22);
			this.toolsMenuItem.Text = Resources.MainForm.String56;
			// 
			// searchMenuItem
			// 
			this.searchMenuItem.BackColor = System.Drawing.Color.White;
			this.searchMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.searchMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.invoiceSearchMenuItem,
				this.customerSearchMenuItem,
				this.itemSearchMenuItem});
			this.searchMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("searchMenuItem.Image")));
			this.searchMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.searchMenuItem.Name = "searchMenuItem";
			this.searchMenuItem.Size = new System.Drawing.Size(193, 38);
			this.searchMenuItem.Text = Resources.MainForm.String54;
			// 
			// invoiceSearchMenuItem
			// 
			this.invoiceSearchMenuItem.BackColor = System.Drawing.Color.White;
			this.invoiceSearchMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.invoiceSearchMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("invoiceSearchMenuItem.Image")));
			this.invoiceSearchMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.invoiceSearchMenuItem.Name = "invoiceSearchMenuItem";
			this.invoiceSearchMenuItem.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.invoiceSearchMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F2)));
			this.invoiceSearchMenuItem.Size = new System.Drawing.Size(184, 42);
			this.invoiceSearchMenuItem.Text = Resources.MainForm.String29;
			this.invoiceSearchMenuItem.Click += new System.EventHandler(this.InvoiceSearchMenuItem_Click);
			// 
			// customerSearchMenuItem
			// 
			this.customerSearchMenuItem.BackColor = System.Drawing.Color.White;
			this.customerSearchMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.customerSearchMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("customerSearchMenuItem.Image")));
			this.customerSearchMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.customerSearchMenuItem.Name = "customerSearchMenuItem";
			this.customerSearchMenuItem.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.customerSearchMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F3)));
			this.customerSearchMenuItem.Size = new System.Drawing.Size(184, 42);
			this.customerSearchMenuItem.Text = Resources.MainForm.String44;
			this.customerSearchMenuItem.Click += new System.EventHandler(this.CustomerSearchMenuItem_Click);
			// 
			// itemSearchMenuItem
			// 
			this.itemSearchMenuItem.BackColor = System.Drawing.Color.White;
			this.itemSearchMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.itemSearchMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("itemSearchMenuItem.Image")));
			this.itemSearchMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.itemSearchMenuItem.Name = "itemSearchMenuItem";
			this.itemSearchMenuItem.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.itemSearchMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4)));
			this.itemSearchMenuItem.Size = new System.Drawing.Size(184, 42);
			this.itemSearchMenuItem.Text = Resources.MainForm.String7;
			this.itemSearchMenuItem.Click += new System.EventHandler(this.ItemSearchMenuItem_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.BackColor = System.Drawing.Color.White;
			this.toolStripSeparator3.ForeColor = System.Drawing.Color.White;
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(190, 6);
			// 
			// reportMenuItem
			// 
			this.reportMenuItem.BackColor = System.Drawing.Color.White;
			this.reportMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.reportMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.bookkeepingMenuItem,
				this.invoicePerInvoceMenuItem,
				this.invoicePerCustomerMenuItem,
				this.invoicePerItemMenuItem,
				this.periodMenuItem,
				this.periodCustomerMenuItem,
				this.periodItemMenuItem});
			this.reportMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("reportMenuItem.Image")));
			this.reportMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.reportMenuItem.Name = "reportMenuItem";
			this.reportMenuItem.Size = new System.Drawing.Size(193, 38);
			this.reportMenuItem.Text = Resources.MainForm.String50;
			// 
			// bookkeepingMenuItem
			// 
			this.bookkeepingMenuItem.BackColor = System.Drawing.Color.White;
			this.bookkeepingMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.bookkeepingMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("bookkeepingMenuItem.Image")));
			this.bookkeepingMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bookkeepingMenuItem.Name = "bookkeepingMenuItem";
			this.bookkeepingMenuItem.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.bookkeepingMenuItem.Size = new System.Drawing.Size(234, 42);
			this.bookkeepingMenuItem.Text = "Bookkeeping Report";
			this.bookkeepingMenuItem.Click += new System.EventHandler(this.BookkeepingReportMenuItem_Click);
			// 
			// invoicePerInvoceMenuItem
			// 
			this.invoicePerInvoceMenuItem.BackColor = System.Drawing.Color.White;
			this.invoicePerInvoceMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.invoicePerInvoceMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("invoicePerInvoceMenuItem.Image")));
			this.invoicePerInvoceMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.invoicePerInvoceMenuItem.Name = "invoicePerInvoceMenuItem";
			this.invoicePerInvoceMenuItem.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.invoicePerInvoceMenuItem.Size = new System.Drawing.Size(234, 42);
			this.invoicePerInvoceMenuItem.Text = "Sales by Invoice";
			// 
			// invoicePerCustomerMenuItem
			// 
			this.invoicePerCustomerMenuItem.BackColor = System.Drawing.Color.White;
			this.invoicePerCustomerMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.invoicePerCustomerMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("invoicePerCustomerMenuItem.Image")));
			this.invoicePerCustomerMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.invoicePerCustomerMenuItem.Name = "invoicePerCustomerMenuItem";
			this.invoicePerCustomerMenuItem.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.invoicePerCustomerMenuItem.Size = new System.Drawing.Size(234, 42);
			this.invoicePerCustomerMenuItem.Text = "Sales by Customer";
			// 
			// invoicePerItemMenuItem
			// 
			this.invoicePerItemMenuItem.BackColor = System.Drawing.Color.White;
			this.invoicePerItemMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.invoicePerItemMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("invoicePerItemMenuItem.Image")));
			this.invoicePerItemMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.invoicePerItemMenuItem.Name = "invoicePerItemMenuItem";
			this.invoicePerItemMenuItem.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.invoicePerItemMenuItem.Size = new System.Drawing.Size(234, 42);
			this.invoicePerItemMenuItem.Text = "Sales by Item";
			// 
			// periodMenuItem
			// 
			this.periodMenuItem.BackColor = System.Drawing.Color.White;
			this.periodMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.periodMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("periodMenuItem.Image")));
			this.periodMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.periodMenuItem.Name = "periodMenuItem";
			this.periodMenuItem.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.periodMenuItem.Size = new System.Drawing.Size(234, 42);
			this.periodMenuItem.Text = "Sales by Period (diagram)";
			this.periodMenuItem.Click += new System.EventHandler(this.PeriodMenuItem_Click);
			// 
			// periodCustomerMenuItem
			// 
			this.periodCustomerMenuItem.BackColor = System.Drawing.Color.White;
			this.periodCustomerMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.periodCustomerMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("periodCustomerMenuItem.Image")));
			this.periodCustomerMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.periodCustomerMenuItem.Name = "periodCustomerMenuItem";
			this.periodCustomerMenuItem.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.periodCustomerMenuItem.Size = new System.Drawing.Size(234, 42);
			this.periodCustomerMenuItem.Text = "Sales by Customer (diagram)";
			this.periodCustomerMenuItem.Click += new System.EventHandler(this.PeriodCustomerMenuItem_Click);
			// 
			// periodItemMenuItem
			// 
			this.periodItemMenuItem.BackColor = System.Drawing.Color.White;
			this.periodItemMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.periodItemMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("periodItemMenuItem.Image")));
			this.periodItemMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.periodItemMenuItem.Name = "periodItemMenuItem";
			this.periodItemMenuItem.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.periodItemMenuItem.Size = new System.Drawing.Size(234, 42);
			this.periodItemMenuItem.Text = "Sales by Item (diagram)";
			this.periodItemMenuItem.Click += new System.EventHandler(this.PeriodItemMenuItem_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.BackColor = System.Drawing.Color.White;
			this.toolStripSeparator4.ForeColor = System.Drawing.Color.White;
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(190, 6);
			// 
			// backupRestoreMenuItem
			// 
			this.backupRestoreMenuItem.BackColor = System.Drawing.Color.White;
			this.backupRestoreMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.backupRestoreMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.backupMenuItem,
				this.restoreBackupMenuItem});
			this.backupRestoreMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("backupRestoreMenuItem.Image")));
			this.backupRestoreMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.backupRestoreMenuItem.Name = "backupRestoreMenuItem";
			this.backupRestoreMenuItem.Size = new System.Drawing.Size(193, 38);
			this.backupRestoreMenuItem.Text = Resources.MainForm.String8;
			// 
			// backupMenuItem
			// 
			this.backupMenuItem.BackColor = System.Drawing.Color.White;
			this.backupMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.backupMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("backupMenuItem.Image")));
			this.backupMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.backupMenuItem.Name = "backupMenuItem";
			this.backupMenuItem.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.backupMenuItem.Size = new System.Drawing.Size(170, 42);
			this.backupMenuItem.Text = Resources.MainForm.String12;
			this.backupMenuItem.Click += new System.EventHandler(this.BackupMenuItem_Click);
			// 
			// restoreBackupMenuItem
			// 
			this.restoreBackupMenuItem.BackColor = System.Drawing.Color.White;
			this.restoreBackupMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("restoreBackupMenuItem.Image")));
			this.restoreBackupMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.restoreBackupMenuItem.Name = "restoreBackupMenuItem";
			this.restoreBackupMenuItem.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.restoreBackupMenuItem.Size = new System.Drawing.Size(170, 42);
			this.restoreBackupMenuItem.Text = Resources.MainForm.String51;
			this.restoreBackupMenuItem.Click += new System.EventHandler(this.RestoreBackupMenuItem_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.BackColor = System.Drawing.Color.White;
			this.toolStripSeparator6.ForeColor = System.Drawing.Color.White;
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(190, 6);
			// 
			// companySettingMenuItem
			// 
			this.companySettingMenuItem.BackColor = System.Drawing.Color.White;
			this.companySettingMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.companySettingMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("companySettingMenuItem.Image")));
			this.companySettingMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.companySettingMenuItem.Name = "companySettingMenuItem";
			this.companySettingMenuItem.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
			this.companySettingMenuItem.Size = new System.Drawing.Size(193, 40);
			this.companySettingMenuItem.Text = "Options";
			this.companySettingMenuItem.Click += new System.EventHandler(this.CompanySettingMenuItem_Click);
			// 
			// programSettingMenuItem
			// 
			this.programSettingMenuItem.BackColor = System.Drawing.Color.White;
			this.programSettingMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.programSettingMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("programSettingMenuItem.Image")));
			this.programSettingMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.programSettingMenuItem.Name = "programSettingMenuItem";
			this.programSettingMenuItem.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
			this.programSettingMenuItem.Size = new System.Drawing.Size(193, 40);
			this.programSettingMenuItem.Text = "Program Settings";
			this.programSettingMenuItem.Click += new System.EventHandler(this.ProgramSettingMenuItem_Click);
			// 
			// manageMenuItem_old
			// 
			this.manageMenuItem_old.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.paymentMenuItem_old,
				this.reminderMenuItem_old});
			this.manageMenuItem_old.Name = "manageMenuItem_old";
			this.manageMenuItem_old.Size = new System.Drawing.Size(193, 38);
			this.manageMenuItem_old.Text = "Manage";
			this.manageMenuItem_old.Visible = false;
			// 
			// paymentMenuItem_old
			// 
			this.paymentMenuItem_old.Name = "paymentMenuItem_old";
			this.paymentMenuItem_old.Size = new System.Drawing.Size(123, 22);
			this.paymentMenuItem_old.Text = "Payment";
			// 
			// reminderMenuItem_old
			// 
			this.reminderMenuItem_old.Name = "reminderMenuItem_old";
			this.reminderMenuItem_old.Size = new System.Drawing.Size(123, 22);
			this.reminderMenuItem_old.Text = "Reminder";
			// 
			// windowMenuItem
			// 
			this.windowMenuItem.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
			this.windowMenuItem.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.windowMenuItem.ImageTransparentColor = System.Drawing.Color.FromArgb(242, 242, 242);
			this.windowMenuItem.Name = "windowMenuItem";
			this.windowMenuItem.Size = new System.Drawing.Size(68, 22);
			this.windowMenuItem.Text = Resources.MainForm.String57;
			// 
			// helpMenuItem
			// 
			this.helpMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.createYourFirstInvoiceHelpMenuItem,
				this.invoiceHelpMenuItem,
				this.itemHelpMenuItem,
				this.customerHelpMenuItem,
				this.searchHelpMenuItem,
				this.invoiceEventReportHelpMenuItem,
				this.toolStripSeparator2,
				this.commonQuestionsMenuItem,
				this.tipsMenuItem,
				this.toolStripSeparator7,
				this.licensinformationToolStripMenuItem,
				this.toolStripSeparator9,
				this.aboutMenuItem});
			this.helpMenuItem.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.helpMenuItem.Name = "helpMenuItem";
			this.helpMenuItem.Size = new System.Drawing.Size(43, 22);
			this.helpMenuItem.Text = Resources.MainForm.String18;
			// 
			// createYourFirstInvoiceHelpMenuItem
			// 
			this.createYourFirstInvoiceHelpMenuItem.BackColor = System.Drawing.Color.White;
			this.createYourFirstInvoiceHelpMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.createYourFirstInvoiceHelpMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("createYourFirstInvoiceHelpMenuItem.Image")));
			this.createYourFirstInvoiceHelpMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.createYourFirstInvoiceHelpMenuItem.Name = "createYourFirstInvoiceHelpMenuItem";
			this.createYourFirstInvoiceHelpMenuItem.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
			this.createYourFirstInvoiceHelpMenuItem.Size = new System.Drawing.Size(235, 40);
			this.createYourFirstInvoiceHelpMenuItem.Text = "Create your first Invoice";
			this.createYourFirstInvoiceHelpMenuItem.Click += new System.EventHandler(this.CreateYourFirstInvoiceHelpMenuItem_Click);
			// 
			// invoiceHelpMenuItem
			// 
			this.invoiceHelpMenuItem.BackColor = System.Drawing.Color.White;
			this.invoiceHelpMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.invoiceHelpMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("invoiceHelpMenuItem.Image")));
			this.invoiceHelpMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.invoiceHelpMenuItem.Name = "invoiceHelpMenuItem";
			this.invoiceHelpMenuItem.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
			this.invoiceHelpMenuItem.Size = new System.Drawing.Size(235, 40);
			this.invoiceHelpMenuItem.Text = Resources.MainForm.String22;
			this.invoiceHelpMenuItem.Click += new System.EventHandler(this.InvoiceHelpMenuItem_Click);
			// 
			// itemHelpMenuItem
			// 
			this.itemHelpMenuItem.BackColor = System.Drawing.Color.White;
			this.itemHelpMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.itemHelpMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("itemHelpMenuItem.Image")));
			this.itemHelpMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.itemHelpMenuItem.Name = "itemHelpMenuItem";
			this.itemHelpMenuItem.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
			this.itemHelpMenuItem.Size = new System.Drawing.Size(235, 40);
			this.itemHelpMenuItem.Text = Resources.MainForm.String4;
			this.itemHelpMenuItem.Click += new System.EventHandler(this.ItemHelpMenuItem_Click);
			// 
			// customerHelpMenuItem
			// 
			this.customerHelpMenuItem.BackColor = System.Drawing.Color.White;
			this.customerHelpMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.customerHelpMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("customerHelpMenuItem.Image")));
			this.customerHelpMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.customerHelpMenuItem.Name = "customerHelpMenuItem";
			this.customerHelpMenuItem.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
			this.customerHelpMenuItem.Size = new System.Drawing.Size(235, 40);
			this.customerHelpMenuItem.Text = Resources.MainForm.String15;
			this.customerHelpMenuItem.Click += new System.EventHandler(this.CustomerHelpMenuItem_Click);
			// 
			// searchHelpMenuItem
			// 
			this.searchHelpMenuItem.BackColor = System.Drawing.Color.White;
			this.searchHelpMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("searchHelpMenuItem.Image")));
			this.searchHelpMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.searchHelpMenuItem.Name = "searchHelpMenuItem";
			this.searchHelpMenuItem.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
			this.searchHelpMenuItem.Size = new System.Drawing.Size(235, 40);
			this.searchHelpMenuItem.Text = Resources.MainForm.String53;
			this.searchHelpMenuItem.Click += new System.EventHandler(this.SearchHelpMenuItem_Click);
			// 
			// invoiceEventReportHelpMenuItem
			// 
			this.invoiceEventReportHelpMenuItem.BackColor = System.Drawing.Color.White;
			this.invoiceEventReportHelpMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("invoiceEventReportHelpMenuItem.Image")));
			this.invoiceEventReportHelpMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.invoiceEventReportHelpMenuItem.Name = "invoiceEventReportHelpMenuItem";
			this.invoiceEventReportHelpMenuItem.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
			this.invoiceEventReportHelpMenuItem.Size = new System.Drawing.Size(235, 40);
			this.invoiceEventReportHelpMenuItem.Text = "Reports";
			this.invoiceEventReportHelpMenuItem.Click += new System.EventHandler(this.InvoiceEventReportHelpMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.BackColor = System.Drawing.Color.Red;
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(232, 6);
			// 
			// commonQuestionsMenuItem
			// 
			this.commonQuestionsMenuItem.BackColor = System.Drawing.Color.White;
			this.commonQuestionsMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.commonQuestionsMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("commonQuestionsMenuItem.Image")));
			this.commonQuestionsMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.commonQuestionsMenuItem.Name = "commonQuestionsMenuItem";
			this.commonQuestionsMenuItem.Size = new System.Drawing.Size(235, 38);
			this.commonQuestionsMenuItem.Text = "Frequently Asked Questions";
			this.commonQuestionsMenuItem.Click += new System.EventHandler(this.CommonQuestionsMenuItem_Click);
			// 
			// tipsMenuItem
			// 
			this.tipsMenuItem.BackColor = System.Drawing.Color.White;
			this.tipsMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.tipsMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("tipsMenuItem.Image")));
			this.tipsMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tipsMenuItem.Name = "tipsMenuItem";
			this.tipsMenuItem.Size = new System.Drawing.Size(235, 38);
			this.tipsMenuItem.Text = "Tips";
			this.tipsMenuItem.Click += new System.EventHandler(this.TipsMenuItem_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.BackColor = System.Drawing.Color.Red;
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(232, 6);
			// 
			// licensinformationToolStripMenuItem
			// 
			this.licensinformationToolStripMenuItem.BackColor = System.Drawing.Color.White;
			this.licensinformationToolStripMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.licensinformationToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("licensinformationToolStripMenuItem.Image")));
			this.licensinformationToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.licensinformationToolStripMenuItem.Name = "licensinformationToolStripMenuItem";
			this.licensinformationToolStripMenuItem.Size = new System.Drawing.Size(235, 38);
			this.licensinformationToolStripMenuItem.Text = "License Info";
			this.licensinformationToolStripMenuItem.Click += new System.EventHandler(this.licensinformationToolStripMenuItem_Click);
			// 
			// toolStripSeparator9
			// 
			this.toolStripSeparator9.BackColor = System.Drawing.Color.White;
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			this.toolStripSeparator9.Size = new System.Drawing.Size(232, 6);
			// 
			// aboutMenuItem
			// 
			this.aboutMenuItem.BackColor = System.Drawing.Color.White;
			this.aboutMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.aboutMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aboutMenuItem.Image")));
			this.aboutMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.aboutMenuItem.Name = "aboutMenuItem";
			this.aboutMenuItem.Size = new System.Drawing.Size(235, 38);
			this.aboutMenuItem.Text = Resources.MainForm.String3;
			this.aboutMenuItem.Click += new System.EventHandler(this.AboutMenuItem_Click);
			// 
			// mainFormToolStrip
			// 
			this.mainFormToolStrip.AutoSize = false;
			this.mainFormToolStrip.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
			this.mainFormToolStrip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.mainFormToolStrip.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.mainFormToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.mainFormToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.invoiceButton,
				this.customerButton,
				this.itemButton});
			this.mainFormToolStrip.Location = new System.Drawing.Point(0, 26);
			this.mainFormToolStrip.MaximumSize = new System.Drawing.Size(0, 65);
			this.mainFormToolStrip.MinimumSize = new System.Drawing.Size(0, 33);
			this.mainFormToolStrip.Name = "mainFormToolStrip";
			this.mainFormToolStrip.Padding = new System.Windows.Forms.Padding(0);
			this.mainFormToolStrip.Size = new System.Drawing.Size(1040, 65);
			this.mainFormToolStrip.TabIndex = 7;
			// 
			// invoiceButton
			// 
			this.invoiceButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.invoiceButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.invoiceButton.Image = ((System.Drawing.Image)(resources.GetObject("invoiceButton.Image")));
			this.invoiceButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.invoiceButton.ImageTransparentColor = System.Drawing.Color.FromArgb(255, 255, 204);
			this.invoiceButton.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
			this.invoiceButton.Name = "invoiceButton";
			this.invoiceButton.Padding = new System.Windows.Forms.Padding(7);
			this.invoiceButton.Size = new System.Drawing.Size(66, 62);
			this.invoiceButton.ToolTipText = Resources.MainForm.String19;
			this.invoiceButton.Click += new System.EventHandler(this.InvoiceButton_Click);
			// 
			// customerButton
			// 
			this.customerButton.BackColor = System.Drawing.Color.Transparent;
			this.customerButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.customerButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.customerButton.Image = ((System.Drawing.Image)(resources.GetObject("customerButton.Image")));
			this.customerButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.customerButton.ImageTransparentColor = System.Drawing.Color.FromArgb(255, 255, 204);
			this.customerButton.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
			this.customerButton.Name = "customerButton";
			this.customerButton.Padding = new System.Windows.Forms.Padding(7);
			this.customerButton.Size = new System.Drawing.Size(66, 62);
			this.customerButton.ToolTipText = Resources.MainForm.String14;
			this.customerButton.Click += new System.EventHandler(this.CustomerrButton_Click);
			// 
			// itemButton
			// 
			this.itemButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.itemButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.itemButton.Image = ((System.Drawing.Image)(resources.GetObject("itemButton.Image")));
			this.itemButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.itemButton.ImageTransparentColor = System.Drawing.Color.FromArgb(255, 255, 204);
			this.itemButton.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
			this.itemButton.Name = "itemButton";
			this.itemButton.Padding = new System.Windows.Forms.Padding(7);
			this.itemButton.Size = new System.Drawing.Size(66, 62);
			this.itemButton.ToolTipText = Resources.MainForm.String19;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(1040, 669);
			this.Controls.Add(this.mainFormToolStrip);
			this.Controls.Add(this.mainFormMenuStrip);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.MainMenuStrip = this.mainFormMenuStrip;
			this.Name = "MainForm";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Shown += new System.EventHandler(this.MainForm_Shown);
			this.mainFormMenuStrip.ResumeLayout(false);
			this.mainFormMenuStrip.PerformLayout();
			this.mainFormToolStrip.ResumeLayout(false);
			this.mainFormToolStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
