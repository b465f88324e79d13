/*
 * Parses one brightness argument, starts the RTK_HUB library, counts devices matching the vendor
 * and product IDs, prints each one's model, product ID and firmware version, then sets and reads
 * back brightness on index 0 before releasing handles; handles carry only an index, so enumeration
 * must come first.
 */
using System;
using System.Text;
using UpdFW_RTK;

namespace MonitorInfo
{
    // Lists the attached monitors and sets the first one's brightness: MonitorInfo <brightness>
    class Program
    {
        const ushort VendorId = 0x0BDA;
        const ushort ProductId = 0x1100;

        /// <summary>
        /// Trims trailing NUL padding, so a 32-byte buffer holding a 6-character name prints just
        /// those 6 characters.
        /// </summary>
        static string Text(byte[] str)
        {
            return Encoding.ASCII.GetString(str).TrimEnd('\0');
        }

        static int Main(string[] args)
        {
            byte brightness;
            // TryParse rejects non-numbers and values outside 0-255, so "300" exits with code 2.
            if (args.Length != 1 || !byte.TryParse(args[0], out brightness))
            {
                Console.Error.WriteLine("usage: MonitorInfo <brightness 0-255>");
                return 2;
            }
            if (!RTK_HUB.DLL_init())
            {
                Console.Error.WriteLine("RTKCmd_x64.dll could not start");
                return 1;
            }

            int count = RTK_HUB.RTK_Get_MultiHID(VendorId, ProductId);
            Console.WriteLine("{0} monitor(s) {1:X4}:{2:X4}", count, VendorId, ProductId);
            for (int i = 0; i < count; i++)
            {
                var monitor = new RTK_HUB.Monitor_Handle { index = i };
                var model = new byte[32];
                var productId = new byte[32];
                RTK_HUB.GetSocModel_Realtek(monitor, model);
                RTK_HUB.GetSocProductID_Realtek(monitor, productId);
                Console.WriteLine("monitor {0}: model {1}, product ID {2}, firmware {3:X4}",
                    i, Text(model), Text(productId), RTK_HUB.GetFirmwareVer(monitor));
            }
            // When no device was found, index 0 is never addressed.
            if (count > 0)
            {
                var first = new RTK_HUB.Monitor_Handle { index = 0 };
                RTK_HUB.SetBrightness(first, brightness);
                Console.WriteLine("monitor 0: brightness {0}", RTK_HUB.GetBrightness(first));
            }
            RTK_HUB.RTK_HND_Release();
            return 0;
        }
    }
}
