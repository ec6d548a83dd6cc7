// Stand-in for Mono.Android's [Service]: the manifest entry of a service.
using System;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute
    {
    }
}
