/*
 * Passes each call straight to the RestService given in the constructor and returns its task, with
 * no caching or error handling of its own.
 */
using System.Threading.Tasks;
using Lanmetix.Droid.Models;

namespace Lanmetix.Droid.Data
{
    public class APIManager
    {
        RestService restService;

        /// <summary>
        /// The service is stored as given; a null one fails only at the first call.
        /// </summary>
        public APIManager(RestService service)
        {
            restService = service;
        }

        public Task<BaseApiResponseModel<DataBaseUser>> SaveUser(DataBaseUser user) => restService.SaveUser(user);

        public Task<BaseApiResponseModel<DataBaseUser>> SignIn(SignInModel model) => restService.SignIn(model);

        public Task<BaseApiResponseModel<VerifyUserModel>> VerifyUser(VerifyUserModel model) => restService.VerifyUser(model);

        public Task<BaseApiResponseModel<RequestVerifyOtpModel>> VerifyOtp(RequestVerifyOtpModel model) => restService.VerifyOtp(model);

        public Task<bool> ResetPassword(ForgotPasswordModel model) => restService.ResetPassword(model);

        public Task<User> UpdateUser(User user) => restService.UpdateUser(user);
    }
}
