// Stand-in for android.content.Context's file modes.
namespace Android.Content
{
    public enum FileCreationMode
    {
        Private = 0,
    }
}
