/*
 * Preview form for a per-item sales report that can print it, save it as a PDF, or mail it. Report
 * data is stored by DisplayDialog before the dialog opens, and every output path builds its own
 * document object from those fields. Printing runs through the PrintPage handler, which keeps one
 * InvoicePerItemPrintDocument alive across pages and drops it after the last one. The PDF and mail
 * paths each build a fresh InvoicePerItemPdfDocument.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

using norbelix.InvoiceSolution.Base;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;

using PdfSharp.Drawing;
using PdfSharp.Pdf;

using norbelix.InvoiceSolution.Properties;
using norbelix.InvoiceSolution.Reports.Resources;

namespace norbelix.InvoiceSolution.Reports
{
	public class InvoicePerItemReport : ReportBaseForm
	{
		private System.ComponentModel.IContainer components = null;
		
		IList<SalesSumsDto> list;
		InvoicePerItemPrintDocument invoicePerItemPrintDocument = null;
		DateTime fromDate;
		DateTime toDate;
		
		string title;
		string invoiceSelection;

		/// <summary>
		///		Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoicePerItemReport));
			((System.ComponentModel.ISupportInitialize)(this.zoomUpDown)).BeginInit();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// printPreviewControl1
			// 
			this.printPreviewControl1.Size = new System.Drawing.Size(827, 648);
			this.printPreviewControl1.StartPage = 0;
			// 
			// panel1
			// 
			this.panel1.Size = new System.Drawing.Size(827, 685);
			// 
			// panel2
			// 
			this.panel2.Location = new System.Drawing.Point(0, 648);
			this.panel2.Size = new System.Drawing.Size(827, 37);
			// 
			// InvoicePerItemReport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(827, 750);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "InvoicePerItemReport";
			this.Text = "InvoicePerItemReport";
			((System.ComponentModel.ISupportInitialize)(this.zoomUpDown)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		public InvoicePerItemReport()
		{
			InitializeComponent();
			InitForm();
		}

		public void DisplayDialog(IList<SalesSumsDto> list, DateTime fromDate, DateTime toDate, string title, string invoiceSelection) {
			this.list = list;
			this.fromDate = fromDate;
			this.toDate = toDate;
			
			// The suggested file name is built from the title and both dates, then cleaned for
			// file-system use. The save dialog and the mail path both use it.
			fileName = PublicGeneral.CleanStringForFileName(title + "_" + fromDate.ToShortDateString() + "_" + toDate.ToShortDateString() + ".pdf");
      
			this.title = title;

			this.invoiceSelection = invoiceSelection;
			
			this.ShowDialog();
		}
		
		void InitForm() {
			AddEventHandlers();

			// The zoom stored at the last close is restored here. The value is a percentage, so 75
			// becomes a preview zoom of 0.75.
			zoomUpDown.Value = (decimal)Settings.Default.EventReportZoom;

			printPreviewControl1.Zoom = (double)(zoomUpDown.Value/100);

			this.Text = Resources.InvoicePerItemReport.String1 + " - " + PublicGeneral.ApplicationName;
			messageBoxCaption = this.Text;
		}
		
		void AddEventHandlers() {
			FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Report_FormClosed);
			printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
			printButton.Click += new System.EventHandler(this.PrintButton_Click);
			pdfButton.Click += new System.EventHandler(this.PdfButton_Click);
			timer.Tick += new System.EventHandler(this.timer_Tick);
		}

		void timer_Tick(object sender, EventArgs e)
		{
			// The timer is stopped before mailing, so a single start of the timer sends the mail
			// only once.
			this.timer.Stop();
			Mail();
		}
		
		void Report_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) {
			Settings.Default.EventReportZoom = (int)zoomUpDown.Value;
			Settings.Default.Save();
		}
		void printDocument_PrintPage(object sender, PrintPageEventArgs e) {
			// The preview gets one row per page printed so far, so all pages are stacked
			// vertically.
			pageCounter++;
			
			e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

			printPreviewControl1.Rows = pageCounter;

			// Created on the first page only. Later pages reuse it so that its row position
			// carries over.
			if (invoicePerItemPrintDocument == null) {
				invoicePerItemPrintDocument = new InvoicePerItemPrintDocument(list, fromDate, toDate, title, invoiceSelection);
			}

			invoicePerItemPrintDocument.PageHeader(e);
			invoicePerItemPrintDocument.PageFoot(e);

			if (invoicePerItemPrintDocument.Details(e)) // True returned means there are more rows to write
			{
				e.HasMorePages = true;
			}
			else // False returned means all done, and call report foot routine
			{
				e.HasMorePages = false;
				invoicePerItemPrintDocument.ReportFoot(e);
				// Cleared after the last page, so the next preview or print starts again from the
				// first row.
				invoicePerItemPrintDocument = null;
			}
		}
		
		void PrintButton_Click(object sender, EventArgs e) {
			printDocument.Print();
		}
		
		void PdfButton_Click(object sender, EventArgs e) {
			InvoicePerItemPdfDocument document = new InvoicePerItemPdfDocument(list, fromDate, toDate, title, invoiceSelection);
			ShowSaveDialog(document);
		}
		
		/// <summary>
		/// Returns true only when the user confirmed the dialog and the file was saved. A failed
		/// save shows an error and returns false.
		/// </summary>
		bool ShowSaveDialog(InvoicePerItemPdfDocument document) {
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			bool result = false;

			saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
			saveFileDialog.Filter = "PDF (*.pdf)|*.pdf";
			saveFileDialog.FilterIndex = 2;
			saveFileDialog.FileName = fileName;
			saveFileDialog.RestoreDirectory = true;

			if (saveFileDialog.ShowDialog() == DialogResult.OK) {
				try {
					string fn = saveFileDialog.FileName;
					document.Save(fn);
					result = true;
					General.OpenWithShell(fn);
				} catch(IOException) {
					MessageBox.Show(Resources.InvoicePerItemReport.String2, messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			return result;
		}

		void Mail()
		{
			try {
				InvoicePerItemPdfDocument document = new InvoicePerItemPdfDocument(list, fromDate, toDate, title, invoiceSelection);
				string mailTo = string.Empty;
				// The PDF is written to the default connection folder, or to ConnectionFolder in
				// development, before it is attached to the mail.
				string fn = PublicGeneral.DefaultConnectionFolder + "\\" + fileName;
				
				if (PublicGeneral.IsDevelopment)
				{
					fn = PublicGeneral.ConnectionFolder + "\\" + fileName;
				}
				
				document.Save(fn);
		
				// The recipient is passed as an empty string.
				General.SendMail(mailTo, fn, messageBoxCaption, Resources.InvoicePerItemReport.String1);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}
	}
}
