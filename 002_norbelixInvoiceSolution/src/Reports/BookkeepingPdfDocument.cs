using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using norbelix.InvoiceSolution.Base;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;
using norbelix.InvoiceSolution.Common.ModalForms;
using norbelix.InvoiceSolution.Reports.Forms;

using PdfSharp.Drawing;
using PdfSharp.Pdf;

using norbelix.InvoiceSolution.Properties;
using norbelix.InvoiceSolution.Reports.Resources;
using norbelix.InvoiceSolution.Common.Resources;

namespace norbelix.InvoiceSolution.Reports
{
	/// <summary>
	/// Builds the whole PDF in the constructor, with eight invoices per page. Only Save is public.
	/// </summary>
	public class BookkeepingPdfDocument
	{
		int totalNumberOfRows;
		PdfDocument document = null;
		int numberOfRowsWritten = 0;
		IList<BookkeepingDto> list;
		DateTime fromDate;
		DateTime toDate;
		int totalNumberOfPages;
		int presentPage = 0;
		string selection;

		public BookkeepingPdfDocument(IList<BookkeepingDto> list, DateTime fromDate, DateTime toDate, string selection)
		{
			this.list = list;
			this.fromDate = fromDate;
			this.toDate = toDate;
			
			totalNumberOfRows = list.Count;
			
			this.selection = selection;
			
			// Gives the page count shown in each header, with eight rows per page. For example, 17
			// rows give 3 pages. With an empty list this is 0, yet one page is still created.
			this.totalNumberOfPages = (int)Math.Ceiling((double)list.Count / (double)8);
			
			CreatePage();
		}
		
		public void Save(string fileName) {
			document.Save(fileName);
		}

		/// <summary>
		/// Calls itself once per page. The page count is bounded by the row count and depth grows
		/// with it. Progress is kept in numberOfRowsWritten, not passed along.
		/// </summary>
		void CreatePage()
		{
			if(document == null) {
				document = new PdfDocument();
			}
			
			PdfPage pdfPage = document.AddPage();
			
			XGraphics graphics = XGraphics.FromPdfPage(pdfPage);
			
			PdfPageHeader(graphics);
			PageFoot(graphics);
			
			if (Details(graphics)) // True returned means there are rows left to write
			{
				CreatePage();
			}
			else // False returned means that there are no more rows to write, and call report foot method
			{
				// Only reset after the last row, so the counter reaches totalNumberOfRows before
				// Details returns false.
				numberOfRowsWritten = 0;
				PdfReportFoot(graphics);
			}
		}
		
		void PdfPageHeader(XGraphics g) {
			// The header runs first on each page, so numbering starts at 1.
			presentPage++;
			
			GraphicsWrapper graphicsWrapper = new GraphicsWrapper(g);
			
			graphicsWrapper.DrawString(Resources.BookkeepingPdfDocument.String2, 16, FontStyle.Bold, Color.Black, 100, 75, GraphicsWrapper.Alignment.Left);
			
			graphicsWrapper.DrawString(selection, 15, FontStyle.Regular, Color.Black, 100, 100, GraphicsWrapper.Alignment.Left);
			
			graphicsWrapper.DrawString(presentPage.ToString() + " (" + totalNumberOfPages + ")", 12, FontStyle.Regular, Color.Black, 740, 75, GraphicsWrapper.Alignment.Right);
			
			graphicsWrapper.DrawString(fromDate.ToShortDateString() + " " + Resources.BookkeepingPdfDocument.String9 + " " + toDate.ToShortDateString(), 15, FontStyle.Regular, Color.Black, 300, 75, GraphicsWrapper.Alignment.Left);
			
			graphicsWrapper.DrawString(Resources.BookkeepingPdfDocument.String3, 12, FontStyle.Regular, Color.Black, 444, 150, GraphicsWrapper.Alignment.Right);
			graphicsWrapper.DrawString(Resources.BookkeepingPdfDocument.String4, 12, FontStyle.Regular, Color.Black, 465, 150, GraphicsWrapper.Alignment.Left);
			graphicsWrapper.DrawString(Resources.BookkeepingPdfDocument.String5, 12, FontStyle.Regular, Color.Black, 620, 150, GraphicsWrapper.Alignment.Right);
			graphicsWrapper.DrawString(Resources.BookkeepingPdfDocument.String6, 12, FontStyle.Regular, Color.Black, 740, 150, GraphicsWrapper.Alignment.Right);
			
			graphicsWrapper.DrawLine(Color.DarkGray, 303, 168, 742, 168);
		}
		
