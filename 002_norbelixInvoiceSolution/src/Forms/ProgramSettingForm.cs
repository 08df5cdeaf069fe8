/*
 * Shows a settings window for the whole program: the multi-company flag, print position offsets,
 * automatic backup on or off with its folder, and a button for language settings. The constructor
 * builds the controls, then InitForm loads the caption, MDI parent, localized texts, event
 * handlers and the stored print offsets into x and y. Display brings an already open instance to
 * the front, or fills the controls from stored settings and shows this one. Save copies the form
 * values into ProgramSetting, persists them, stores the backup choice in application settings,
 * confirms with a message and restarts the program.
 */
using System;
using System.Linq;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms;

namespace norbelix.InvoiceSolution.Forms
{
    public class ProgramSettingForm : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label backupSettingsLabel;
        private System.Windows.Forms.Label backupSettingsDescriptionLabel;
        private System.Windows.Forms.Label backupSettingsSecondDescriptionLabel;
        private System.Windows.Forms.RadioButton backupOnRadioButton;
        private System.Windows.Forms.RadioButton backupOffRadioButton;
        private System.Windows.Forms.Label printerSettingsLabel;
        private System.Windows.Forms.FlowLayoutPanel MainFlowLayoutPanel;
        private Label companySettingsLabel;
        private Label companySettingsBelowLineLabel;
        private Label companySettingsDescriptionLabel;
        private CheckBox multiCompanyCheckBox;
        private Label printerSettingsBelowLineLabel;
        private Label printerSettingsDescriptionLabel;
        private Button printAdjustmentButton;
        private Label programSettingsDescriptionLabel;
        private PictureBox formIconPictureBox;
        private Button closeButton;
        private Label programSettingsLabel;
        private Label backupSettingsBelowLineLabel;
        private Label backupLocationTextLabel;
        private TextBox backupLocationTextBox;
        private Button backupLocationChangeButton;
        private Button backupLocationShowButton;
        private CustomControls.BottomPanel bottomPanel;
        private Button oKButton;
        private Label countrySettingsLabel;
        private Label countrySettingsBelowLineLabel;
        private Label countryDescriptionSettingsLabel;
        private Button languageSettingsButton;

        /// <summary>
        /// Set to the application name in InitForm and used as the caption of the save confirmation
        /// box.
        /// </summary>
        private string messageBoxCaption;
        private bool restartMessage;
        /// <summary>
        /// Pending horizontal print offset. It is loaded from ProgramSetting in InitForm, replaced
        /// only when the adjustment dialog returns OK, and written back in FillDto, so closing
        /// without saving discards any change.
        /// </summary>
        private int x;
        /// <summary>
        /// Pending vertical print offset, handled the same way as x.
        /// </summary>
        private int y;

