/*
 * Starts a device process on its own link and baud rate, then checks that constructing AutoDetect
 * leaves that link and rate in its static results.
 */
using System.Diagnostics;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IMU_SDK_TABBED.Tests
{
    public class AutoDetectTests
    {
        [Fact]
        public void FindsTheUnitOnlyAtItsOwnBaudRate()
        {
            Process device = ImuFixture.StartDevice("/dev/ttyUSB9", 460800);
            try
            {
                new AutoDetect();

                Assert.Equal("/dev/ttyUSB9", AutoDetect.portFound);
                Assert.Equal(460800, AutoDetect.baudFound);
            }
            finally
            {
                // Kills the process and deletes its link even when an assert fails.
                ImuFixture.StopDevice(device, "/dev/ttyUSB9");
            }
        }
    }
}
