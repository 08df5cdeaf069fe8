/*
 * Loads and saves the current company's DocumentSetting row, moving values to and from the static
 * DocumentSetting fields instead of returning or taking objects. Get runs the SELECT from
 * GetScript and copies each column into those fields, decoding the two image columns into Images.
 * Update opens a connection, attaches the parameterised UPDATE built by GetCommand and runs it;
 * GetCommand reads the same static fields, encodes the images to bytes and turns empty strings
 * into NULL. Both paths filter on PublicGeneral.CompanyId, so that value must be set before either
 * is called.
 */
using System;
using System.Data.SqlServerCe;
using System.Drawing;
using System.IO;
using System.Text;
using norbelix.InvoiceSolution.Common;

namespace norbelix.InvoiceSolution.Data
{
	/// <summary>
	/// All data lives in the static DocumentSetting fields: Get overwrites them, callers edit them,
	/// and Update writes them back.
	/// </summary>
	public class DocumentSettingData
	{
		/// <summary>
		/// Fills DocumentSetting from the current company's row. With no matching row nothing
		/// changes; with several, each row overwrites the previous one, so the last row read wins.
		/// </summary>
		public static void Get()
		{
			using (SqlCeConnection conn = new SqlCeConnection(PublicGeneral.ConnectionString))
			{
				SqlCeCommand command = new SqlCeCommand(GetScript(), conn);
				command.CommandType = System.Data.CommandType.Text;

                conn.Open();

				SqlCeDataReader reader = command.ExecuteReader();
				
				while (reader.Read()) 
				{
					#region Logotype

					// A NULL logo column leaves the previous Logotype and LogotypeStream in place
					// rather than clearing them.
					if (!reader.IsDBNull(reader.GetOrdinal("Logotype")))
					{
						// Image.FromStream needs its stream to stay open while the Image is in
						// use, so the MemoryStream is kept in DocumentSetting.LogotypeStream
						// instead of being disposed here.
						DocumentSetting.LogotypeStream = new MemoryStream((byte[])reader["Logotype"]);
						DocumentSetting.Logotype = System.Drawing.Image.FromStream(DocumentSetting.LogotypeStream);
					}

					#endregion

					#region LogotypeText

					if (!reader.IsDBNull(reader.GetOrdinal("LogotypeText")))
					{
						DocumentSetting.LogotypeTextStream = new MemoryStream((byte[])reader["LogotypeText"]);
						DocumentSetting.LogotypeText = System.Drawing.Image.FromStream(DocumentSetting.LogotypeTextStream);
					}

					#endregion

					// ToString on a NULL column (DBNull) gives an empty string, which GetCommand
					// later maps to its default case and writes back as NULL.
					DocumentSetting.LogotypeFormat = reader["LogotypeFormat"].ToString();
					// These are unboxing casts, so a NULL in LogotypeIsImage or WaterMark throws
					// InvalidCastException.
					DocumentSetting.LogotypeIsImage = (bool)reader["LogotypeIsImage"];
					// The boxed value is a short, so it must be unboxed as short before widening
					// to int; casting the object straight to int would throw InvalidCastException.
					DocumentSetting.LogotypeX = (int)((short)reader["LogotypeX"]);
					DocumentSetting.LogotypeY = (int)((short)reader["LogotypeY"]);

					DocumentSetting.WaterMark = (bool)reader["WaterMark"];

					// NULL footer lines read as empty strings, and GetCommand turns empty strings
					// back into NULL, so an unset line round-trips unchanged.
					DocumentSetting.FootText1 = reader["FootText1"].ToString();
					DocumentSetting.FootText2 = reader["FootText2"].ToString();
					DocumentSetting.FootText3 = reader["FootText3"].ToString();
					DocumentSetting.FootText4 = reader["FootText4"].ToString();
					DocumentSetting.FootText5 = reader["FootText5"].ToString();
					DocumentSetting.FootText6 = reader["FootText6"].ToString();
					DocumentSetting.FootText7 = reader["FootText7"].ToString();
					DocumentSetting.FootText8 = reader["FootText8"].ToString();
					DocumentSetting.FootText9 = reader["FootText9"].ToString();
					DocumentSetting.FootText10 = reader["FootText10"].ToString();
					DocumentSetting.FootText11 = reader["FootText11"].ToString();
					DocumentSetting.FootText12 = reader["FootText12"].ToString();
					DocumentSetting.FootText13 = reader["FootText13"].ToString();
					DocumentSetting.FootText14 = reader["FootText14"].ToString();
					DocumentSetting.FootText15 = reader["FootText15"].ToString();
					DocumentSetting.FootText16 = reader["FootText16"].ToString();
					DocumentSetting.PaymentInformation = reader["PaymentInformation"].ToString();
				}
			}
		}

