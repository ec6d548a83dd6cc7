// Stand-in for android.util.AttributeSet.
namespace Android.Util
{
    public interface IAttributeSet : Android.Runtime.IJavaObject
    {
    }
}
