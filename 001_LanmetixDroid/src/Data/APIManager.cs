using System;
using System.Threading.Tasks;
using Lanmetix.Droid.Models;

namespace Lanmetix.Droid.Data
{
    public class APIManager
    {
        RestService restService;

        public APIManager(RestService service)
        {
            restService = service;
        }

        public Task<BaseApiResponseModel<DataBaseUser>> SaveUser(DataBaseUser user)
        {
            throw new NotImplementedException();
        }
    }
}
