// Stand-in for java.lang.CharSequence.
namespace Java.Lang
{
    /// <summary>
    /// Empty here; the binding's ICharSequence declares CharAt, Length and SubSequenceFormatted.
    /// </summary>
    public interface ICharSequence : Android.Runtime.IJavaObject
    {
    }
}
