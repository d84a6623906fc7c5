/*
 * Supplies message fragments and regular-expression patterns for input checks; the comparison
 * fragments begin with a space so they can follow a field name directly.
 */
namespace Mellelix.CommonUtilities
{
    public static class ValidationConstants
    {
        public const string PasswordsDoNotMatch = "Passwords do not match";
        /// <summary>
        /// Example: "Cost" + MustBeGreaterThan + "0" + MsgEnd gives "Cost must be greater than 0.".
        /// </summary>
        public const string MustBeGreaterThan = " must be greater than ";
        public const string MustNotBeGreaterThan = " must not be greater than ";
        public const string MustBeLessThan = " must be less than ";
        public const string MsgEnd = ".";
        public const string CannotBeEmpty = " cannot be empty";
        public const string MustBeUnique = " must be unique";
        /// <summary>
        /// The final domain part must be 2 or 3 letters, so an address ending in .info fails.
        /// </summary>
        public const string EmailValidationRegEx = @"^([0-9a-zA-Z]([-.\w]*[0-9a-zA-Z])?@([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,3})$";
        public const string BarCode39ValidationRegEx = @"^[0-9A-Z''-'\s-.$/+%]{1,43}$";
        public const string LettersOnlyRegEx = @"^[a-zA-Z]+$";
        public const string CheckErrorLogDetail="Please check error log for more detail.";

    }
}
