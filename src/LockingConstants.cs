/*
 * Supplies the string keys that identify lockable financial resources, one per resource. Each
 * value starts with "Financial." without the s used by the Financials cache keys, so no lock key
 * equals a cache key.
 */
namespace Mellelix.CommonUtilities
{
	/// <summary>
	/// Definition of keys used when locking shared resources.
	/// </summary>
	public static class LockingConstants
	{
		public const string Financial_ChartOfAccountsLock = "Financial.ChartOfAccount";
		public const string Financial_AccountBalancesLock = "Financial.AccountBalances";
		public const string Financial_FinancialYearCloseOff = "Financial.FinancialYearCloseOff";
		public const string Financial_BankRecAccountLock = "Financial.BankRecAccountLock";
		public const string Financial_DailyBankingAccountLock = "Financial.DailyBankingAccountLock";
		public const string Financial_ImportBankTransactionsAccountLock = "Financial.ImportBankTransactionsAccountLock";
	}
}
