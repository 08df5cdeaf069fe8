/*
 * Admin form that adds, lists and deletes licences in one of two stores, chosen with the two radio
 * buttons. New-store licences carry a code signed with RSA over the customer number and start
 * date, while the old store takes only the number and date. Both branches end by rebinding the
 * grid to a fresh table from the chosen store. Other buttons remove the database-copy marker and
 * the trial file, show the licence XML, or start the program with a simulated current date.
 */
using System;
using System.Windows.Forms;
using norbelix.InvoiceSolution.LocalData;
using norbelix.InvoiceSolution.Properties;
using System.Security.Cryptography;
using norbelix.InvoiceSolution.Forms.Resources;
using System.Text;
using norbelix.InvoiceSolution.Business;
namespace norbelix.InvoiceSolution
{
    public class LicenceAdminForm : Form
    {

        private global::System.ComponentModel.IContainer components;

        private global::System.Windows.Forms.DataGridView licenceGrid;

        private global::System.Windows.Forms.Button deleteButton;

        private global::System.Windows.Forms.Button addButton;

        private global::System.Windows.Forms.Label label1;

        private global::System.Windows.Forms.DateTimePicker startDatePicker;

        private global::System.Windows.Forms.TextBox customerNoTextBox;

        private global::System.Windows.Forms.Label label2;

        private global::System.Windows.Forms.Label label3;

        private global::System.Windows.Forms.Button refreshButton;

        private global::System.Windows.Forms.DateTimePicker toDayDatePicker;

        private global::System.Windows.Forms.Label label4;

        private global::System.Windows.Forms.Button logInButton;

        private global::System.Windows.Forms.RadioButton oldStoreRadioButton;

        private global::System.Windows.Forms.RadioButton newStoreRadioButton;

        private global::System.Windows.Forms.GroupBox groupBox1;

        private global::System.Windows.Forms.Button deleteCopyIsDoneButton;

        private global::System.Windows.Forms.TextBox xMLTextBox;

        private global::System.Windows.Forms.Button xMLButton;

        private global::System.Windows.Forms.Button removeTrialbutton;

        /// <summary>
        /// RSA key in XML form that GetLicenceCode loads before signing.
        /// </summary>
        private string privateKey = "<RSAKeyValue>RSA_PRIVATE_KEY_PLACEHOLDER</RSAKeyValue>";

        public LicenceAdminForm()
        {
            this.InitializeComponent();
            this.InitForm();
        }

        /// <summary>
        /// The grid starts with the new store, which matches the radio button checked by default.
        /// </summary>
        private void InitForm()
        {
            IsoStoreLicence lic = new IsoStoreLicence();
            this.licenceGrid.DataSource = lic.GetLicensesUserStyle(true);
            this.oldStoreRadioButton.CheckedChanged += new System.EventHandler(this.OldStoreRadioButton_CheckedChanged);
        }

        /// <summary>
        /// The database-copy marker can only be removed while the new store is selected.
        /// </summary>
        private void OldStoreRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            this.deleteCopyIsDoneButton.Enabled = !this.oldStoreRadioButton.Checked;
        }

        public void DisplayDialog()
        {
            base.ShowDialog();
        }