        /// <summary>
        /// Disposing components also releases bottomPanel, because it was constructed with that
        /// container.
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
        /// Designer layout. SetFlowBreak starts a new line after each control; the backup label,
        /// text box and change button have no break, so they share one row. The text box is
        /// disabled, so the folder changes only through the folder dialog. Most texts set here are
        /// replaced by SetResources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgramSettingForm));
            this.backupSettingsLabel = new System.Windows.Forms.Label();
            this.backupSettingsDescriptionLabel = new System.Windows.Forms.Label();
            this.backupSettingsSecondDescriptionLabel = new System.Windows.Forms.Label();
            this.printerSettingsLabel = new System.Windows.Forms.Label();
            this.backupOffRadioButton = new System.Windows.Forms.RadioButton();
            this.backupOnRadioButton = new System.Windows.Forms.RadioButton();
            this.printerSettingsBelowLineLabel = new System.Windows.Forms.Label();
            this.printerSettingsDescriptionLabel = new System.Windows.Forms.Label();
            this.printAdjustmentButton = new System.Windows.Forms.Button();
            this.multiCompanyCheckBox = new System.Windows.Forms.CheckBox();
            this.companySettingsDescriptionLabel = new System.Windows.Forms.Label();
            this.MainFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.companySettingsLabel = new System.Windows.Forms.Label();
            this.companySettingsBelowLineLabel = new System.Windows.Forms.Label();
            this.backupSettingsBelowLineLabel = new System.Windows.Forms.Label();
            this.backupLocationTextLabel = new System.Windows.Forms.Label();
            this.backupLocationTextBox = new System.Windows.Forms.TextBox();
            this.backupLocationChangeButton = new System.Windows.Forms.Button();
            this.backupLocationShowButton = new System.Windows.Forms.Button();
            this.countrySettingsLabel = new System.Windows.Forms.Label();
            this.countrySettingsBelowLineLabel = new System.Windows.Forms.Label();
            this.countryDescriptionSettingsLabel = new System.Windows.Forms.Label();
            this.languageSettingsButton = new System.Windows.Forms.Button();
            this.programSettingsDescriptionLabel = new System.Windows.Forms.Label();
            this.formIconPictureBox = new System.Windows.Forms.PictureBox();
            this.programSettingsLabel = new System.Windows.Forms.Label();
            this.closeButton = new System.Windows.Forms.Button();
            this.bottomPanel = new norbelix.InvoiceSolution.CustomControls.BottomPanel(this.components);
            this.oKButton = new System.Windows.Forms.Button();
            this.MainFlowLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.formIconPictureBox)).BeginInit();
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // backupSettingsLabel
            // 
            this.backupSettingsLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.MainFlowLayoutPanel.SetFlowBreak(this.backupSettingsLabel, true);
            this.backupSettingsLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.backupSettingsLabel.Location = new System.Drawing.Point(3, 224);
            this.backupSettingsLabel.Margin = new System.Windows.Forms.Padding(3, 20, 3, 0);
            this.backupSettingsLabel.Name = "backupSettingsLabel";
            this.backupSettingsLabel.Padding = new System.Windows.Forms.Padding(4);
            this.backupSettingsLabel.Size = new System.Drawing.Size(527, 24);
            this.backupSettingsLabel.TabIndex = 9;
            this.backupSettingsLabel.Text = "Automatisk säkerhetskopiering";
            // 
            // backupSettingsDescriptionLabel
            // 
            this.backupSettingsDescriptionLabel.AutoSize = true;
            this.MainFlowLayoutPanel.SetFlowBreak(this.backupSettingsDescriptionLabel, true);
            this.backupSettingsDescriptionLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.backupSettingsDescriptionLabel.Location = new System.Drawing.Point(6, 259);
            this.backupSettingsDescriptionLabel.Margin = new System.Windows.Forms.Padding(6, 10, 3, 0);
            this.backupSettingsDescriptionLabel.Name = "backupSettingsDescriptionLabel";
            this.backupSettingsDescriptionLabel.Size = new System.Drawing.Size(322, 13);
            this.backupSettingsDescriptionLabel.TabIndex = 204;
            this.backupSettingsDescriptionLabel.Text = "En säkerhetskopia sparas varje gång du stänger programmet.";
            // 
            // backupSettingsSecondDescriptionLabel
            // 
            this.backupSettingsSecondDescriptionLabel.AutoSize = true;
            this.MainFlowLayoutPanel.SetFlowBreak(this.backupSettingsSecondDescriptionLabel, true);
            this.backupSettingsSecondDescriptionLabel.Location = new System.Drawing.Point(6, 278);
            this.backupSettingsSecondDescriptionLabel.Margin = new System.Windows.Forms.Padding(6, 6, 3, 0);
            this.backupSettingsSecondDescriptionLabel.Name = "backupSettingsSecondDescriptionLabel";
            this.backupSettingsSecondDescriptionLabel.Size = new System.Drawing.Size(314, 13);
            this.backupSettingsSecondDescriptionLabel.TabIndex = 205;
            this.backupSettingsSecondDescriptionLabel.Text = "Den innehåller alla dina fakturor, kunder, artiklar och inställningar.";
            // 
            // printerSettingsLabel
            // 
            this.printerSettingsLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.MainFlowLayoutPanel.SetFlowBreak(this.printerSettingsLabel, true);
            this.printerSettingsLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.printerSettingsLabel.Location = new System.Drawing.Point(3, 115);
            this.printerSettingsLabel.Margin = new System.Windows.Forms.Padding(3, 20, 3, 0);
            this.printerSettingsLabel.Name = "printerSettingsLabel";
            this.printerSettingsLabel.Padding = new System.Windows.Forms.Padding(4);
            this.printerSettingsLabel.Size = new System.Drawing.Size(527, 24);
            this.printerSettingsLabel.TabIndex = 202;
            this.printerSettingsLabel.Text = "Utskrift";
            // 
            // backupOffRadioButton
            // 
            this.backupOffRadioButton.AutoSize = true;
            this.MainFlowLayoutPanel.SetFlowBreak(this.backupOffRadioButton, true);
            this.backupOffRadioButton.Location = new System.Drawing.Point(10, 329);
            this.backupOffRadioButton.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.backupOffRadioButton.Name = "backupOffRadioButton";
            this.backupOffRadioButton.Size = new System.Drawing.Size(38, 17);
            this.backupOffRadioButton.TabIndex = 1;
            this.backupOffRadioButton.TabStop = true;
            this.backupOffRadioButton.Text = "Av";
            this.backupOffRadioButton.UseVisualStyleBackColor = true;
            // 
            // backupOnRadioButton
            // 
            this.backupOnRadioButton.AutoSize = true;
            this.MainFlowLayoutPanel.SetFlowBreak(this.backupOnRadioButton, true);
            this.backupOnRadioButton.Location = new System.Drawing.Point(10, 306);
            this.backupOnRadioButton.Margin = new System.Windows.Forms.Padding(10, 7, 3, 3);
            this.backupOnRadioButton.Name = "backupOnRadioButton";
            this.backupOnRadioButton.Size = new System.Drawing.Size(38, 17);
            this.backupOnRadioButton.TabIndex = 0;
            this.backupOnRadioButton.TabStop = true;
            this.backupOnRadioButton.Text = "På";
            this.backupOnRadioButton.UseVisualStyleBackColor = true;
            // 
            // printerSettingsBelowLineLabel
            // 
            this.printerSettingsBelowLineLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.printerSettingsBelowLineLabel.Location = new System.Drawing.Point(3, 139);
            this.printerSettingsBelowLineLabel.Name = "printerSettingsBelowLineLabel";
            this.printerSettingsBelowLineLabel.Size = new System.Drawing.Size(527, 1);
            this.printerSettingsBelowLineLabel.TabIndex = 205;
            this.printerSettingsBelowLineLabel.Text = "label4";
            // 
            // printerSettingsDescriptionLabel
            // 
            this.printerSettingsDescriptionLabel.AutoSize = true;
            this.MainFlowLayoutPanel.SetFlowBreak(this.printerSettingsDescriptionLabel, true);
            this.printerSettingsDescriptionLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.printerSettingsDescriptionLabel.Location = new System.Drawing.Point(6, 150);
            this.printerSettingsDescriptionLabel.Margin = new System.Windows.Forms.Padding(6, 10, 3, 0);
            this.printerSettingsDescriptionLabel.Name = "printerSettingsDescriptionLabel";
            this.printerSettingsDescriptionLabel.Size = new System.Drawing.Size(237, 13);
            this.printerSettingsDescriptionLabel.TabIndex = 203;
            this.printerSettingsDescriptionLabel.Text = "Positionera utskrift för att passa din skrivare.";
            // 
            // printAdjustmentButton
            // 
            this.printAdjustmentButton.AutoSize = true;
            this.printAdjustmentButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.printAdjustmentButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(198)))), ((int)(((byte)(198)))));
            this.printAdjustmentButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.printAdjustmentButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.printAdjustmentButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MainFlowLayoutPanel.SetFlowBreak(this.printAdjustmentButton, true);
            this.printAdjustmentButton.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.printAdjustmentButton.Location = new System.Drawing.Point(6, 179);
            this.printAdjustmentButton.Margin = new System.Windows.Forms.Padding(6, 7, 3, 0);
            this.printAdjustmentButton.Name = "printAdjustmentButton";
            this.printAdjustmentButton.Size = new System.Drawing.Size(130, 25);
            this.printAdjustmentButton.TabIndex = 204;
            this.printAdjustmentButton.Text = "Positionera utskrift";
            this.printAdjustmentButton.UseVisualStyleBackColor = false;
            // 
            // multiCompanyCheckBox
            // 
            this.multiCompanyCheckBox.AutoSize = true;
            this.MainFlowLayoutPanel.SetFlowBreak(this.multiCompanyCheckBox, true);
            this.multiCompanyCheckBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.multiCompanyCheckBox.Location = new System.Drawing.Point(10, 75);
            this.multiCompanyCheckBox.Margin = new System.Windows.Forms.Padding(10, 10, 3, 3);
            this.multiCompanyCheckBox.Name = "multiCompanyCheckBox";
            this.multiCompanyCheckBox.Size = new System.Drawing.Size(128, 17);
            this.multiCompanyCheckBox.TabIndex = 208;
            this.multiCompanyCheckBox.Text = "Hantera fler företag";
            this.multiCompanyCheckBox.UseVisualStyleBackColor = true;
            // 
            // companySettingsDescriptionLabel
            // 
            this.companySettingsDescriptionLabel.AutoSize = true;
            this.MainFlowLayoutPanel.SetFlowBreak(this.companySettingsDescriptionLabel, true);
            this.companySettingsDescriptionLabel.Location = new System.Drawing.Point(6, 45);
            this.companySettingsDescriptionLabel.Margin = new System.Windows.Forms.Padding(6, 10, 3, 0);
            this.companySettingsDescriptionLabel.Name = "companySettingsDescriptionLabel";
            this.companySettingsDescriptionLabel.Size = new System.Drawing.Size(240, 13);
            this.companySettingsDescriptionLabel.TabIndex = 207;
            this.companySettingsDescriptionLabel.Text = "Du kan fakturera för fler företag i norbelix Faktura.";
            // 
            // MainFlowLayoutPanel
            // 
            this.MainFlowLayoutPanel.Controls.Add(this.companySettingsLabel);
            this.MainFlowLayoutPanel.Controls.Add(this.companySettingsBelowLineLabel);
            this.MainFlowLayoutPanel.Controls.Add(this.companySettingsDescriptionLabel);
            this.MainFlowLayoutPanel.Controls.Add(this.multiCompanyCheckBox);
            this.MainFlowLayoutPanel.Controls.Add(this.printerSettingsLabel);
            this.MainFlowLayoutPanel.Controls.Add(this.printerSettingsBelowLineLabel);
            this.MainFlowLayoutPanel.Controls.Add(this.printerSettingsDescriptionLabel);
            this.MainFlowLayoutPanel.Controls.Add(this.printAdjustmentButton);
            this.MainFlowLayoutPanel.Controls.Add(this.backupSettingsLabel);
            this.MainFlowLayoutPanel.Controls.Add(this.backupSettingsBelowLineLabel);
            this.MainFlowLayoutPanel.Controls.Add(this.backupSettingsDescriptionLabel);
            this.MainFlowLayoutPanel.Controls.Add(this.backupSettingsSecondDescriptionLabel);
            this.MainFlowLayoutPanel.Controls.Add(this.backupOnRadioButton);
            this.MainFlowLayoutPanel.Controls.Add(this.backupOffRadioButton);
            this.MainFlowLayoutPanel.Controls.Add(this.backupLocationTextLabel);
            this.MainFlowLayoutPanel.Controls.Add(this.backupLocationTextBox);
            this.MainFlowLayoutPanel.Controls.Add(this.backupLocationChangeButton);
            this.MainFlowLayoutPanel.Controls.Add(this.backupLocationShowButton);
            this.MainFlowLayoutPanel.Controls.Add(this.countrySettingsLabel);
            this.MainFlowLayoutPanel.Controls.Add(this.countrySettingsBelowLineLabel);
            this.MainFlowLayoutPanel.Controls.Add(this.countryDescriptionSettingsLabel);
            this.MainFlowLayoutPanel.Controls.Add(this.languageSettingsButton);
            this.MainFlowLayoutPanel.Location = new System.Drawing.Point(127, 79);
            this.MainFlowLayoutPanel.Name = "MainFlowLayoutPanel";
            this.MainFlowLayoutPanel.Size = new System.Drawing.Size(547, 556);
            this.MainFlowLayoutPanel.TabIndex = 207;
            // 
            // companySettingsLabel
            // 
            this.companySettingsLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.MainFlowLayoutPanel.SetFlowBreak(this.companySettingsLabel, true);
            this.companySettingsLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.companySettingsLabel.Location = new System.Drawing.Point(3, 10);
            this.companySettingsLabel.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.companySettingsLabel.Name = "companySettingsLabel";
            this.companySettingsLabel.Padding = new System.Windows.Forms.Padding(4);
            this.companySettingsLabel.Size = new System.Drawing.Size(527, 24);
            this.companySettingsLabel.TabIndex = 8;
            this.companySettingsLabel.Text = "Företag";
            // 
            // companySettingsBelowLineLabel
            // 
            this.companySettingsBelowLineLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.companySettingsBelowLineLabel.Location = new System.Drawing.Point(3, 34);
            this.companySettingsBelowLineLabel.Name = "companySettingsBelowLineLabel";
            this.companySettingsBelowLineLabel.Size = new System.Drawing.Size(527, 1);
            this.companySettingsBelowLineLabel.TabIndex = 203;
            this.companySettingsBelowLineLabel.Text = "label4";
            // 
            // backupSettingsBelowLineLabel
            // 
            this.backupSettingsBelowLineLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.backupSettingsBelowLineLabel.Location = new System.Drawing.Point(3, 248);
            this.backupSettingsBelowLineLabel.Name = "backupSettingsBelowLineLabel";
            this.backupSettingsBelowLineLabel.Size = new System.Drawing.Size(527, 1);
            this.backupSettingsBelowLineLabel.TabIndex = 224;
            this.backupSettingsBelowLineLabel.Text = "label4";
            // 
            // backupLocationTextLabel
            // 
            this.backupLocationTextLabel.AutoSize = true;
            this.backupLocationTextLabel.Location = new System.Drawing.Point(6, 363);
            this.backupLocationTextLabel.Margin = new System.Windows.Forms.Padding(6, 12, 3, 0);
            this.backupLocationTextLabel.Name = "backupLocationTextLabel";
            this.backupLocationTextLabel.Size = new System.Drawing.Size(50, 13);
            this.backupLocationTextLabel.TabIndex = 210;
            this.backupLocationTextLabel.Text = "Spara till:";
            // 
            // backupLocationTextBox
            // 
            this.backupLocationTextBox.Enabled = false;
            this.backupLocationTextBox.Location = new System.Drawing.Point(62, 359);
            this.backupLocationTextBox.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.backupLocationTextBox.Name = "backupLocationTextBox";
            this.backupLocationTextBox.Size = new System.Drawing.Size(295, 20);
            this.backupLocationTextBox.TabIndex = 211;
            this.backupLocationTextBox.Text = "C:\\Användare\\norbelix\\Mina dokument\\norbelix Faktura\\Säkerhetskopior\\";
            // 
            // backupLocationChangeButton
            // 
            this.backupLocationChangeButton.AutoSize = true;
            this.backupLocationChangeButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.backupLocationChangeButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(198)))), ((int)(((byte)(198)))));
            this.backupLocationChangeButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.backupLocationChangeButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.backupLocationChangeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.backupLocationChangeButton.Location = new System.Drawing.Point(368, 357);
            this.backupLocationChangeButton.Margin = new System.Windows.Forms.Padding(8, 6, 3, 3);
            this.backupLocationChangeButton.Name = "backupLocationChangeButton";
            this.backupLocationChangeButton.Size = new System.Drawing.Size(83, 25);
            this.backupLocationChangeButton.TabIndex = 212;
            this.backupLocationChangeButton.Text = "Byt mapp";
            this.backupLocationChangeButton.UseVisualStyleBackColor = false;
            // 
            // backupLocationShowButton
            // 
            this.backupLocationShowButton.AutoSize = true;
            this.backupLocationShowButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.backupLocationShowButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(198)))), ((int)(((byte)(198)))));
            this.backupLocationShowButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.backupLocationShowButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.backupLocationShowButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MainFlowLayoutPanel.SetFlowBreak(this.backupLocationShowButton, true);
            this.backupLocationShowButton.Location = new System.Drawing.Point(7, 395);
            this.backupLocationShowButton.Margin = new System.Windows.Forms.Padding(7, 10, 3, 3);
            this.backupLocationShowButton.Name = "backupLocationShowButton";
            this.backupLocationShowButton.Size = new System.Drawing.Size(150, 25);
            this.backupLocationShowButton.TabIndex = 213;
            this.backupLocationShowButton.Text = "Visa mappens innehåll";
            this.backupLocationShowButton.UseVisualStyleBackColor = false;
            // 
            // countrySettingsLabel
            // 
            this.countrySettingsLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.MainFlowLayoutPanel.SetFlowBreak(this.countrySettingsLabel, true);
            this.countrySettingsLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.countrySettingsLabel.Location = new System.Drawing.Point(3, 443);
            this.countrySettingsLabel.Margin = new System.Windows.Forms.Padding(3, 20, 3, 0);
            this.countrySettingsLabel.Name = "countrySettingsLabel";
            this.countrySettingsLabel.Padding = new System.Windows.Forms.Padding(4);
            this.countrySettingsLabel.Size = new System.Drawing.Size(527, 24);
            this.countrySettingsLabel.TabIndex = 214;
            this.countrySettingsLabel.Text = "Språk och land";
            this.countrySettingsLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // countrySettingsBelowLineLabel
            // 
            this.countrySettingsBelowLineLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.countrySettingsBelowLineLabel.Location = new System.Drawing.Point(3, 467);
            this.countrySettingsBelowLineLabel.Name = "countrySettingsBelowLineLabel";
            this.countrySettingsBelowLineLabel.Size = new System.Drawing.Size(527, 1);
            this.countrySettingsBelowLineLabel.TabIndex = 209;
            this.countrySettingsBelowLineLabel.Text = "label4";
            // 
            // countryDescriptionSettingsLabel
            // 
            this.countryDescriptionSettingsLabel.AutoSize = true;
            this.MainFlowLayoutPanel.SetFlowBreak(this.countryDescriptionSettingsLabel, true);
            this.countryDescriptionSettingsLabel.Location = new System.Drawing.Point(6, 478);
            this.countryDescriptionSettingsLabel.Margin = new System.Windows.Forms.Padding(6, 10, 3, 0);
            this.countryDescriptionSettingsLabel.MaximumSize = new System.Drawing.Size(628, 0);
            this.countryDescriptionSettingsLabel.Name = "countryDescriptionSettingsLabel";
            this.countryDescriptionSettingsLabel.Size = new System.Drawing.Size(426, 13);
            this.countryDescriptionSettingsLabel.TabIndex = 215;
            this.countryDescriptionSettingsLabel.Text = "Inställningar som datum- och talformat, valuta, skattenamn och visningsspråk baser" +
    "as på.";
            // 
            // languageSettingsButton
            // 
            this.languageSettingsButton.AutoSize = true;
            this.languageSettingsButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.languageSettingsButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(198)))), ((int)(((byte)(198)))));
            this.languageSettingsButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.languageSettingsButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.languageSettingsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MainFlowLayoutPanel.SetFlowBreak(this.languageSettingsButton, true);
            this.languageSettingsButton.Location = new System.Drawing.Point(7, 506);
            this.languageSettingsButton.Margin = new System.Windows.Forms.Padding(7, 15, 3, 3);
            this.languageSettingsButton.Name = "languageSettingsButton";
            this.languageSettingsButton.Size = new System.Drawing.Size(104, 25);
            this.languageSettingsButton.TabIndex = 225;
            this.languageSettingsButton.Text = "Inställningar";
            this.languageSettingsButton.UseVisualStyleBackColor = false;
            // 
            // programSettingsDescriptionLabel
            // 
            this.programSettingsDescriptionLabel.AutoSize = true;
            this.programSettingsDescriptionLabel.Location = new System.Drawing.Point(126, 43);
            this.programSettingsDescriptionLabel.Name = "programSettingsDescriptionLabel";
            this.programSettingsDescriptionLabel.Size = new System.Drawing.Size(435, 13);
            this.programSettingsDescriptionLabel.TabIndex = 206;
            this.programSettingsDescriptionLabel.Text = "Gäller för hela programmet och alla företag. Ändringar här kräver att programmet " +
    "startas om.";
            // 
            // formIconPictureBox
            // 
            this.formIconPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("formIconPictureBox.Image")));
            this.formIconPictureBox.Location = new System.Drawing.Point(12, 12);
            this.formIconPictureBox.Name = "formIconPictureBox";
            this.formIconPictureBox.Size = new System.Drawing.Size(83, 79);
            this.formIconPictureBox.TabIndex = 205;
            this.formIconPictureBox.TabStop = false;
            // 
            // programSettingsLabel
            // 
            this.programSettingsLabel.AutoSize = true;
            this.programSettingsLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.programSettingsLabel.Location = new System.Drawing.Point(123, 12);
            this.programSettingsLabel.Name = "programSettingsLabel";
            this.programSettingsLabel.Size = new System.Drawing.Size(157, 21);
            this.programSettingsLabel.TabIndex = 203;
            this.programSettingsLabel.Text = "Programinställningar";
            // 
            // closeButton
            // 
            this.closeButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(198)))), ((int)(((byte)(198)))));
            this.closeButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.closeButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeButton.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.closeButton.Location = new System.Drawing.Point(585, 8);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 24);
            this.closeButton.TabIndex = 1;
            this.closeButton.Text = Resources.ProgramSettingForm.String7;
            this.closeButton.UseVisualStyleBackColor = false;
            this.closeButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.oKButton);
            this.bottomPanel.Controls.Add(this.closeButton);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 635);
            this.bottomPanel.MaximumSize = new System.Drawing.Size(0, 44);
            this.bottomPanel.MinimumSize = new System.Drawing.Size(0, 44);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(696, 44);
            this.bottomPanel.TabIndex = 259;
            // 
            // oKButton
            // 
            this.oKButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.oKButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.oKButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(198)))), ((int)(((byte)(198)))));
            this.oKButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.oKButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.oKButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.oKButton.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.oKButton.Location = new System.Drawing.Point(495, 8);
            this.oKButton.Name = "oKButton";
            this.oKButton.Size = new System.Drawing.Size(75, 24);
            this.oKButton.TabIndex = 260;
            this.oKButton.Text = "Save";
            this.oKButton.UseVisualStyleBackColor = false;
            // 
            // ProgramSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(696, 679);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.MainFlowLayoutPanel);
            this.Controls.Add(this.programSettingsDescriptionLabel);
            this.Controls.Add(this.formIconPictureBox);
            this.Controls.Add(this.programSettingsLabel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgramSettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Programinställningar - norbelix Faktura";
            this.MainFlowLayoutPanel.ResumeLayout(false);
            this.MainFlowLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.formIconPictureBox)).EndInit();
            this.bottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public ProgramSettingForm()
        {
            // This must run before InitForm, which sets texts and wires handlers on the controls
            // created here.
            this.InitializeComponent();
            this.InitForm();
        }

        #region PublicMethods
        
        public void Display()
        {
            // This instance is not yet shown, so it is not in OpenForms, and the check can only
            // find another window. If one exists, that window is focused and this instance is
            // never shown.
            if (this.IAm())
            {
                return;
            }
            this.FillForm();

            // The flag is read before the form is shown; nothing else in this class reads
            // restartMessage.
            restartMessage = norbelix.InvoiceSolution.Common.ProgramSetting.MultiCompany;

            this.SetBackupInfo();

            // Show opens the form modeless, as a child of the MDI parent set in InitForm.
            this.Show();
        }

        #endregion PublicMethods

        #region Event Handlers

        /// <summary>
        /// Called once from InitForm.
        /// </summary>
        private void AddEventHandlers()
        {
            this.KeyDown += new KeyEventHandler(this.ProgramSettingForm_KeyDown);
            this.oKButton.Click += new EventHandler(this.OKButton_Click);
            this.closeButton.Click += new EventHandler(this.CloseButton_Click);
            this.printAdjustmentButton.Click += new EventHandler(this.PrintAdjustmentButton_Click);
            this.languageSettingsButton.Click += new EventHandler(this.languageSettingsButton_Click);
            this.backupLocationChangeButton.Click += new EventHandler(this.BackupLocationButton_Click);
            this.backupLocationShowButton.Click += new EventHandler(this.BackupShowButton_Click);
        }

        private void languageSettingsButton_Click(object sender, EventArgs e)
        {
            ProgramSettingLanguageForm frm = new ProgramSettingLanguageForm();
        }

        private void ProgramSettingForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so this receives keys before the focused control.
            // Ctrl+Alt+A opens the cloud form.
            if (e.Alt & e.Control & (e.KeyCode == Keys.A))
            {
                CloudForm frm = new CloudForm();
                frm.Display();
            }
        }

        private void BackupShowButton_Click(object sender, System.EventArgs e)
        {
            // The system's opener receives the text box value and opens that folder.
            norbelix.InvoiceSolution.Common.General.OpenWithShell(this.backupLocationTextBox.Text);
        }

        private void BackupLocationButton_Click(object sender, System.EventArgs e)
        {
            using (FolderBrowserDialog backupFolderBrowserDialog = new FolderBrowserDialog())
            {
                backupFolderBrowserDialog.SelectedPath = this.backupLocationTextBox.Text;
                // The result is not checked; the text box takes whatever SelectedPath holds after
                // the dialog closes.
                DialogResult result = backupFolderBrowserDialog.ShowDialog();
                this.backupLocationTextBox.Text = backupFolderBrowserDialog.SelectedPath;
            }
        }

        /// <summary>
        /// Backup choices go to the application settings store rather than ProgramSetting. Save
        /// calls this after the database update, so if that update throws, these values are not
        /// saved either.
        /// </summary>
        private void SaveBackupSetting()
        {
            InvoiceSolution.Properties.Settings.Default.AutoBackUp = this.backupOnRadioButton.Checked;
            InvoiceSolution.Properties.Settings.Default.BackupFolder = this.backupLocationTextBox.Text;
            InvoiceSolution.Properties.Settings.Default.Save();
        }

        #endregion Event Handlers

        #region Private Methods

        /// <summary>
        /// Checks every open form for a ProgramSettingForm. The first match is focused and set back
        /// to the normal window state, and true is returned; otherwise the result is false.
        /// </summary>
        private bool IAm()
        {
            bool iAm = false;

            foreach (Form form in Application.OpenForms)
            {
                if (form is ProgramSettingForm)
                {
                    form.Focus();
                    form.WindowState = FormWindowState.Normal;
                    iAm = true;
                    break;
                }
            }
            return iAm;
        }

        private void InitForm()
        {
            this.messageBoxCaption = norbelix.InvoiceSolution.Common.PublicGeneral.ApplicationName;
            this.MdiParent = norbelix.InvoiceSolution.Common.PublicGeneral.MdiParent;
            this.SetResources();
            this.AddEventHandlers();
            this.x = norbelix.InvoiceSolution.Common.ProgramSetting.PrintAdjustmentX;
            this.y = norbelix.InvoiceSolution.Common.ProgramSetting.PrintAdjustmentY;

            // Any UI culture whose lower-cased name lacks "sv-se" loses 10 pixels of top margin on
            // the language button, for example from 15 to 5.
            if (!norbelix.InvoiceSolution.Common.PublicGeneral.CurrentUICulture.ToLower().Contains("sv-se"))
            {
                Padding tempPadding = this.languageSettingsButton.Margin;
                tempPadding.Top -= 10;
                this.languageSettingsButton.Margin = tempPadding;
            }
        }

        private void SetBackupInfo()
        {
            // The folder comes from General.GetBackupFolder, not directly from the BackupFolder
            // setting.
            this.backupLocationTextBox.Text = norbelix.InvoiceSolution.Common.General.GetBackupFolder();
            // Exactly one radio button is checked; the two exclude each other because they share
            // the flow panel.
            if (norbelix.InvoiceSolution.Properties.Settings.Default.AutoBackUp)
            {
                this.backupOnRadioButton.Checked = true;
            }
            else
            {
                this.backupOffRadioButton.Checked = true;
            }
        }

        /// <summary>
        /// Mirror of FillDto: this loads the checkbox from ProgramSetting, and FillDto writes it
        /// back.
        /// </summary>
        private void FillForm()
        {
            this.multiCompanyCheckBox.Checked = norbelix.InvoiceSolution.Common.ProgramSetting.MultiCompany;
        }

        private void FillDto()
        {
            norbelix.InvoiceSolution.Common.ProgramSetting.MultiCompany = this.multiCompanyCheckBox.Checked;
            norbelix.InvoiceSolution.Common.ProgramSetting.PrintAdjustmentX = this.x;
            norbelix.InvoiceSolution.Common.ProgramSetting.PrintAdjustmentY = this.y;
        }

        private void Save()
        {
            // Order matters: FillDto stores the form values in the static ProgramSetting before
            // the parameterless update call, and the restart only happens after every step
            // succeeds. An exception stops the sequence at the step that failed, and its message
            // is shown.
            try
            {
                this.FillDto();
                norbelix.InvoiceSolution.Business.Static.UpdateProgramSetting();
                this.SaveBackupSetting();

                MessageBox.Show(this, Resources.ProgramSettingForm.String2, this.messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);

                norbelix.InvoiceSolution.Common.General.Restart();
            }
            catch (SqlCeException exception)
            {
                MessageBox.Show(exception.Message);
            }
            catch (System.Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            this.Save();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void PrintAdjustmentButton_Click(object sender, EventArgs e)
        {
            AdjustPrint();
        }

        private void AdjustPrint()
        {
            InvoiceSolution.Dialogs.PrintAdjustmentForm adjustPrintDialog = new InvoiceSolution.Dialogs.PrintAdjustmentForm();
            // DisplayDialog returns the chosen offset. It is applied only when the dialog ends
            // with OK, so cancelling keeps the previous x and y.
            Point position = adjustPrintDialog.DisplayDialog();
            if (adjustPrintDialog.DialogResult == DialogResult.OK)
            {
                this.x = position.X;
                this.y = position.Y;
            }
        }

        private void SetResources()
        {
            // Builds the window title from the localized prefix, " - " and the application name.
            this.Text = Resources.ProgramSettingForm.String1 + " - " + norbelix.InvoiceSolution.Common.PublicGeneral.ApplicationName;
            this.programSettingsLabel.Text = Resources.ProgramSettingForm.String21;
            this.programSettingsDescriptionLabel.Text = Resources.ProgramSettingForm.String27;
            this.companySettingsLabel.Text = Resources.ProgramSettingForm.String16;
            this.companySettingsDescriptionLabel.Text = Resources.ProgramSettingForm.String39;
            this.multiCompanyCheckBox.Text = Resources.ProgramSettingForm.String18;
            this.printerSettingsLabel.Text = Resources.ProgramSettingForm.String10;
            this.printerSettingsDescriptionLabel.Text = Resources.ProgramSettingForm.String13;
            this.printAdjustmentButton.Text = Resources.ProgramSettingForm.String20;
            this.backupSettingsLabel.Text = Resources.ProgramSettingForm.String15;
            this.backupSettingsDescriptionLabel.Text = Resources.ProgramSettingForm.String32;
            this.backupSettingsSecondDescriptionLabel.Text = Resources.ProgramSettingForm.String33;
            this.backupOnRadioButton.Text = Resources.ProgramSettingForm.String34;
            this.backupOffRadioButton.Text = Resources.ProgramSettingForm.String35;
            this.backupLocationTextLabel.Text = Resources.ProgramSettingForm.String36;
            this.backupLocationChangeButton.Text = Resources.ProgramSettingForm.String37;
            this.backupLocationShowButton.Text = Resources.ProgramSettingForm.String38;
            this.languageSettingsButton.Text = Resources.ProgramSettingForm.String3;
            this.countrySettingsLabel.Text = Resources.ProgramSettingForm.String5;
            this.countryDescriptionSettingsLabel.Text = Resources.ProgramSettingForm.String6;
            this.oKButton.Text = Resources.ProgramSettingForm.String19;
            this.closeButton.Text = Resources.ProgramSettingForm.String7;
        }

        #endregion Private Methods
    }
}
