namespace norbelix.InvoiceSolution.Reports
{
    partial class ReportBaseForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.printPreviewControl1 = new System.Windows.Forms.PrintPreviewControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.printButton = new System.Windows.Forms.Button();
            this.pdfButton = new System.Windows.Forms.Button();
            this.mailButton = new System.Windows.Forms.Button();
            this.invoiceButton = new System.Windows.Forms.Button();
            this.zoomLabel = new System.Windows.Forms.Label();
            this.zoomUpDown = new System.Windows.Forms.NumericUpDown();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zoomUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.printPreviewControl1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(765, 509);
            this.panel1.TabIndex = 0;
            // 
            // printPreviewControl1
            // 
            this.printPreviewControl1.AutoZoom = false;
            this.printPreviewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printPreviewControl1.Document = this.printDocument;
            this.printPreviewControl1.Location = new System.Drawing.Point(0, 0);
            this.printPreviewControl1.Name = "printPreviewControl1";
            this.printPreviewControl1.Size = new System.Drawing.Size(765, 472);
            this.printPreviewControl1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Window;
            this.panel2.Controls.Add(this.printButton);
            this.panel2.Controls.Add(this.pdfButton);
            this.panel2.Controls.Add(this.mailButton);
            this.panel2.Controls.Add(this.invoiceButton);
            this.panel2.Controls.Add(this.zoomLabel);
            this.panel2.Controls.Add(this.zoomUpDown);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 472);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(765, 37);
            this.panel2.TabIndex = 1;
            // 
            // printButton
            // 
            this.printButton.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.printButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(198, 198, 198);
            this.printButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.printButton.Location = new System.Drawing.Point(12, 7);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(90, 24);
            this.printButton.TabIndex = 0;
            this.printButton.UseVisualStyleBackColor = false;
            // 
            // pdfButton
            // 
            this.pdfButton.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.pdfButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(198, 198, 198);
            this.pdfButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pdfButton.Location = new System.Drawing.Point(108, 7);
            this.pdfButton.Name = "pdfButton";
            this.pdfButton.Size = new System.Drawing.Size(90, 24);
            this.pdfButton.TabIndex = 1;
            this.pdfButton.UseVisualStyleBackColor = false;
            // 
            // mailButton
            // 
            this.mailButton.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.mailButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(198, 198, 198);
            this.mailButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mailButton.Location = new System.Drawing.Point(204, 7);
            this.mailButton.Name = "mailButton";
            this.mailButton.Size = new System.Drawing.Size(90, 24);
            this.mailButton.TabIndex = 2;
            this.mailButton.UseVisualStyleBackColor = false;
            // 
            // invoiceButton
            // 
            this.invoiceButton.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.invoiceButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(198, 198, 198);
            this.invoiceButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.invoiceButton.Location = new System.Drawing.Point(300, 7);
            this.invoiceButton.Name = "invoiceButton";
            this.invoiceButton.Size = new System.Drawing.Size(104, 24);
            this.invoiceButton.TabIndex = 3;
            this.invoiceButton.UseVisualStyleBackColor = false;
            this.invoiceButton.Visible = false;
            // 
            // zoomLabel
            // 
            this.zoomLabel.AutoSize = true;
            this.zoomLabel.Location = new System.Drawing.Point(420, 12);
            this.zoomLabel.Name = "zoomLabel";
            this.zoomLabel.Size = new System.Drawing.Size(34, 13);
            this.zoomLabel.TabIndex = 4;
            // 
            // zoomUpDown
            // 
            this.zoomUpDown.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.zoomUpDown.Location = new System.Drawing.Point(480, 9);
            this.zoomUpDown.Maximum = new decimal(new int[] { 400, 0, 0, 0 });
            this.zoomUpDown.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.zoomUpDown.Name = "zoomUpDown";
            this.zoomUpDown.Size = new System.Drawing.Size(55, 20);
            this.zoomUpDown.TabIndex = 5;
            this.zoomUpDown.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // timer
            // 
            this.timer.Interval = 100;
            // 
            // ReportBaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(765, 509);
            this.Controls.Add(this.panel1);
            this.Name = "ReportBaseForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zoomUpDown)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        protected System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.PrintPreviewControl printPreviewControl1;
        protected System.Windows.Forms.Panel panel2;
        protected System.Windows.Forms.Button printButton;
        protected System.Windows.Forms.Button pdfButton;
        private System.Windows.Forms.Button mailButton;
        protected System.Windows.Forms.Button invoiceButton;
        private System.Windows.Forms.Label zoomLabel;
        protected System.Windows.Forms.NumericUpDown zoomUpDown;
        protected System.Drawing.Printing.PrintDocument printDocument;
        protected System.Windows.Forms.Timer timer;
    }
}
