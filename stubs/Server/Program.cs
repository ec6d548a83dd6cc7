// Replacement for the Lanmetix backend REST API and Google's time-zone web API, listening on 127.0.0.1 only.
// JSON property names as in Lanmetix.Droid/src/Models. A BaseApiResponseModel comes with HTTP status = its StatusCode.
//   POST /api/users               DataBaseUser          -> BaseApiResponseModel<DataBaseUser>: 200 saved (Model has userId), 409 email or phone taken
//   POST /api/users/signin        SignInModel           -> BaseApiResponseModel<DataBaseUser>: 200 signed in, 401 wrong user name or password
//   POST /api/users/verify        VerifyUserModel       -> BaseApiResponseModel<VerifyUserModel>: 200 OTP sent (printed here), 404 not registered;
//                                 Message "Succusfully send the Notification" for a phone number with an FCM token, else "Succusfully send the Email OTP"
//   POST /api/users/verifyotp     RequestVerifyOtpModel -> BaseApiResponseModel<RequestVerifyOtpModel>: 200 "succesfully validated", 400 wrong OTP
//   POST /api/users/resetpassword ForgotPasswordModel   -> true (200), false (404 unknown user)
//   PUT  /api/users               User                  -> User with its id (200), 404 unknown user
//   GET  /maps/api/timezone/json?location=lat,lng&timestamp=seconds&key=any -> TZInfo; 400 {"status":"INVALID_REQUEST"}
// Options: --url http://127.0.0.1:5080, --users users.json (none: users kept in memory).
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Lanmetix.Server
{
    record SignInModel(string userName, string password);
    record VerifyUserModel(string emailOrPhoneNumber, string fcmToken);
    record RequestVerifyOtpModel(string emailOrPhoneNumber, int verifyOtp);
    record ForgotPasswordModel(string emailOrPhoneNumber, string newPassword);
    record BaseApiResponseModel<T>(string Message, bool HasError, string ErrorMessage, T Model, int StatusCode);

    public static class BackendServer
    {
        public static void Main(string[] args)
        {
            var options = new ConfigurationBuilder().AddCommandLine(args).Build();
            Start(options["url"] ?? "http://127.0.0.1:5080", options["users"]).WaitForShutdown();
        }

        /// <summary>Starts the server on url (users kept in usersFile, or in memory); stop it with StopAsync.</summary>
        public static WebApplication Start(string url, string usersFile = null)
        {
            var builder = WebApplication.CreateBuilder();
            builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
            builder.Services.ConfigureHttpJsonOptions(o => o.SerializerOptions.PropertyNamingPolicy = null);
            var app = builder.Build();
            app.Urls.Add(url);
            var inv = CultureInfo.InvariantCulture;

            var users = usersFile != null && File.Exists(usersFile) ? JsonSerializer.Deserialize<List<JsonObject>>(File.ReadAllText(usersFile)) : new List<JsonObject>();
            JsonObject Find(string key) => string.IsNullOrEmpty(key) ? null : users.Find(u => key.Equals((string)u["email"], StringComparison.OrdinalIgnoreCase) || key == (string)u["phoneNumber"]);
            void Save() { if (usersFile != null) File.WriteAllText(usersFile, JsonSerializer.Serialize(users)); }
            IResult Reply<T>(int code, string message, T model) =>
                Results.Json(new BaseApiResponseModel<T>(message, code != 200, code != 200 ? message : null, model, code), statusCode: code);

            app.MapPost("/api/users", (JsonObject user) =>
            {
                lock (users)
                {
                    if (Find((string)user["email"]) != null || Find((string)user["phoneNumber"]) != null)
                        return Reply(409, "User is already registered", user);
                    user["userId"] = users.Count == 0 ? 1 : users.Max(u => (int)u["userId"]) + 1;
                    users.Add(user);
                    Save();
                    return Reply(200, "User registered", user);
                }
            });
            app.MapPost("/api/users/signin", (SignInModel m) =>
            {
                lock (users)
                {
                    var user = Find(m.userName);
                    return user != null && (string)user["passwordHash"] == m.password ? Reply(200, "Successfully signed in", user) : Reply<JsonObject>(401, "Invalid user name or password", null);
                }
            });
            app.MapPost("/api/users/verify", (VerifyUserModel m) =>
            {
                lock (users)
                {
                    var user = Find(m.emailOrPhoneNumber);
                    if (user == null)
                        return Reply(404, "User not registered", m);
                    if (!string.IsNullOrEmpty(m.fcmToken))
                        user["fcmToken"] = m.fcmToken;
                    var otp = Random.Shared.Next(100000, 1000000);
                    user["otp"] = otp;
                    Save();
                    Console.WriteLine($"OTP for {m.emailOrPhoneNumber}: {otp}");
                    return Reply(200, m.emailOrPhoneNumber.Contains('@') || string.IsNullOrEmpty((string)user["fcmToken"]) ? "Succusfully send the Email OTP" : "Succusfully send the Notification", m);
                }
            });
            app.MapPost("/api/users/verifyotp", (RequestVerifyOtpModel m) =>
            {
                lock (users)
                {
                    var user = Find(m.emailOrPhoneNumber);
                    if (user == null || m.verifyOtp == 0 || (int?)user["otp"] != m.verifyOtp)
                        return Reply(400, "Invalid OTP", m);
                    user["otp"] = 0;
                    Save();
                    return Reply(200, "succesfully validated", m);
                }
            });
            app.MapPost("/api/users/resetpassword", (ForgotPasswordModel m) =>
            {
                lock (users)
                {
                    var user = Find(m.emailOrPhoneNumber);
                    if (user == null)
                        return Results.Json(false, statusCode: 404);
                    user["passwordHash"] = m.newPassword;
                    Save();
                    return Results.Json(true);
                }
            });
            app.MapPut("/api/users", (JsonObject m) =>
            {
                lock (users)
                {
                    var user = users.Find(u => (int)u["userId"] == (int?)m["id"]) ?? Find((string)m["mobileNumber"]) ?? Find((string)m["email"]);
                    if (user == null)
                        return Results.NotFound();
                    foreach (var (from, to) in new[] { ("name", "name"), ("mobileNumber", "phoneNumber"), ("email", "email") })
                        if (!string.IsNullOrEmpty((string)m[from])) user[to] = (string)m[from];
                    if (DateTime.TryParse((string)m["DateOfBirth"], inv, out var dob)) user["dateOfBirth"] = dob;
                    user["updatedDate"] = DateTime.Now;
                    Save();
                    m["id"] = (int)user["userId"];
                    return Results.Json(m);
                }
            });

            var cities = File.ReadLines(Path.Combine(AppContext.BaseDirectory, "gazetteer.csv")).Skip(1).Select(l => l.Split(','))
                .Select(c => (lat: double.Parse(c[3], inv) * Math.PI / 180, lng: double.Parse(c[4], inv) * Math.PI / 180, zone: c[5])).ToList();
            app.MapGet("/maps/api/timezone/json", (string location, string timestamp) =>
            {
                var ll = (location ?? "").Split(',');
                if (ll.Length != 2 || !double.TryParse(ll[0], inv, out var lat) || !double.TryParse(ll[1], inv, out var lng) || !double.TryParse(timestamp, inv, out var seconds))
                    return Results.Json(new { status = "INVALID_REQUEST" }, statusCode: 400);
                lat *= Math.PI / 180;
                lng *= Math.PI / 180;
                // Picks the gazetteer city with the smallest haversine term, which grows with
                // great-circle distance, so this is the nearest listed city. Its zone is used, so
                // near a border the answer can be a neighbour's zone, whereas Google's service
                // goes by the zone boundaries.
                var city = cities.MinBy(c => Math.Pow(Math.Sin((c.lat - lat) / 2), 2) + Math.Cos(lat) * Math.Cos(c.lat) * Math.Pow(Math.Sin((c.lng - lng) / 2), 2));
                var zone = TimeZoneInfo.FindSystemTimeZoneById(city.zone);
                var at = DateTimeOffset.FromUnixTimeSeconds((long)seconds);
                bool summer = zone.IsDaylightSavingTime(at);
                var dst = summer ? zone.GetAdjustmentRules().Last(a => a.DateStart <= at.UtcDateTime).DaylightDelta : TimeSpan.Zero;
                return Results.Json(new { dstOffset = (int)dst.TotalSeconds, rawOffset = (int)(zone.GetUtcOffset(at) - dst).TotalSeconds, status = "OK",
                    timeZoneId = zone.Id, timeZoneName = summer ? zone.DaylightName : zone.StandardName });
            });

            app.StartAsync().Wait();
            return app;
        }
    }
}