        /// <summary>
        /// Any failure while adding is shown as the full exception text instead of closing the
        /// form.
        /// </summary>
        private void AddButton_Click(object sender, EventArgs e)
        {
            try
            {
                this.AddLicence();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Only the dates of the pickers are used, so the time of day never reaches the store or
        /// the signed code.
        /// </summary>
        private void AddLicence()
        {

            string customerNumber = this.customerNoTextBox.Text;
            DateTime toDay;
            DateTime startTime;
            System.Data.DataTable dt;
            toDay = this.toDayDatePicker.Value;
            toDay = toDay.Date;
            startTime = this.startDatePicker.Value.Date;

            if (this.newStoreRadioButton.Checked)
            {
                norbelix.InvoiceSolution.LocalData.IsoStoreLicence lic = new norbelix.InvoiceSolution.LocalData.IsoStoreLicence();
                string licenceCode = this.GetLicenceCode(startTime.Date, customerNumber);
                lic.AddLicence(customerNumber, startTime.Date, licenceCode, toDay.Date);
                dt = lic.GetLicensesUserStyle(true);
            }
            else
            {
                norbelix.InvoiceSolution.Business.LicenceIsoStore old = new LicenceIsoStore();
                // Old-store customer numbers that start with "TP" are not added, but the grid is
                // still refreshed and the renew setting is still set.
                if (!customerNumber.StartsWith("TP"))
                {
                    old.AddLicence(customerNumber, startTime.Date);
                }
                dt = old.GetLicensesUserStyle(true);
            }
            // Clearing the binding first makes the grid drop the columns of the old table before
            // it binds the new one.
            this.licenceGrid.DataSource = null;
            this.licenceGrid.DataSource = dt;
            // The renew setting is set and saved after every add, whichever store is chosen.
            Settings.Default.LicenceRenewForm = true;
            Settings.Default.Save();
        }

        /// <summary>
        /// Deletes the whole store file of the chosen store, not the selected grid row.
        /// </summary>
        private void DeleteButton_Click(object sender, EventArgs e)
        {

            System.Data.DataTable dt;
            if (this.newStoreRadioButton.Checked)
            {
                norbelix.InvoiceSolution.LocalData.IsoStoreLicence lic = new norbelix.InvoiceSolution.LocalData.IsoStoreLicence();
                lic.DeleteFile();
                dt = lic.GetLicensesUserStyle(true);
            }
            else
            {
                norbelix.InvoiceSolution.Business.LicenceIsoStore old = new LicenceIsoStore();
                old.DeleteFile();
                dt = old.GetLicensesUserStyle(true);
            }
            this.licenceGrid.DataSource = null;
            this.licenceGrid.DataSource = dt;
        }

        private void RefreshButton_Click(object sender, EventArgs e)
        {
            System.Data.DataTable dt;
            if (this.newStoreRadioButton.Checked)
            {
                norbelix.InvoiceSolution.LocalData.IsoStoreLicence lic = new norbelix.InvoiceSolution.LocalData.IsoStoreLicence();
                dt = lic.GetLicensesUserStyle(true);
            }
            else
            {
                norbelix.InvoiceSolution.Business.LicenceIsoStore old = new LicenceIsoStore();
                dt = old.GetLicensesUserStyle(true);
            }
            this.licenceGrid.DataSource = null;
            this.licenceGrid.DataSource = dt;
        }

        /// <summary>
        /// Runs the normal program start with the simulated date. A true result closes the dialog
        /// with Yes, and anything else closes it with Cancel.
        /// </summary>
        private void LogInButton_Click(object sender, EventArgs e)
        {
            norbelix.InvoiceSolution.ProgramStart ps = new norbelix.InvoiceSolution.ProgramStart();
            bool gotLog = ps.StartProgram(this.toDayDatePicker.Value.Date);
            if (gotLog)
            {
                base.DialogResult = DialogResult.Yes;
            }
            else
            {
                base.DialogResult = DialogResult.Cancel;
            }
            base.Close();
        }

        /// <summary>
        /// FromXmlString replaces the 512-bit key made by the constructor. The ASCII bytes of the
        /// combination string are signed with SHA-1 and returned as Base64. Any non-ASCII character
        /// in the customer number is encoded as '?' before signing.
        /// </summary>
        private string GetLicenceCode(DateTime startDate, string customerNumber)
        {
                RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(512);
                rsa.FromXmlString(this.privateKey);
                // Get string to sign
                string s = this.GetCombinationString(customerNumber, startDate);

                //Convert the string to an array of bytes
                ASCIIEncoding encoding = new ASCIIEncoding();
                byte[] bytes = encoding.GetBytes(s);

                // Sign the array of bytes with the private key
                byte[] signedBytes = rsa.SignData(bytes, new SHA1CryptoServiceProvider());

                // Convert the array of signed bytes back to a string
                string signedString = Convert.ToBase64String(signedBytes);

                return signedString;
            
        }

        /// <summary>
        /// Left-pads the customer number with zeros to eight characters, then appends the date's
        /// tick count at midnight as decimal digits. Example: "5555555" becomes "05555555" followed
        /// by those digits, an empty number becomes "00000000" followed by them, and a number
        /// longer than eight characters is kept as it is.
        /// </summary>
        private string GetCombinationString(string customerNumber, DateTime inDate)
        {
            long culturalAdjustedDate = inDate.Date.Ticks;

            StringBuilder allNumbers = new StringBuilder(customerNumber);
            while (allNumbers.ToString().Length < 8)
            {
                allNumbers.Insert(0, 0);
            }
            string startDateTimeTicks = culturalAdjustedDate.ToString();

            allNumbers.Append(startDateTimeTicks);

            return allNumbers.ToString();
        }

        /// <summary>
        /// Deletes the marker stored through IsoStoreConnection and confirms this to the user.
        /// </summary>
        private void DeleteCopyIsDoneButton_Click(object sender, EventArgs e)
        {
            IsoStoreConnection Iso = new IsoStoreConnection();
            Iso.DeleteCopyIsDoneFile();
            MessageBox.Show("Märkning av att databasflytten är avklarad, är nu raderad.");
        }

        /// <summary>
        /// Always reads the new store, whichever radio button is checked.
        /// </summary>
        private void XMLButton_Click(object sender, EventArgs e)
        {
            IsoStoreLicence lic = new IsoStoreLicence();
            this.xMLTextBox.Text = lic.GetXml();
        }

        private void RemoveTrialbutton_Click(object sender, EventArgs e)
        {
            IsoStoreDemo lic = new IsoStoreDemo();
            lic.DeleteFile();
            MessageBox.Show("TrialFilen är nu raderad.");
        }

        /// <summary>
        /// Frees the components container, if one exists, before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Lays out the controls. The defaults are a checked new-store button and the customer
        /// number "5555555", and the login button is the accept button, so Enter starts the login.
        /// </summary>
        private void InitializeComponent()
        {
            this.licenceGrid = new System.Windows.Forms.DataGridView();
            this.deleteButton = new System.Windows.Forms.Button();
            this.addButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.startDatePicker = new System.Windows.Forms.DateTimePicker();
            this.customerNoTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.refreshButton = new System.Windows.Forms.Button();
            this.toDayDatePicker = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.logInButton = new System.Windows.Forms.Button();
            this.oldStoreRadioButton = new System.Windows.Forms.RadioButton();
            this.newStoreRadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.deleteCopyIsDoneButton = new System.Windows.Forms.Button();
            this.xMLTextBox = new System.Windows.Forms.TextBox();
            this.xMLButton = new System.Windows.Forms.Button();
            this.removeTrialbutton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.licenceGrid)).BeginInit();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.licenceGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.licenceGrid.Location = new System.Drawing.Point(322, 21);
            this.licenceGrid.Name = "licenceGrid";
            this.licenceGrid.Size = new System.Drawing.Size(530, 150);
            this.licenceGrid.TabIndex = 1;
            this.deleteButton.Location = new System.Drawing.Point(630, 177);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(108, 23);
            this.deleteButton.TabIndex = 1;
            this.deleteButton.Text = "Radera licens";
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            this.addButton.Location = new System.Drawing.Point(189, 69);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(108, 23);
            this.addButton.TabIndex = 2;
            this.addButton.Text = "Lägg till licens";
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new System.EventHandler(this.AddButton_Click);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(319, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(330, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Visar alla licenser även utgångna. (I övrigt som anv ser i programmet)";
            this.startDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.startDatePicker.Location = new System.Drawing.Point(43, 28);
            this.startDatePicker.Name = "startDatePicker";
            this.startDatePicker.Size = new System.Drawing.Size(122, 20);
            this.startDatePicker.TabIndex = 4;
            this.customerNoTextBox.Location = new System.Drawing.Point(43, 72);
            this.customerNoTextBox.Name = "customerNoTextBox";
            this.customerNoTextBox.Size = new System.Drawing.Size(128, 20);
            this.customerNoTextBox.TabIndex = 5;
            this.customerNoTextBox.Text = "5555555";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(40, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Kundnummer";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(40, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Start Datum";
            this.refreshButton.Location = new System.Drawing.Point(744, 177);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new System.Drawing.Size(108, 23);
            this.refreshButton.TabIndex = 8;
            this.refreshButton.Text = "Refresh Grid";
            this.refreshButton.UseVisualStyleBackColor = true;
            this.refreshButton.Click += new System.EventHandler(this.RefreshButton_Click);
            this.toDayDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.toDayDatePicker.Location = new System.Drawing.Point(43, 151);
            this.toDayDatePicker.Name = "toDayDatePicker";
            this.toDayDatePicker.Size = new System.Drawing.Size(122, 20);
            this.toDayDatePicker.TabIndex = 9;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(44, 135);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(121, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Dagen datum (simulerat)";
            this.logInButton.Location = new System.Drawing.Point(43, 177);
            this.logInButton.Name = "logInButton";
            this.logInButton.Size = new System.Drawing.Size(146, 23);
            this.logInButton.TabIndex = 0;
            this.logInButton.Text = "Logga in med valt datum.";
            this.logInButton.UseVisualStyleBackColor = true;
            this.logInButton.Click += new System.EventHandler(this.LogInButton_Click);
            this.oldStoreRadioButton.AutoSize = true;
            this.oldStoreRadioButton.Location = new System.Drawing.Point(12, 40);
            this.oldStoreRadioButton.Name = "oldStoreRadioButton";
            this.oldStoreRadioButton.Size = new System.Drawing.Size(89, 17);
            this.oldStoreRadioButton.TabIndex = 11;
            this.oldStoreRadioButton.TabStop = true;
            this.oldStoreRadioButton.Text = "Gamla Storen";
            this.oldStoreRadioButton.UseVisualStyleBackColor = true;
            this.newStoreRadioButton.AutoSize = true;
            this.newStoreRadioButton.Checked = true;
            this.newStoreRadioButton.Location = new System.Drawing.Point(12, 17);
            this.newStoreRadioButton.Name = "newStoreRadioButton";
            this.newStoreRadioButton.Size = new System.Drawing.Size(78, 17);
            this.newStoreRadioButton.TabIndex = 12;
            this.newStoreRadioButton.TabStop = true;
            this.newStoreRadioButton.Text = "Nya Storen";
            this.newStoreRadioButton.UseVisualStyleBackColor = true;
            this.groupBox1.Controls.Add(this.newStoreRadioButton);
            this.groupBox1.Controls.Add(this.oldStoreRadioButton);
            this.groupBox1.Location = new System.Drawing.Point(322, 183);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(128, 66);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.deleteCopyIsDoneButton.Location = new System.Drawing.Point(496, 177);
            this.deleteCopyIsDoneButton.Name = "deleteCopyIsDoneButton";
            this.deleteCopyIsDoneButton.Size = new System.Drawing.Size(128, 23);
            this.deleteCopyIsDoneButton.TabIndex = 15;
            this.deleteCopyIsDoneButton.Text = "Ta bort DbKopierad.";
            this.deleteCopyIsDoneButton.UseVisualStyleBackColor = true;
            this.deleteCopyIsDoneButton.Click += new System.EventHandler(this.DeleteCopyIsDoneButton_Click);
            this.xMLTextBox.Location = new System.Drawing.Point(12, 255);
            this.xMLTextBox.Multiline = true;
            this.xMLTextBox.Name = "xMLTextBox";
            this.xMLTextBox.Size = new System.Drawing.Size(761, 298);
            this.xMLTextBox.TabIndex = 16;
            this.xMLButton.Location = new System.Drawing.Point(654, 217);
            this.xMLButton.Name = "xMLButton";
            this.xMLButton.Size = new System.Drawing.Size(186, 23);
            this.xMLButton.TabIndex = 17;
            this.xMLButton.Text = "Licens till XML";
            this.xMLButton.UseVisualStyleBackColor = true;
            this.xMLButton.Click += new System.EventHandler(this.XMLButton_Click);
            this.removeTrialbutton.Location = new System.Drawing.Point(496, 217);
            this.removeTrialbutton.Name = "removeTrialbutton";
            this.removeTrialbutton.Size = new System.Drawing.Size(128, 23);
            this.removeTrialbutton.TabIndex = 18;
            this.removeTrialbutton.Text = "Radera Trialfil";
            this.removeTrialbutton.UseVisualStyleBackColor = true;
            this.removeTrialbutton.Click += new System.EventHandler(this.RemoveTrialbutton_Click);
            base.AcceptButton = this.logInButton;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(864, 574);
            base.Controls.Add(this.removeTrialbutton);
            base.Controls.Add(this.xMLButton);
            base.Controls.Add(this.xMLTextBox);
            base.Controls.Add(this.deleteCopyIsDoneButton);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.logInButton);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.toDayDatePicker);
            base.Controls.Add(this.refreshButton);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.customerNoTextBox);
            base.Controls.Add(this.startDatePicker);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.addButton);
            base.Controls.Add(this.deleteButton);
            base.Controls.Add(this.licenceGrid);
            base.Name = "LicenceAdminForm";
            this.Text = "   ";
            ((System.ComponentModel.ISupportInitialize)(this.licenceGrid)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
