using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using norbelix.InvoiceSolution.Common.Dto;

namespace norbelix.InvoiceSolution.Common{
	/// <summary>
	/// Program-wide state (environment, database location, current company) and the formatting
	/// and VAT rules every layer shares.
	/// </summary>
	public static class PublicGeneral
	{
		#region enums
		public enum TaxName{ Vat, SalesTax, GST, GenericTax, Moms, Rot }

		public enum RowState{ Unchanged, New, Modified, Deleted }

		/// <summary>
		/// Status of a licence in the old licence store.
		/// </summary>
		public enum LicenceStatus{ Valid, Expiring, NoLicence, Expired }

		public enum EventType{ Credit }
		#endregion // enums

		#region member variables
		const string databaseFileName = @"\InvoiceSolution.sdf";
		static bool isDevelopment;
		static bool isInstalledEnvironment;
		static string connectionFolder;
		static int companyId;
		static string companyName = string.Empty;
		static Form mdiParent;
		static bool isDemo;
		#endregion // member variables

		#region environment
		public static string ApplicationName{
			get{ return "norbelix Invoice"; }
		}

		/// <summary>
		/// The program's version as "major.minor.build", e.g. "5.0.2".
		/// </summary>
		public static string Version{
			get{
				Assembly assembly = Assembly.GetEntryAssembly() ?? typeof( PublicGeneral ).Assembly;
				return assembly.GetName().Version.ToString( 3 );
			}
		}

		/// <summary>
		/// True when a debugger is attached at SetEnvironment.
		/// </summary>
		public static bool IsDevelopment{
			get{ return isDevelopment; }
		}

		public static bool IsInstalledEnvironment{
			get{ return isInstalledEnvironment; }
		}

		public static void SetEnvironment(){
			isDevelopment = Debugger.IsAttached;
			isInstalledEnvironment = !isDevelopment;
		}

		/// <summary>
		/// The name of the user interface culture, e.g. "sv-SE" or "en-US".
		/// </summary>
		public static string CurrentUICulture{
			get{ return Thread.CurrentThread.CurrentUICulture.Name; }
		}

		/// <summary>
		/// The culture that formats money: the company's currency, or the workstation's culture
		/// when the company has none.
		/// </summary>
		public static string GetCulture(){
			string culture = CompanySetting.Culture;
			if( string.IsNullOrEmpty( culture ) ){
				culture = Thread.CurrentThread.CurrentCulture.Name;
			}
			return culture;
		}

		/// <summary>
		/// The name of the sales tax in the workstation's country.
		/// </summary>
		public static TaxName CurrentTaxName{
			get{
				string country = Thread.CurrentThread.CurrentCulture.Name;
				country = country.Length < 2 ? string.Empty : country.Substring( country.Length - 2 );
				switch( country ){
					case "SE": return TaxName.Rot;
					case "DK": case "NO": return TaxName.Moms;
					case "US": return TaxName.SalesTax;
					case "AU": case "NZ": case "CA": case "IN": case "SG": return TaxName.GST;
					case "GB": case "IE": return TaxName.Vat;
					default: return TaxName.GenericTax;
				}
			}
		}

		public static string GetCurrentUser(){
			return Environment.UserName;
		}
		#endregion // environment

		#region connection
		/// <summary>
		/// The standard database folder: LocalApplicationData\norbelix\norbelix Invoice.
		/// </summary>
		public static string DefaultConnectionFolder{
			get{ return Environment.GetFolderPath( Environment.SpecialFolder.LocalApplicationData ) + @"\norbelix\norbelix Invoice"; }
		}

		public static string ConnectionFolder{
			get{ return connectionFolder; }
		}

		/// <summary>
		/// The full path of the database file.
		/// </summary>
		public static string ConnectionPath{
			get{ return connectionFolder + databaseFileName; }
		}

		public static string ConnectionString{
			get{ return "Data Source=" + ConnectionPath; }
		}

		/// <summary>
		/// The connection string of the database in another folder.
		/// </summary>
		public static string GetConnectionStringTemporary( string folder ){
			return "Data Source=" + folder + databaseFileName;
		}

		/// <summary>
		/// Uses the standard folder and creates it when missing, so the first start can copy the
		/// database there.
		/// </summary>
		public static void SetStandardConnectionFolder(){
			connectionFolder = DefaultConnectionFolder;
			Directory.CreateDirectory( connectionFolder );
		}

