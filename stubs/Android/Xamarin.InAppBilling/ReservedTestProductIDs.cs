// Stand-in for Xamarin.InAppBilling's ReservedTestProductIDs: Google Play's reserved test product ids, which this store does not sell.
namespace Xamarin.InAppBilling
{
    public static class ReservedTestProductIDs
    {
        /// <summary>
        /// Only Purchased here; the library also names Canceled, Refunded and Unavailable.
        /// </summary>
        public const string Purchased = "android.test.purchased";
    }
}
