/*
 * Each public method sends its model as a JSON body to a path under the ApiBaseUrl resource, by
 * POST or, for UpdateUser, PUT, and turns the answer body into its return type through Send. A
 * single HttpClient serves every call.
 */
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Android.App;
using Lanmetix.Droid.Models;
using Newtonsoft.Json;

namespace Lanmetix.Droid.Data
{
    /// <summary>
    /// The app's calls to its backend REST API: JSON over HttpClient at the address of the ApiBaseUrl string resource
    /// </summary>
    public class RestService
    {
        HttpClient client;

        public RestService()
        {
            client = new HttpClient();
            // The paths below have no leading slash, so they are appended to the base address; the
            // base must end with "/" or its last segment is replaced.
            client.BaseAddress = new Uri(Application.Context.Resources.GetString(Resource.String.ApiBaseUrl));
        }

        // The body is read whatever the status: the backend answers refusals with a BaseApiResponseModel too; no body throws.
        async Task<T> Send<T>(HttpMethod method, string path, object model)
        {
            var request = new HttpRequestMessage(method, path);
            // A body is sent for every method, PUT included.
            request.Content = new StringContent(JsonConvert.SerializeObject(model), Encoding.UTF8, "application/json");
            HttpResponseMessage response = await client.SendAsync(request);
            return JsonConvert.DeserializeObject<T>(await response.Content.ReadAsStringAsync()) ?? throw new HttpRequestException("No answer: " + response.StatusCode);
        }

        public Task<BaseApiResponseModel<DataBaseUser>> SaveUser(DataBaseUser user) => Send<BaseApiResponseModel<DataBaseUser>>(HttpMethod.Post, "api/users", user);

        public Task<BaseApiResponseModel<DataBaseUser>> SignIn(SignInModel model) => Send<BaseApiResponseModel<DataBaseUser>>(HttpMethod.Post, "api/users/signin", model);

        public Task<BaseApiResponseModel<VerifyUserModel>> VerifyUser(VerifyUserModel model) => Send<BaseApiResponseModel<VerifyUserModel>>(HttpMethod.Post, "api/users/verify", model);

        public Task<BaseApiResponseModel<RequestVerifyOtpModel>> VerifyOtp(RequestVerifyOtpModel model) => Send<BaseApiResponseModel<RequestVerifyOtpModel>>(HttpMethod.Post, "api/users/verifyotp", model);

        /// <summary>
        /// The answer is read as a bare JSON true or false, not a BaseApiResponseModel.
        /// </summary>
        public Task<bool> ResetPassword(ForgotPasswordModel model) => Send<bool>(HttpMethod.Post, "api/users/resetpassword", model);

        /// <summary>
        /// Same path as SaveUser but with PUT, and the answer is a bare User.
        /// </summary>
        public Task<User> UpdateUser(User user) => Send<User>(HttpMethod.Put, "api/users", user);
    }
}
