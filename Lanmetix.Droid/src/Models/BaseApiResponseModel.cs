/*
 * Generic wrapper for API responses with a message, an error flag and text, a status code, and a
 * typed payload.
 */
namespace Lanmetix.Droid.Models
{
    public class BaseApiResponseModel<T>
    {
        public string Message { get; set; }

        public bool HasError { get; set; }

        public string ErrorMessage { get; set; }

        public T Model { get; set; }

        public int StatusCode { get; set; }
    }
}
