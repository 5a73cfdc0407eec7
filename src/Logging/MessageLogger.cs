using System.Runtime.CompilerServices;

namespace Logging
{
    internal class MessageLogger
    {
        /// <summary>
        /// Discards the message; nothing is written, whatever the enabled field holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void LogMessage(string message)
        {
        }

        private static bool enabled;
    }
}
