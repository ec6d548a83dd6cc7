// Stand-in for Android.Runtime.RegisterAttribute: marks a bound member with its Java name (and signature, connector); nothing reads them here.
using System;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { }

        public RegisterAttribute(string name, string signature, string connector) { }

        public bool DoNotGenerateAcw { get; set; }
    }
}
