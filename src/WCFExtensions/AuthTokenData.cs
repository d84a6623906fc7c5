/*
 * Header name, namespace and key name are consts, compiled into each assembly that uses them.
 */
namespace Mellelix.CommonUtilities.WCFExtensions
{
    public static class AuthTokenData
    {
        public const string AuthTokenNamespace = "http://schemas.vendor.example/AuthTokenHeader";
        public const string AuthTokenHeaderName = "AuthTokenHeader";
        public const string AuthTokenKeyName = "AuthTokenKey";
    }
}
