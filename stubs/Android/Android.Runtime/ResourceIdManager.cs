// Stand-in for Mono.Android's ResourceIdManager: runs the calling app's Resource.UpdateIdValues() once, as its libraries' ids follow it.
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        static bool done;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpdateIdValues()
        {
            var resource = new StackFrame(1).GetMethod().DeclaringType;
            while (resource.IsNested)
                resource = resource.DeclaringType;
            var update = resource.GetMethod("UpdateIdValues", BindingFlags.Public | BindingFlags.Static);
            if (done || update == null)
                return;
            done = true;
            update.Invoke(null, null);
        }
    }
}
