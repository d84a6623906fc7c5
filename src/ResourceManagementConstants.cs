/*
 * Holds fixed values for resource handling: the thumbnail size, folder paths for staff, fixed
 * asset and product images, documents and reports, and the accepted image file extensions. All
 * members are compile-time constants, with no behaviour or shared state.
 */
namespace Mellelix.CommonUtilities
{
    /// <summary>
    /// Set of file paths used by the resource management services. 
    /// </summary>
    public class ResourceManagementConstants
    {
        #region Constants

        /// <summary>
        /// Height and width are both 100, giving a square thumbnail.
        /// </summary>
        public const int ThumbnailHeight = 100;
        public const int ThumbnailWidth = 100;
        #endregion

        #region Staff image

        /// <summary>
        /// Common paths start at a Resources\Common root, while the paired company sub paths are
        /// relative and carry no leading backslash.
        /// </summary>
        public const string CommonStaffImagePath = @"Resources\Common\Images\Staff";

        public const string CompanyStaffImageSubPath = @"Images\Staff";

        #endregion

        #region Staff docuemnt

        /// <summary>
        /// Document paths begin with a backslash, unlike the image and report sub paths.
        /// </summary>
        public const string StaffDocumentPath = @"\Documents\Staff";
        
        #endregion

        #region Fixed asset image

        public const string CommonFixedAssetImagePath = @"Resources\Common\Images\FixedAsset";
        
        public const string CompanyFixedAssetImageSubPath = @"Images\FixedAsset";
        
        #endregion

        #region fixed asset docuemnt

        public const string FixedAssetDocumentPath = @"\Documents\FixedAsset";

        #endregion

        #region Products image

        public const string CommonProductsImagePath = @"Resources\Common\Images\Products";
        
        /// <summary>
        /// Although its name lacks Sub, this path has the same relative form as the other company
        /// image sub paths.
        /// </summary>
        public const string CompanyProductsImagePath = @"Images\Products";
        
        #endregion

        #region Products docuemnt

        public const string ProductsDocumentPath = @"\Documents\Products";

        #endregion

        #region Products report

        public const string CommonStandardReportPath = @"Resources\Common\Standard Reports";

        public const string CommonCustomReportPath = @"Resources\Common\Custom Reports";

        public const string CompanyCustomReportSubPath = @"Custom Reports";

        #endregion

        #region email attachment
        public const string EmailAttachmentPath = @"Attachments";

        /// <summary>
        /// Equals CommonStandardReportPath with a Styles folder added.
        /// </summary>
        public const string ReportStylePath = @"Resources\Common\Standard Reports\Styles";
        #endregion

        #region Image storage types
        /// <summary>
        /// Extensions are lowercase and include the leading dot.
        /// </summary>
        public const string jpg = ".jpg";
        public const string jpeg = ".jpeg";
        public const string bmp = ".bmp";
        public const string png = ".png";
        public const string tif = ".tif";
        public const string tiff = ".tiff";
        public const string gif = ".gif";
        public const string wmp = ".wmp";
        #endregion
    }
}
