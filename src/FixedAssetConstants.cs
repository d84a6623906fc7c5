/*
 * Defines fixed-asset codes for transaction types, depreciation reversal and method, display and
 * grid choices, and journal export formats.
 */
using Mellelix;

namespace Mellelix.CommonUtilities
{
	/// <summary>
	/// Definition of enumerations available for <b>Fixed Asset</b> entities
	/// </summary>
    /// 

    #region FixedLookups

    public enum AssetTransactionType
    {
        /// <summary>
        /// Related transactions share a thousand block and step by 10: OriginalPurchase 1000,
        /// AdditionalPurchase 1010, AdjustOrigPurchase 1020.
        /// </summary>
        OriginalPurchase        = 1000,
        AdditionalPurchase      = 1010,
        AdjustOrigPurchase      = 1020,
        AccDepreciation         = 2000,
        AdjustAccDepreciation   = 2010,
        Depreciation            = 3000,
        ReverseDepreciation     = 3010,
        Sale                    = 4000,
        Gain                    = 5000,
        Loss                    = 6000,
        LifeTimeAccDep          = 7000
    }

    public enum DepreciationReversalTypes
    {
        Standard = 1000,
        LumpSum = 2000
    }

    public enum FixedAssetDisplayType 
    {
        AssetCode               = 1000,
        AssetDescription        = 2000,
        AssetCodeAndDescription = 3000
    }

    public enum FixedAssetGridViewDef 
    {
        Standard                = 0,
        Adjust                  = 1
    }

    public enum JournalExportTypes
    {
        /// <summary>
        /// None is 1000, not 0, so default(JournalExportTypes) names no member. The 3000 block
        /// holds four variants 10 apart.
        /// </summary>
        None = 1000,
        Mellelix = 2000,
        MYOBAuroraOne = 3000,
        MYOBPremierV12= 3010,
        MYOBAccounting = 3020,
        MYOBPremierV8V9 = 3030,
        GenericCSV = 4000
    }

    public enum DepreciationType
    { 
        Diminishing   = 1000,
        StraightLine  = 2000
    }
    #endregion
}
