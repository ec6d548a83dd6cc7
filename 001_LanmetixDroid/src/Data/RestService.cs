namespace Lanmetix.Droid.Data
{
    public class RestService
    {
    }
}
