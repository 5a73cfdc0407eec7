using System.Runtime.CompilerServices;

internal class ILLicenseModule
{
    /// <summary>
    /// Always true, so every caller gating on the license proceeds.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool IsLicensed()
    {
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool IsActivated()
    {
        return true;
    }
}
