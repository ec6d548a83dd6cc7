// Stand-in for Google Play services' GoogleApiClient: connects at once and tells its callbacks on the UI thread.
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;

namespace Android.Gms.Common.Apis
{
    public class GoogleApiClient : Java.Lang.Object
    {
        readonly List<IConnectionCallbacks> callbacks;

        GoogleApiClient(List<IConnectionCallbacks> callbacks) { this.callbacks = callbacks; }

        public bool IsConnected { get; private set; }

        public void Connect()
        {
            if (IsConnected)
                return;
            IsConnected = true;
            foreach (var c in callbacks)
                ActivityThread.Post(() => c.OnConnected(null));
        }

        public void Disconnect() => IsConnected = false;

        public interface IConnectionCallbacks
        {
            void OnConnected(Bundle connectionHint);

            void OnConnectionSuspended(int cause);
        }

        public interface IOnConnectionFailedListener
        {
            void OnConnectionFailed(ConnectionResult result);
        }

        public class Builder : Java.Lang.Object
        {
            readonly List<IConnectionCallbacks> callbacks = new List<IConnectionCallbacks>();

            public Builder(Context context) { }

            public Builder(Context context, IConnectionCallbacks connectedListener, IOnConnectionFailedListener connectionFailedListener)
            {
                callbacks.Add(connectedListener);
            }

            public Builder AddConnectionCallbacks(IConnectionCallbacks listener)
            {
                callbacks.Add(listener);
                return this;
            }

            /// <summary>
            /// Failure listeners are dropped, since this client never fails to connect.
            /// </summary>
            public Builder AddOnConnectionFailedListener(IOnConnectionFailedListener listener) => this;

            /// <summary>
            /// APIs are not recorded, so Build accepts a builder with none, where Play services'
            /// build throws.
            /// </summary>
            public Builder AddApi(Api api) => this;

            public GoogleApiClient Build() => new GoogleApiClient(callbacks);
        }
    }
}
