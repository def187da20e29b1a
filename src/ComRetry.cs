/*
 * Runs a call and repeats it after a 50 ms pause when it throws a COMException carrying
 * BusyErrorCode; the bandaged adapters send their Excel calls through it.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ExcelBandage
{
    /// <summary> Repeats a call on the wrapped object while the automation server reports that it is busy. </summary>
    internal static class ComRetry
    {
        private const int BusyErrorCode = -2146777998;
        private const uint Attempts = 10;
        private const int DelayMilliseconds = 50;

        public static T Invoke<T>(Func<T> call)
        {
            uint remaining = Attempts;
            while (true)
            {
                try
                {
                    return call();
                }
                catch (COMException ex)
                {
                    // Other errors, or the tenth busy failure, are rethrown with the original
                    // stack, giving at most 10 calls.
                    if (ex.ErrorCode != BusyErrorCode || --remaining == 0)
                        throw;
                    Thread.Sleep(DelayMilliseconds);
                }
            }
        }

        public static void Invoke(Action call)
        {
            // Returns null so void calls share the retry loop.
            Invoke<object>(() => { call(); return null; });
        }
    }
}
