/*
 * Template choices: None is 0 and the default; SMS templates use 4005 to 4007.
 */
namespace Mellelix.CommonUtilities
{
    public enum TemplateTypes
    {
        None = 0,
        SmsTemplateCustomers = 4005,
        SmsTemplateCustomerContacts = 4006,
        SmsTemplateCustomerMarketing = 4007,
    }
}
