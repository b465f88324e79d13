using System;

namespace UpdFW_RTK.Tests
{
    // Starts the stand-in RTKCmd_x64.dll afresh with the monitors a test lists.
    static class Stand_In
    {
        /// <summary>
        /// Entries are comma-separated vid:pid pairs, and a third field gives the model. A false
        /// DLL_init throws, so no test runs on a failed start.
        /// </summary>
        public static void Init(string monitors)
        {
            Environment.SetEnvironmentVariable("RTKCMD_STUB_MONITORS", monitors);
            if (!RTK_HUB.DLL_init())
                throw new InvalidOperationException("DLL_init failed for " + monitors);
        }

        public static RTK_HUB.Monitor_Handle Monitor(int index)
        {
            return new RTK_HUB.Monitor_Handle { index = index };
        }
    }
}
