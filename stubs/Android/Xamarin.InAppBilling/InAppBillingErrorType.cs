// Stand-in for Xamarin.InAppBilling's InAppBillingErrorType: the store's service is always there, so no error is reported.
namespace Xamarin.InAppBilling
{
    public enum InAppBillingErrorType
    {
    }
}