		/// <summary>
		/// Writes the DocumentSetting fields to the current company's row. It returns true whenever
		/// it returns at all, because database errors surface as exceptions. If no row has that
		/// CompanyId, the UPDATE changes nothing and true is still returned.
		/// </summary>
		public static bool Update()
		{
			using (SqlCeConnection conn = new SqlCeConnection(PublicGeneral.ConnectionString))
			{
                conn.Open();

				// GetCommand builds the command without a connection, so the open connection is
				// attached here before Prepare and ExecuteNonQuery.
				SqlCeCommand command = GetCommand();
				command.Connection = conn;

                command.Prepare();
                command.ExecuteNonQuery();
			}

			return true;
		}

		/// <summary>
		/// Builds the UPDATE from the static fields. Because it also rewrites
		/// DocumentSetting.LogotypeFormat, calling Update can change the value that Get later reads
		/// back.
		/// </summary>
		private static SqlCeCommand GetCommand()
		{
			// Set format for logotype
			System.Drawing.Imaging.ImageFormat format = null;
			// LogotypeFormat is rewritten to one of BMP, JPG, GIF or TIF in upper case, so "jpg"
			// is stored as "JPG". Any other value is cleared to an empty string and saved as NULL
			// below. The matching ImageFormat is what Logotype is encoded with, or BMP otherwise.
			switch (DocumentSetting.LogotypeFormat.ToUpper())
			{
				case "BMP":
					format = System.Drawing.Imaging.ImageFormat.Bmp;
                    DocumentSetting.LogotypeFormat = "BMP";
                    break;
                case "JPG":
                    format = System.Drawing.Imaging.ImageFormat.Jpeg;
                    DocumentSetting.LogotypeFormat = "JPG";
                    break;
                case "GIF":
                    format = System.Drawing.Imaging.ImageFormat.Gif;
                    DocumentSetting.LogotypeFormat = "GIF";
                    break;
                case "TIF":
                    format = System.Drawing.Imaging.ImageFormat.Tiff;
                    DocumentSetting.LogotypeFormat = "TIF";
                    break;
                default:
                    format = System.Drawing.Imaging.ImageFormat.Bmp;
                    DocumentSetting.LogotypeFormat = String.Empty;
                    break;
            }

            SqlCeCommand command = new SqlCeCommand();
			command.CommandText = GetUpdateScript();

			// CompanyId feeds the WHERE clause. Every parameter name added in this method must
			// match one used in GetUpdateScript.
			command.Parameters.AddWithValue("@CompanyId", PublicGeneral.CompanyId);

			// The logo is re-encoded in the format chosen above. For example, "gif" stores GIF
			// bytes, while "PNG" falls to the default case, which stores BMP bytes and saves NULL
			// as the format.
			if (DocumentSetting.Logotype != null)
			{
				using (MemoryStream streamLogotype = new MemoryStream())
				{
					DocumentSetting.Logotype.Save(streamLogotype, format);
					command.Parameters.AddWithValue("@Logotype", streamLogotype.ToArray());
				}
			}
			else
			{
				command.Parameters.AddWithValue("@Logotype", System.DBNull.Value);
			}

			// The text logo is always encoded as BMP, whatever LogotypeFormat holds.
			if (DocumentSetting.LogotypeText != null)
			{
				using (MemoryStream streamLogotypeText = new MemoryStream())
				{
					DocumentSetting.LogotypeText.Save(streamLogotypeText, System.Drawing.Imaging.ImageFormat.Bmp);
					command.Parameters.AddWithValue("@LogotypeText", streamLogotypeText.ToArray());
				}
			}
			else
			{
				command.Parameters.AddWithValue("@LogotypeText", System.DBNull.Value);
			}

			// An empty value here means the switch hit its default case.
			if (!String.IsNullOrEmpty(DocumentSetting.LogotypeFormat))
			{
				command.Parameters.AddWithValue("@LogotypeFormat", DocumentSetting.LogotypeFormat);
			}
			else
			{
				command.Parameters.AddWithValue("@LogotypeFormat", System.DBNull.Value);
			}

			// Non-string values are passed as they stand, with no NULL mapping; AddWithValue
			// infers the SQL type from the .NET type.
			command.Parameters.AddWithValue("@LogotypeIsImage", DocumentSetting.LogotypeIsImage);
			command.Parameters.AddWithValue("@LogotypeX", DocumentSetting.LogotypeX);
			command.Parameters.AddWithValue("@LogotypeY", DocumentSetting.LogotypeY);

			command.Parameters.AddWithValue("@WaterMark", DocumentSetting.WaterMark);

			// This check repeats for each footer line and for PaymentInformation. Both null and ""
			// are stored as NULL, and Get reads them back as "".
			if (!String.IsNullOrEmpty(DocumentSetting.FootText1))
			{
				command.Parameters.AddWithValue("@FootText1", DocumentSetting.FootText1);
			}
			else
			{
				command.Parameters.AddWithValue("@FootText1", System.DBNull.Value);
			}

			if (!String.IsNullOrEmpty(DocumentSetting.FootText2))
			{
				command.Parameters.AddWithValue("@FootText2", DocumentSetting.FootText2);
			}
			else
			{
				command.Parameters.AddWithValue("@FootText2", System.DBNull.Value);
			}

			if (!String.IsNullOrEmpty(DocumentSetting.FootText3))
			{
				command.Parameters.AddWithValue("@FootText3", DocumentSetting.FootText3);
			}
			else
			{
				command.Parameters.AddWithValue("@FootText3", System.DBNull.Value);
			}

			if (!String.IsNullOrEmpty(DocumentSetting.FootText4))
			{
				command.Parameters.AddWithValue("@FootText4", DocumentSetting.FootText4);
			}
			else
			{
				command.Parameters.AddWithValue("@FootText4", System.DBNull.Value);
			}

			if (!String.IsNullOrEmpty(DocumentSetting.FootText5))
			{
				command.Parameters.AddWithValue("@FootText5", DocumentSetting.FootText5);
			}
			else
			{
				command.Parameters.AddWithValue("@FootText5", System.DBNull.Value);
			}

			if (!String.IsNullOrEmpty(DocumentSetting.FootText6))
			{
				command.Parameters.AddWithValue("@FootText6", DocumentSetting.FootText6);
			}
			else
			{
				command.Parameters.AddWithValue("@FootText6", System.DBNull.Value);
			}

			if (!String.IsNullOrEmpty(DocumentSetting.FootText7))
			{
				command.Parameters.AddWithValue("@FootText7", DocumentSetting.FootText7);
			}
			else
			{
				command.Parameters.AddWithValue("@FootText7", System.DBNull.Value);
			}

			if (!String.IsNullOrEmpty(DocumentSetting.FootText8))
			{
				command.Parameters.AddWithValue("@FootText8", DocumentSetting.FootText8);
			}
			else
			{
				command.Parameters.AddWithValue("@FootText8", System.DBNull.Value);
			}

			if (!String.IsNullOrEmpty(DocumentSetting.FootText9))
			{
				command.Parameters.AddWithValue("@FootText9", DocumentSetting.FootText9);
			}
			else
			{
				command.Parameters.AddWithValue("@FootText9", System.DBNull.Value);
			}

			if (!String.IsNullOrEmpty(DocumentSetting.FootText10))
			{
				command.Parameters.AddWithValue("@FootText10", DocumentSetting.FootText10);
			}
			else
			{
				command.Parameters.AddWithValue("@FootText10", System.DBNull.Value);
			}

			if (!String.IsNullOrEmpty(DocumentSetting.FootText11))
			{
				command.Parameters.AddWithValue("@FootText11", DocumentSetting.FootText11);
			}
			else
			{
				command.Parameters.AddWithValue("@FootText11", System.DBNull.Value);
			}

			if (!String.IsNullOrEmpty(DocumentSetting.FootText12))
			{
				command.Parameters.AddWithValue("@FootText12", DocumentSetting.FootText12);
			}
			else
			{
				command.Parameters.AddWithValue("@FootText12", System.DBNull.Value);
			}

			if (!String.IsNullOrEmpty(DocumentSetting.FootText13))
			{
				command.Parameters.AddWithValue("@FootText13", DocumentSetting.FootText13);
			}
			else
			{
				command.Parameters.AddWithValue("@FootText13", System.DBNull.Value);
			}

			if (!String.IsNullOrEmpty(DocumentSetting.FootText14))
			{
				command.Parameters.AddWithValue("@FootText14", DocumentSetting.FootText14);
			}
			else
			{
				command.Parameters.AddWithValue("@FootText14", System.DBNull.Value);
			}

			if (!String.IsNullOrEmpty(DocumentSetting.FootText15))
			{
				command.Parameters.AddWithValue("@FootText15", DocumentSetting.FootText15);
			}
			else
			{
				command.Parameters.AddWithValue("@FootText15", System.DBNull.Value);
			}

			if (!String.IsNullOrEmpty(DocumentSetting.FootText16))
			{
				command.Parameters.AddWithValue("@FootText16", DocumentSetting.FootText16);
			}
			else
			{
				command.Parameters.AddWithValue("@FootText16", System.DBNull.Value);
			}

			if (!String.IsNullOrEmpty(DocumentSetting.PaymentInformation))
			{
				command.Parameters.AddWithValue("@PaymentInformation", DocumentSetting.PaymentInformation);
			}
			else
			{
				command.Parameters.AddWithValue("@PaymentInformation", System.DBNull.Value);
			}

			return command;
		}

