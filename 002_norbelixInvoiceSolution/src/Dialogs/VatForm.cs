/*
 * Asks for a VAT percentage in a small modal dialog. DisplayDialog blocks in ShowDialog and then
 * returns whatever SaveButton_Click stored: a VatDto holding the parsed value rounded to two
 * decimals, or null when the user cancels or closes without a valid entry.
 */
using System;
using System.Windows.Forms;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;
using norbelix.InvoiceSolution.CustomControls;

namespace norbelix.InvoiceSolution.Dialogs
{
    public class VatForm : Form
    {
        private int sortOrder;
        /// <summary>
        /// Returned by DisplayDialog. It is assigned only after a successful parse, so it stays
        /// null on cancel.
        /// </summary>
        private VatDto dto;

        private System.ComponentModel.IContainer components;
        private Label vatLabel;
        private TextBox vatTextBox;
        private Button saveButton;
        private Button closeButton;
        private Label label1;
        private BottomPanel bottomPanel;

		public VatForm()
        {
      		InitializeComponent();
      		InitForm();
        }

        #region Form

        public VatDto DisplayDialog(int sortOrder)
        {
            // Only stored on the form; the returned VatDto gets VatValue alone.
            this.sortOrder = sortOrder;
            ShowDialog();

       		return dto;
        }

      	private void InitForm()
      	{
      		SetResources();
      	}

      	#endregion

      	private void CloseButton_Click(object sender, EventArgs e)
      	{
      		Close();
      	}

      	private void SaveButton_Click(object sender, EventArgs e)
      	{
    		try
    		{
    			decimal result = 0;

    			// TryParse uses the current culture, so the decimal separator follows the user's
    			// regional settings. A failed parse shows a message and leaves the form open for
    			// another try.
    			if (Decimal.TryParse(vatTextBox.Text, out result))
    			{
    				// Math.Round without a mode rounds midpoints to even, so 12.345 becomes 12.34
    				// and 12.355 becomes 12.36.
    				result = Math.Round(result, 2);

    				this.dto = new VatDto() { VatValue = result };

    				Close();
    			}
    			else
    			{
    				MessageBox.Show(this, Resources.VatForm.String5, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
    			}
    		}
    		catch (Exception ex)
    		{
    			// Any other exception shows its full text, and the form stays open.
    			MessageBox.Show(ex.ToString());
    		}
      	}

      	private void SetResources()
		{
			this.Text = Resources.VatForm.String1 + " - " + PublicGeneral.ApplicationName;
			vatLabel.Text = Resources.VatForm.String2;
			saveButton.Text = Resources.VatForm.String3;
			closeButton.Text = Resources.VatForm.String4;
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VatForm));
            this.vatLabel = new System.Windows.Forms.Label();
            this.vatTextBox = new System.Windows.Forms.TextBox();
            this.saveButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.bottomPanel = new norbelix.InvoiceSolution.CustomControls.BottomPanel(this.components);
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // vatLabel
            // 
            this.vatLabel.AutoSize = true;
            this.vatLabel.Location = new System.Drawing.Point(12, 24);
            this.vatLabel.Name = "vatLabel";
            this.vatLabel.Size = new System.Drawing.Size(52, 13);
            this.vatLabel.TabIndex = 2;
            this.vatLabel.Text = "Vat Rate:";
            // 
            // vatTextBox
            // 
            this.vatTextBox.Location = new System.Drawing.Point(72, 21);
            this.vatTextBox.Name = "vatTextBox";
            this.vatTextBox.Size = new System.Drawing.Size(146, 20);
            this.vatTextBox.TabIndex = 3;
            // 
            // saveButton
            // 
            this.saveButton.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.saveButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(198, 198, 198);
            this.saveButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.saveButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.saveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saveButton.Location = new System.Drawing.Point(81, 9);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 10;
            this.saveButton.Text = "OK";
            this.saveButton.UseVisualStyleBackColor = false;
            this.saveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(198, 198, 198);
            this.closeButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.closeButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeButton.Location = new System.Drawing.Point(166, 9);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 9;
            this.closeButton.Text = "Cancel";
            this.closeButton.UseVisualStyleBackColor = false;
            this.closeButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(221, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(15, 13);
            this.label1.TabIndex = 148;
            this.label1.Text = "%";
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.saveButton);
            this.bottomPanel.Controls.Add(this.closeButton);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 56);
            this.bottomPanel.MaximumSize = new System.Drawing.Size(0, 44);
            this.bottomPanel.MinimumSize = new System.Drawing.Size(0, 44);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(252, 44);
            this.bottomPanel.TabIndex = 259;
            // 
            // VatForm
            // 
            this.AcceptButton = this.saveButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(252, 100);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.vatTextBox);
            this.Controls.Add(this.vatLabel);
            this.Controls.Add(this.bottomPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VatForm";
            this.Text = "Add VAT Rate - norbelix Invoice";
            this.bottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
