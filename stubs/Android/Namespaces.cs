// Namespaces the app imports but calls no type of (Google Play services, Firebase Auth, ...): one placeholder type each, so that the imports resolve.
namespace Android.Views.Animations { class Placeholder { } }
namespace Android.Views.InputMethods { class Placeholder { } }
namespace Android.Gms.Auth.Api.SignIn { class Placeholder { } }
namespace Android.Gms.Location.Places.UI { class Placeholder { } }
namespace Firebase.Auth { class Placeholder { } }
namespace Android.Telephony { class Placeholder { } }
namespace Android.Webkit { class Placeholder { } }
namespace Android.Gms.Ads.Formats { class Placeholder { } }
namespace HockeyApp.Android { class Placeholder { } }