		/// <summary>
		/// Builds the SELECT for Get. The company id is appended as literal text, not as a
		/// parameter, so each company produces a different query string.
		/// </summary>
		private static string GetScript()
		{
			StringBuilder returnValue = new StringBuilder("SELECT DocumentSetting.[Logotype] ");
			returnValue.Append(", DocumentSetting.[LogotypeText]");
			returnValue.Append(", DocumentSetting.[LogotypeFormat]");
			returnValue.Append(", LogotypeIsImage");
			returnValue.Append(", LogotypeX");
			returnValue.Append(", LogotypeY");
			returnValue.Append(", WaterMark");
			returnValue.Append(", FootText1");
			returnValue.Append(", FootText2");
			returnValue.Append(", FootText3");
			returnValue.Append(", FootText4");
			returnValue.Append(", FootText5");
			returnValue.Append(", FootText6");
			returnValue.Append(", FootText7");
			returnValue.Append(", FootText8");
			returnValue.Append(", FootText9");
			returnValue.Append(", FootText10");
			returnValue.Append(", FootText11");
			returnValue.Append(", FootText12");
			returnValue.Append(", FootText13");
			returnValue.Append(", FootText14");
			returnValue.Append(", FootText15");
			returnValue.Append(", FootText16");
			returnValue.Append(", PaymentInformation");
			returnValue.Append(" FROM DocumentSetting");
			returnValue.Append(" WHERE DocumentSetting.[CompanyId] = ");
			returnValue.Append(PublicGeneral.CompanyId);

			return returnValue.ToString();
		}

