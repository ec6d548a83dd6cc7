// Stand-in for Xamarin.InAppBilling's InAppBillingServiceConnection: the connection to the store's billing service, bound through Context.BindService.
using Android.Content;
using Android.OS;

namespace Xamarin.InAppBilling
{
    public class InAppBillingServiceConnection : Java.Lang.Object, IServiceConnection
    {
        public delegate void OnConnectedDelegate();

        public delegate void OnInAppBillingErrorDelegate(InAppBillingErrorType error, string message);

        /// <summary>
        /// Ignores both arguments; the real connection keeps them to bind the service and check
        /// purchase signatures.
        /// </summary>
        public InAppBillingServiceConnection(Context activity, string publicKey) { }

        public event OnConnectedDelegate OnConnected;

#pragma warning disable CS0067 // the store's service is always there to bind
        public event OnInAppBillingErrorDelegate OnInAppBillingError;
#pragma warning restore CS0067

        public InAppBillingHandler BillingHandler { get; private set; }

        public void OnServiceConnected(ComponentName name, IBinder service)
        {
            BillingHandler = new InAppBillingHandler();
            OnConnected?.Invoke();
        }

        public void Disconnect() => BillingHandler = null;
    }
}
