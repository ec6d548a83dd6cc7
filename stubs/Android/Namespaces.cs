// Namespaces the app and the Galvolia binding import but call no type of (Google Play services, Firebase Auth, ...): one placeholder type each, so that the imports resolve.
namespace Android.Views.Animations { class Placeholder { } }
namespace Android.Views.InputMethods { class Placeholder { } }
namespace Android.Gms.Auth.Api.SignIn { class Placeholder { } }
namespace Android.Gms.Location.Places.UI { class Placeholder { } }
namespace Firebase.Auth { class Placeholder { } }
namespace Android.Telephony { class Placeholder { } }
namespace Android.Webkit { class Placeholder { } }
namespace Android.Gms.Ads.Formats { class Placeholder { } }
namespace HockeyApp.Android { class Placeholder { } }
namespace Android.Support.V4.Graphics.Drawable { class Placeholder { } }
namespace Org.Xmlpull.V1 { class Placeholder { } }
