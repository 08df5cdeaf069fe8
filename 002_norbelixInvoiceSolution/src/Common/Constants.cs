/*
 * Shared layout values for invoices: the invoice row and free-text widths, the invoice row font
 * size and a light gray color.
 */
namespace norbelix.InvoiceSolution.Common
{
	using System.Drawing;

	internal static class Constants
	{
		internal const int InvoiceRowWitdth = 430;
		internal const int FreeTextWidth = 700;
		internal const float InvoiceRowFontSize = 12f;

		internal static readonly Color GrayColor = Color.FromArgb(204, 204, 204);
	}
}