		bool Details(XGraphics g)
		{
			int i = 0;
			
			GraphicsWrapper graphicsWrapper = new GraphicsWrapper(g);
			
			string rotChange = string.Empty;
			
			if (CompanySetting.IsRut)
			{
				rotChange = "Rutavdrag";
			}
			else
			{
				rotChange = "Rotavdrag";
			}
			
			int y = 190;
			
			// Resumes at the first row not yet written.
			for (int j = numberOfRowsWritten; j < totalNumberOfRows; j++)
			{
				RealTimeDto realTimeDto = list[j].RealTimeDto;
				
				graphicsWrapper.DrawString(list[j].EventDate.ToShortDateString(), 12, FontStyle.Regular, Color.Black, 100, y, GraphicsWrapper.Alignment.Left);
				graphicsWrapper.DrawString(list[j].InvoiceEvent, 12, FontStyle.Regular, Color.Black, 100, y + 20, GraphicsWrapper.Alignment.Left);
				
				bool rotValue = false;
				
				// A missing RotDto counts as no deduction.
				if (realTimeDto.RotDto != null) {
					rotValue = realTimeDto.RotDto.IsRot;
				}

				if (rotValue) {
					graphicsWrapper.DrawString(PublicGeneral.ToCurrencyString(realTimeDto.RotDto.DiscountSum), 12, FontStyle.Regular, Color.Black, 444, y + 40, GraphicsWrapper.Alignment.Right);
					
					graphicsWrapper.DrawString(rotChange, 12, FontStyle.Regular, Color.Black, 465, y + 40, GraphicsWrapper.Alignment.Left);
					
					// Shows the invoiced amount as the total plus the deduction. For example, 7000
					// plus 3000 gives 10000.
					graphicsWrapper.DrawString(PublicGeneral.ToCurrencyString(realTimeDto.TotalSum + realTimeDto.RotDto.DiscountSum), 12, FontStyle.Regular, Color.Black, 444, y  + 60, GraphicsWrapper.Alignment.Right);

					graphicsWrapper.DrawString("Fakturerat", 12, FontStyle.Regular, Color.Black, 465, y  + 60, GraphicsWrapper.Alignment.Left);
				}
				
				graphicsWrapper.DrawString(Resources.BookkeepingPdfDocument.String8 + " " + list[j].InvoiceDto.InvoiceNo.ToString(), 12, FontStyle.Regular, Color.Black, 100, y + 40, GraphicsWrapper.Alignment.Left);
				graphicsWrapper.DrawString(list[j].InvoiceDto.CustomerDto.CustomerName, 12, FontStyle.Regular, Color.Black, 100, y + 60, GraphicsWrapper.Alignment.Left);
				
				// Shows the total followed by the rounding amount in parentheses.
				graphicsWrapper.DrawString(PublicGeneral.ToCurrencyString(realTimeDto.TotalSum) + "(" + PublicGeneral.ToCurrencyString(realTimeDto.RoundSum) + ")", 12, FontStyle.Regular, Color.Black, 444, y, GraphicsWrapper.Alignment.Right);
				
				int yOffset = y;
				
				SortedList<decimal, VatSumDto> vatDtoList = realTimeDto.VatList;
				
				IList<decimal> keys = vatDtoList.Keys;
				
				for (int a=keys.Count - 1; a>=0; a--) {
					decimal vat = keys[a];
					
					graphicsWrapper.DrawString(PublicGeneral.VatToString(vat), 12, FontStyle.Regular, Color.Black, 467, yOffset, GraphicsWrapper.Alignment.Left);
					graphicsWrapper.DrawString(PublicGeneral.ToCurrencyString(vatDtoList[vat].Amount), 12, FontStyle.Regular, Color.Black, 620, yOffset, GraphicsWrapper.Alignment.Right);
					graphicsWrapper.DrawString(PublicGeneral.ToCurrencyString(vatDtoList[vat].Vat), 12, FontStyle.Regular, Color.Black, 740, yOffset, GraphicsWrapper.Alignment.Right);
					
					yOffset += 20;
				}
				
				// Each invoice takes 105 units. Eight blocks from 190 end at 1030, above the
				// footer line at 1090.
				y = y + 105;
				
				i++;
				
				numberOfRowsWritten++;
				// Must match the divisor 8 used for totalNumberOfPages.
				if(i == 8) { // 8 = per page
					break;
				}
			}
			
			bool ret;
			if(numberOfRowsWritten != totalNumberOfRows) {
				ret = true;
			} else {
				ret = false;
			}
			
			return ret;
		}
		
		void PageFoot(XGraphics g) {
			GraphicsWrapper graphicsWrapper = new GraphicsWrapper(g);
			
			graphicsWrapper.DrawLine(Color.DarkGray, 65, 1090, 742, 1090);
			
			graphicsWrapper.DrawString(Common.Resources.General.String4, 10, FontStyle.Regular, Color.Gray, 65, 1100, GraphicsWrapper.Alignment.Left);
			
			graphicsWrapper.DrawString(DateTime.Now.ToLongDateString(), 10, FontStyle.Regular, Color.Gray, 742, 1100, GraphicsWrapper.Alignment.Right);
		}
		
		void PdfReportFoot(XGraphics g) {
		}
	}
}
