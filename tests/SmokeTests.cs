using Xunit;

namespace IMU_SDK_TABBED.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void Crc()
        {
            Assert.Equal(0x0376E6E7u, new CRC().ComputeChecksum(System.Text.Encoding.ASCII.GetBytes("123456789")));
        }
    }
}
