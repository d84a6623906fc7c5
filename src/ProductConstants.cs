/*
 * Defines product lookup codes: associated contact kinds in 1000 and 2000 blocks, and back-order
 * priorities whose value equals their spelled number, with None 0 as the default.
 */
namespace Mellelix.CommonUtilities
{
	#region Product Lookups___________________________________________________________

    public enum AssociatedContactType 
    {
		None = 0,
		ProductLocations = 1000,
		CustomerDeliveryAddresses = 2000,
		CustomerContact = 2001
	}

	public enum BackOrderPriority 
    {
		None	=	0,
		One		=	1,
		Two		=	2,
		Three	=	3,
		Four	=	4,
		Five	=	5,
		Six		=	6,
		Seven   =   7,
		Eight   =   8,
		Nine	=	9
	}
	#endregion
}
