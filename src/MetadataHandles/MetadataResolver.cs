using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace MetadataHandles
{
    internal class MetadataResolver
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RuntimeTypeHandle GetTypeHandle(int token)
        {
            // The static constructor has already set CurrentModuleHandle before any getter runs.
            return MetadataResolver.CurrentModuleHandle.GetRuntimeTypeHandleFromMetadataToken(token);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RuntimeFieldHandle GetFieldHandle(int token)
        {
            return MetadataResolver.CurrentModuleHandle.GetRuntimeFieldHandleFromMetadataToken(token);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static MetadataResolver()
        {
            // Takes the assembly's first module, so every token passed to the getters is read
            // against that module only.
            CurrentModuleHandle = typeof(MetadataResolver).Assembly.GetModules()[0].ModuleHandle;
        }

        internal static bool IsEnabled()
        {
            return true;
        }

        internal static bool IsDisabled()
        {
            return false;
        }

        internal static ModuleHandle CurrentModuleHandle;
    }
}