		/// <summary>
		/// Uses the folder of the executable.
		/// </summary>
		public static void SetDevelopmentConnectionFolder(){
			connectionFolder = AppDomain.CurrentDomain.BaseDirectory.TrimEnd( '\\', '/' );
		}

		public static void SetConnectionFolder( string folder ){
			connectionFolder = folder;
		}

		/// <summary>
		/// True when the database lies in a Dropbox folder.
		/// </summary>
		public static bool IsDropbox{
			get{ return connectionFolder != null && connectionFolder.ToLower().Contains( "dropbox" ); }
		}
		#endregion // connection

		#region session
		public static int CompanyId{
			get{ return companyId; }
			set{ companyId = value; }
		}

		public static string CompanyName{
			get{ return companyName; }
			set{ companyName = value; }
		}

		/// <summary>
		/// The name of company 1, which the database update creates.
		/// </summary>
		public static string StandardCompanyName{
			get{ return "Standard"; }
		}

		/// <summary>
		/// The main window, parent of every child window.
		/// </summary>
		public static Form MdiParent{
			get{ return mdiParent; }
			set{ mdiParent = value; }
		}

		public static bool IsDemo{
			get{ return isDemo; }
			set{ isDemo = value; }
		}
		#endregion // session

		#region formatting
		/// <summary>
		/// The amount with the currency symbol of GetCulture, e.g. "1 234,50 kr".
		/// </summary>
		public static string ToCurrencyString( decimal value ){
			return value.ToString( "C", new CultureInfo( GetCulture() ) );
		}

		/// <summary>
		/// The amount as ToCurrencyString gives it, without the currency symbol.
		/// </summary>
		public static string ToCurrencyNumberString( decimal value ){
			NumberFormatInfo format = (NumberFormatInfo)new CultureInfo( GetCulture() ).NumberFormat.Clone();
			format.CurrencySymbol = string.Empty;
			return value.ToString( "C", format ).Trim();
		}

		/// <summary>
		/// A VAT rate as "25 %"; the "no VAT" row (-1) shows as "0 %".
		/// </summary>
		public static string VatToString( decimal value ){
			return ( value < 0 ? 0 : value ).ToString( "0.##", new CultureInfo( GetCulture() ) ) + " %";
		}

		/// <summary>
		/// Cuts a text to at most maxLength characters.
		/// </summary>
		public static string StringLimiter( string value, int maxLength ){
			return value == null || value.Length <= maxLength ? value : value.Substring( 0, maxLength );
		}

		/// <summary>
		/// Replaces the characters a Windows file name cannot hold with "-".
		/// </summary>
		public static string CleanStringForFileName( string value ){
			foreach( char c in @"\/:*?""<>|" ){
				value = value.Replace( c, '-' );
			}
			foreach( char c in Path.GetInvalidFileNameChars() ){
				value = value.Replace( c, '-' );
			}
			return value;
		}
		#endregion // formatting

		#region calculation
		/// <summary>
		/// What to add to a sum to get the amount to pay: whole kronor in Sweden, otherwise cents.
		/// Halves round away from zero, so a credit invoice rounds as the invoice it credits.
		/// </summary>
		public static decimal GetRoundAmount( decimal sum, bool isCredit ){
			decimal factor = GetCulture().EndsWith( "-SE" ) ? 1 : 100;
			decimal rounded = isCredit ? Math.Ceiling( sum * factor - 0.5m ) : Math.Floor( sum * factor + 0.5m );
			return rounded / factor - sum;
		}

		/// <summary>
		/// The VAT on a net amount; the "no VAT" row (-1) gives none.
		/// </summary>
		public static decimal CalculateVat( VatDto vatDto, decimal amount ){
			return CalculateVat( vatDto.VatValue, amount );
		}

		internal static decimal CalculateVat( decimal vatValue, decimal amount ){
			return vatValue <= 0 ? 0 : amount * vatValue / 100;
		}
		#endregion // calculation
	}

	/// <summary>
	/// The formatting of PublicGeneral as extension methods of decimal.
	/// </summary>
	public static class ExtensionMethods
	{
		public static string ToCurrencyString( this decimal value ){
			return PublicGeneral.ToCurrencyString( value );
		}

		public static string ToCurrencyNumberString( this decimal value ){
			return PublicGeneral.ToCurrencyNumberString( value );
		}

		public static string VatToString( this decimal value ){
			return PublicGeneral.VatToString( value );
		}
	}
}
