// Stand-in for org.xmlpull.v1.XmlPullParser (named by a binding's using directive only).
namespace Org.Xmlpull.V1
{
    public interface IXmlPullParser : Android.Runtime.IJavaObject
    {
    }
}
