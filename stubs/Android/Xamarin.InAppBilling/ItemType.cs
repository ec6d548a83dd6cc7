// Stand-in for Xamarin.InAppBilling's ItemType.
namespace Xamarin.InAppBilling
{
    public static class ItemType
    {
        /// <summary>
        /// No Subscription constant here, unlike the library.
        /// </summary>
        public const string Product = "inapp";
    }
}
