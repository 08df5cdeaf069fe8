/*
 * Holds the print layout in static fields shared by the whole process: two logo images, each with
 * the stream it came from, the logo's format, placement and image flag, a watermark flag, sixteen
 * footer lines and payment text. There is no loading or validation logic here, and every property
 * is a plain get and set, so readers see whatever was last assigned. Nothing here synchronizes
 * access between threads.
 */
using System;
using System.Drawing;
using System.IO;

namespace norbelix.InvoiceSolution.Common{
	/// <summary>
	/// Layout of the printed documents of the current company, loaded by DocumentSettingData.Get.
	/// </summary>
	public static class DocumentSetting
	{
		#region member variables
		static Image logotype;
		/// <summary>
		/// Each image field is paired with a stream field, but setting one does not update or
		/// dispose the other, so code that replaces an image must also handle its stream.
		/// </summary>
		static MemoryStream logotypeStream;
		static Image logotypeText;
		static MemoryStream logotypeTextStream;
		/// <summary>
		/// Plain text; nothing here checks it against the formats named on the property.
		/// </summary>
		static string logotypeFormat = string.Empty;
		/// <summary>
		/// Set on its own and not kept in step with whether Logotype or LogotypeText is null.
		/// </summary>
		static bool logotypeIsImage;
		/// <summary>
		/// No range is enforced on LogotypeX and LogotypeY, so negative or oversized values pass
		/// through unchanged.
		/// </summary>
		static int logotypeX;
		static int logotypeY;
		static bool waterMark;
		/// <summary>
		/// Sixteen separate strings rather than an array, each starting empty; a footer line that
		/// is never set reads as empty text, not null.
		/// </summary>
		static string footText1 = string.Empty;
		static string footText2 = string.Empty;
		static string footText3 = string.Empty;
		static string footText4 = string.Empty;
		static string footText5 = string.Empty;
		static string footText6 = string.Empty;
		static string footText7 = string.Empty;
		static string footText8 = string.Empty;
		static string footText9 = string.Empty;
		static string footText10 = string.Empty;
		static string footText11 = string.Empty;
		static string footText12 = string.Empty;
		static string footText13 = string.Empty;
		static string footText14 = string.Empty;
		static string footText15 = string.Empty;
		static string footText16 = string.Empty;
		static string paymentInformation = string.Empty;
		#endregion // member variables

		/// <summary>
		/// The setter swaps the reference only; the previous image is not disposed here.
		/// </summary>
		public static Image Logotype{
			get{ return logotype; }
			set{ logotype = value; }
		}

		/// <summary>
		/// The stream Logotype was read from; it stays open while the image is used.
		/// </summary>
		public static MemoryStream LogotypeStream{
			get{ return logotypeStream; }
			set{ logotypeStream = value; }
		}

		/// <summary>
		/// A second image with its own stream at LogotypeTextStream, handled separately from
		/// Logotype.
		/// </summary>
		public static Image LogotypeText{
			get{ return logotypeText; }
			set{ logotypeText = value; }
		}

		public static MemoryStream LogotypeTextStream{
			get{ return logotypeTextStream; }
			set{ logotypeTextStream = value; }
		}

		/// <summary>
		/// BMP, JPG, GIF or TIF.
		/// </summary>
		public static string LogotypeFormat{
			get{ return logotypeFormat; }
			set{ logotypeFormat = value; }
		}

		public static bool LogotypeIsImage{
			get{ return logotypeIsImage; }
			set{ logotypeIsImage = value; }
		}

		public static int LogotypeX{
			get{ return logotypeX; }
			set{ logotypeX = value; }
		}

		public static int LogotypeY{
			get{ return logotypeY; }
			set{ logotypeY = value; }
		}

		public static bool WaterMark{
			get{ return waterMark; }
			set{ waterMark = value; }
		}

		public static string FootText1{
			get{ return footText1; }
			set{ footText1 = value; }
		}

		public static string FootText2{
			get{ return footText2; }
			set{ footText2 = value; }
		}

		public static string FootText3{
			get{ return footText3; }
			set{ footText3 = value; }
		}

		public static string FootText4{
			get{ return footText4; }
			set{ footText4 = value; }
		}

		public static string FootText5{
			get{ return footText5; }
			set{ footText5 = value; }
		}

		public static string FootText6{
			get{ return footText6; }
			set{ footText6 = value; }
		}

		public static string FootText7{
			get{ return footText7; }
			set{ footText7 = value; }
		}

		public static string FootText8{
			get{ return footText8; }
			set{ footText8 = value; }
		}

		public static string FootText9{
			get{ return footText9; }
			set{ footText9 = value; }
		}

		public static string FootText10{
			get{ return footText10; }
			set{ footText10 = value; }
		}

		public static string FootText11{
			get{ return footText11; }
			set{ footText11 = value; }
		}

		public static string FootText12{
			get{ return footText12; }
			set{ footText12 = value; }
		}

		public static string FootText13{
			get{ return footText13; }
			set{ footText13 = value; }
		}

		public static string FootText14{
			get{ return footText14; }
			set{ footText14 = value; }
		}

		public static string FootText15{
			get{ return footText15; }
			set{ footText15 = value; }
		}

		public static string FootText16{
			get{ return footText16; }
			set{ footText16 = value; }
		}

		public static string PaymentInformation{
			get{ return paymentInformation; }
			set{ paymentInformation = value; }
		}
	}
}
