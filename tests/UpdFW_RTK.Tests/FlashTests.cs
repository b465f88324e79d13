/*
 * Flashes a 5000-byte image with fnNewFlashBIOS and compares the result with the file in a
 * temporary directory that the test reads as the monitor's flash. A second flash with the flag
 * false changes only the bytes from offset 4096 onward. A path that does not exist returns 2, and
 * index 0 with the 05e3:0610 IDs returns 1.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace UpdFW_RTK.Tests
{
    public class FlashTests
    {
        [Fact]
        public void Flashes_a_firmware_image_into_the_monitor()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            // The environment variable points the flash contents at this directory. It is cleared
            // in the finally block so that later tests do not write here.
            Environment.SetEnvironmentVariable("RTKCMD_STUB_FLASH_DIR", dir);
            Stand_In.Init("0bda:1100,0bda:1100");
            // The non-ASCII file name checks that the path survives the call unchanged.
            string imagePath = Path.Combine(dir, "firmware-ü.bin");
            string flashPath = Path.Combine(dir, "0bda-1100-0001.bin");
            // 5000 bytes is longer than one 4096-byte block, so the second flash has bytes on both
            // sides of that boundary.
            var image = Enumerable.Range(0, 5000).Select(i => (byte)i).ToArray();
            var update = Enumerable.Repeat((byte)0xEE, 5000).ToArray();
            try
            {
                File.WriteAllBytes(imagePath, image);
                Assert.Equal(0u, RTK_HUB.fnNewFlashBIOS(0, 1, 0x0BDA, 0x1100, true, imagePath));
                Assert.Equal(image, File.ReadAllBytes(flashPath));

                File.WriteAllBytes(imagePath, update);
                // With the flag false the first 4096 bytes keep the old image. Only bytes 4096 to
                // 4999 take the 0xEE fill.
                Assert.Equal(0u, RTK_HUB.fnNewFlashBIOS(0, 1, 0x0BDA, 0x1100, false, imagePath));
                var flash = File.ReadAllBytes(flashPath);
                Assert.Equal(image.Take(4096), flash.Take(4096));
                Assert.Equal(update.Skip(4096), flash.Skip(4096));

                Assert.Equal(2u, RTK_HUB.fnNewFlashBIOS(0, 1, 0x0BDA, 0x1100, true, Path.Combine(dir, "missing.bin")));
                Assert.Equal(1u, RTK_HUB.fnNewFlashBIOS(0, 0, 0x05E3, 0x0610, true, imagePath));
            }
            finally
            {
                Environment.SetEnvironmentVariable("RTKCMD_STUB_FLASH_DIR", null);
                Directory.Delete(dir, true);
            }
        }
    }
}