		private static string GetUpdateScript()
		{
			StringBuilder returnValue = new StringBuilder("UPDATE DocumentSetting ");
			returnValue.Append("SET Logotype = @Logotype");
			returnValue.Append(", LogotypeText = @LogotypeText");
			returnValue.Append(", LogotypeFormat = @LogotypeFormat");
			returnValue.Append(", LogotypeIsImage = @LogotypeIsImage");
			returnValue.Append(", LogotypeX = @LogotypeX");
			returnValue.Append(", LogotypeY = @LogotypeY");
			returnValue.Append(", WaterMark = @WaterMark");
			returnValue.Append(", FootText1 = @FootText1");
			returnValue.Append(", FootText2 = @FootText2");
			returnValue.Append(", FootText3 = @FootText3");
			returnValue.Append(", FootText4 = @FootText4");
			returnValue.Append(", FootText5 = @FootText5");
			returnValue.Append(", FootText6 = @FootText6");
			returnValue.Append(", FootText7 = @FootText7");
			returnValue.Append(", FootText8 = @FootText8");
			returnValue.Append(", FootText9 = @FootText9");
			returnValue.Append(", FootText10 = @FootText10");
			returnValue.Append(", FootText11 = @FootText11");
			returnValue.Append(", FootText12 = @FootText12");
			returnValue.Append(", FootText13 = @FootText13");
			returnValue.Append(", FootText14 = @FootText14");
			returnValue.Append(", FootText15 = @FootText15");
			returnValue.Append(", FootText16 = @FootText16");
			returnValue.Append(", PaymentInformation = @PaymentInformation");
			returnValue.Append(" WHERE CompanyId = @CompanyId");

			return returnValue.ToString();
		}
	}
}
