/*
 * Tests the raw access paths. SetOSD and GetOSD take a buffer whose first byte is a setting code,
 * followed by a little-endian value. The I2C read and write calls act on whichever monitor
 * RTK_Open_mutiHID opened last. The status reports 0x50 and 0x51 are snapshots, and the
 * AssignValues methods read from them instead of from the live settings.
 */
using Xunit;

namespace UpdFW_RTK.Tests
{
    public unsafe class RawTests
    {
        [Fact]
        public void Raw_OSD_command_writes_and_reads_a_setting()
        {
            Stand_In.Init("0bda:1100");
            var monitor = Stand_In.Monitor(0);
            // Code 6 with bytes 0x34, 0x12 gives the value 0x1234. Passing a length of 3 sends all
            // three bytes, and GetBrightness then reads 0x1234, so code 6 is the slot that
            // brightness uses.
            byte* ary = stackalloc byte[] { 6, 0x34, 0x12 };

            RTK_HUB.SetOSD(monitor, 3, ary);
            // A length of 1 sends only the code, which is all that a read needs.
            Assert.Equal(0x1234, RTK_HUB.GetOSD(monitor, 1, ary));
            Assert.Equal(0x1234, RTK_HUB.GetBrightness(monitor));
            ary[1] = 9;
            // A write of length 1 carries no value bytes, so brightness keeps 0x1234 even though
            // ary[1] changed.
            RTK_HUB.SetOSD(monitor, 1, ary);
            Assert.Equal(0x1234, RTK_HUB.GetBrightness(monitor));
            ary[0] = 200;
            // Code 200 is not a known setting, so the read returns 0xFFFF.
            Assert.Equal(0xFFFF, RTK_HUB.GetOSD(monitor, 1, ary));
        }

        [Fact]
        public void Raw_I2C_reads_back_what_was_written_on_the_open_monitor()
        {
            Stand_In.Init("0bda:1100,0bda:1100");
            byte* write = stackalloc byte[] { 0xFF, 0xAA, 0xBB };
            byte* read = stackalloc byte[2];
            // The devices must be enumerated before RTK_Open_mutiHID can pick one by index.
            RTK_HUB.RTK_Get_MultiHID(0x0BDA, 0x1100);

            RTK_HUB.RTK_Open_mutiHID(1);
            // The first byte, 0xFF, is the register offset. 0xAA lands at 0xFF and 0xBB wraps
            // round to 0x00, which is why the later read at offset 0x00 returns 0xBB.
            Assert.Equal(3, RTK_HUB.RTK_HID_i2cwrite(write, 3, 0x6E, 0));
            Assert.Equal(2, RTK_HUB.RTK_HID_i2cread(0xFF, 1, read, 2, 0x6E, 0, 100));
            Assert.Equal(new byte[] { 0xAA, 0xBB }, new[] { read[0], read[1] });
            RTK_HUB.RTK_HID_i2cread(0x00, 1, read, 1, 0x6E, 0, 100);
            Assert.Equal(0xBB, read[0]);
            // Address 0x37 has its own registers, and nothing was written there, so the read gives
            // 0.
            RTK_HUB.RTK_HID_i2cread(0xFF, 1, read, 1, 0x37, 0, 100);
            Assert.Equal(0, read[0]);

            RTK_HUB.RTK_Open_mutiHID(0);
            // Opening monitor 0 switches the target. Its registers were never written, so the same
            // read now gives 0.
            RTK_HUB.RTK_HID_i2cread(0xFF, 1, read, 1, 0x6E, 0, 100);
            Assert.Equal(0, read[0]);

            RTK_HUB.RTK_HID_Close();
            // After RTK_HID_Close there is no open device, so both calls report 0 bytes
            // transferred.
            Assert.Equal(0, RTK_HUB.RTK_HID_i2cwrite(write, 3, 0x6E, 0));
            Assert.Equal(0, RTK_HUB.RTK_HID_i2cread(0xFF, 1, read, 2, 0x6E, 0, 100));
        }

        [Fact]
        public void Status_snapshot_shows_the_values_of_the_last_read()
        {
            Stand_In.Init("0bda:1100");
            var monitor = Stand_In.Monitor(0);
            var report = new byte[128];
            // Code 68 with bytes 0x03, 0x02 stores 0x0203 through the raw path. The 0x51 report
            // later shows this as YHue.
            byte* yHue = stackalloc byte[] { 68, 0x03, 0x02 };
            RTK_HUB.SetBrightness(monitor, 70);
            RTK_HUB.SetOSD(monitor, 3, yHue);

            fixed (byte* ary = report)
            {
                Assert.True(RTK_HUB.GetCurrent_Status_50(monitor, ary));
                Assert.Equal(0x50, report[0]);
                // AssignValues reads only the 0x50 snapshot. YHue does not come from that report,
                // so it shows 0 here.
                var ui = RTK_HUB.AssignValues(monitor);
                Assert.Equal(70, ui.CurrentBrightness);
                Assert.Equal(RTK_HUB.GetFirmwareVer(monitor), ui.CurrentFirmwareVer);
                Assert.Equal(0, ui.CurrentYHue);

                Assert.True(RTK_HUB.GetCurrent_Status_51(monitor, ary));
                Assert.Equal(0x51, report[0]);
                // AssignValues5051 merges both snapshots. It takes YHue 0x0203 from 0x51 and
                // brightness 70 from the earlier 0x50 read.
                ui = RTK_HUB.AssignValues5051(monitor);
                Assert.Equal(0x0203, ui.CurrentYHue);
                Assert.Equal(70, ui.CurrentBrightness);

                RTK_HUB.SetBrightness(monitor, 20);
                // Changing brightness to 20 does not reach AssignValues until GetCurrent_Status_50
                // takes a new snapshot.
                Assert.Equal(70, RTK_HUB.AssignValues(monitor).CurrentBrightness);
                RTK_HUB.GetCurrent_Status_50(monitor, ary);
                Assert.Equal(20, RTK_HUB.AssignValues(monitor).CurrentBrightness);

                // Only one monitor is listed, so index 1 has no device and the status read returns
                // false.
                Assert.False(RTK_HUB.GetCurrent_Status_50(Stand_In.Monitor(1), ary));
            }
        }
    }
}
