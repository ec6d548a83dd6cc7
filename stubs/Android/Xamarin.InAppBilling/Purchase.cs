// Stand-in for Xamarin.InAppBilling's Purchase: a product the account owns.
namespace Xamarin.InAppBilling
{
    public class Purchase : Java.Lang.Object
    {
        internal readonly string Token = System.Guid.NewGuid().ToString("N");

        internal Purchase(string productId) { ProductId = productId; }

        public string ProductId { get; }
    }
}
