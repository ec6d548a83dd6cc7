// Stand-in for Xamarin.InAppBilling's Product: a product of the store and its price.
namespace Xamarin.InAppBilling
{
    public class Product : Java.Lang.Object
    {
        internal Product(string productId, string price)
        {
            ProductId = productId;
            Price = price;
        }

        public string ProductId { get; }

        public string Price { get; }
    }
}
