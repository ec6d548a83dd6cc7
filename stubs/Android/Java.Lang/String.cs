// Stand-in for java.lang.String.
namespace Java.Lang
{
    public sealed class String : Object, ICharSequence
    {
        readonly string value;

        public String(string value) { this.value = value; }

        public override string ToString() => value;
    }
}
