using Mellelix;

namespace Mellelix.CommonUtilities
{
	#region Enums
	/// <summary>
	/// Whilst the value are all database driven it is only assumed that the database will be 
	/// released with these value.  i.e.only NZ banks are included
	/// </summary>
	public enum CashbookCSVBank 
	{
		/// <summary>
		/// The values are also held in the database, as the summary above says, so the numbers must
		/// stay in line with the stored rows.
		/// </summary>
		None		= 0,
		NZ_NationalBank = 1,
		NZ_ASB			= 2,
		NZ_BNZ			= 3,
		NZ_Westpac		= 4,
		NZ_TSB			= 5,
		NZ_KiwiBank		= 6,
		NZ_ANZ			= 7,
		NZ_HSBC			= 8
	}

	public enum CashbookImportAssignToType 
	{
		/// <summary>
		/// The numbers of this enum are the values of the LookupInternal.CashbookImportAssignToType
		/// list.
		/// </summary>
		None = 0,
		Account_Code = 1,
		Customer = 2,
		Supplier = 3
	}

	public enum CashbookImportFileFormat 
	{
		None = 0,
		OFX = 1,
		QIF = 2,
		CSV = 3
	}

	#endregion
}
