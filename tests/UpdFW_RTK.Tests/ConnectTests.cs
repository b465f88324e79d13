/*
 * Runs the RTK_HUB connection calls against a list of three devices: two with IDs 0bda:1100 and
 * one with 05e3:0610. The test checks enumeration counts, opening by index, the model and product
 * ID strings, that StopDDC cuts off a single monitor, and that close followed by release leaves no
 * device open.
 */
using System;
using System.Text;
using Xunit;

namespace UpdFW_RTK.Tests
{
    public class ConnectTests
    {
        /// <summary>
        /// Reads a NUL-terminated ASCII string from a fixed buffer. If there is no zero byte,
        /// Array.IndexOf returns -1 and GetString throws, so every buffer passed in must hold a
        /// terminator.
        /// </summary>
        static string Text(byte[] str)
        {
            return Encoding.ASCII.GetString(str, 0, Array.IndexOf(str, (byte)0));
        }

        [Fact]
        public void Connects_identifies_and_releases_monitors()
        {
            Stand_In.Init("0bda:1100:RTD-SIM,0bda:1100,05e3:0610");
            var first = Stand_In.Monitor(0);
            var second = Stand_In.Monitor(1);

            Assert.Equal(2, RTK_HUB.RTK_Get_MultiHID(0x0BDA, 0x1100));
            // With two matching devices, index 1 opens and returns 1, while index 2 is past the
            // end and returns 0.
            Assert.Equal(1, RTK_HUB.RTK_Open_mutiHID(1));
            Assert.Equal(0, RTK_HUB.RTK_Open_mutiHID(2));
            Assert.Equal(2, RTK_HUB.GetSocNum_RTK(0));
            // The 05e3:0610 entry has its own count, separate from the two 0bda:1100 devices.
            Assert.Equal(1, RTK_HUB.GetSocNum_GenSys(0));

            var model = new byte[32];
            var productId = new byte[32];
            RTK_HUB.GetSocModel_Realtek(first, model);
            RTK_HUB.GetSocProductID_Realtek(first, productId);
            Assert.Equal("RTD-SIM", Text(model));
            Assert.Equal("1100", Text(productId));
            // The second list entry gives no model name, so the reported model is RTK-MONITOR.
            RTK_HUB.GetSocModel_Realtek(second, model);
            Assert.Equal("RTK-MONITOR", Text(model));
            Assert.NotEqual(0xFFFF, RTK_HUB.GetFirmwareVer(first));

            RTK_HUB.SetNumber(second, 7);
            Assert.Equal(7, RTK_HUB.GetNumber(second));
            // After StopDDC the second monitor ignores writes and its reads return 0xFFFF, while
            // the first monitor still answers.
            RTK_HUB.StopDDC(second);
            RTK_HUB.SetNumber(second, 8);
            Assert.Equal(0xFFFF, RTK_HUB.GetNumber(second));
            Assert.NotEqual(0xFFFF, RTK_HUB.GetNumber(first));

            RTK_HUB.RTK_HID_Close();
            RTK_HUB.RTK_HND_Release();
            // After close and release the enumeration is gone, so opening index 0 fails until
            // RTK_Get_MultiHID runs again.
            Assert.Equal(0, RTK_HUB.RTK_Open_mutiHID(0));
        }
    }
}
