/*
 * Checks GPIOInterface read-back behaviour: an output pin reads each level written, and an input
 * pin reads high with a pull-up and low with a pull-down.
 */
using Xunit;

namespace RPiGPIODriver.Tests
{
    public class GPIOInterfaceTests
    {
        [Fact]
        public void OutputPinReadsTheLevelWritten()
        {
            Assert.True(GPIOInterface.Init());
            GPIOInterface.SetDirection(5, true);
            GPIOInterface.Write(5, true);
            Assert.True(GPIOInterface.Read(5));
            GPIOInterface.Write(5, false);
            Assert.False(GPIOInterface.Read(5));
            Assert.True(GPIOInterface.Close());
        }

        [Fact]
        public void InputPinReadsItsPullResistorAndIgnoresWrite()
        {
            GPIOInterface.SetDirection(6, false);
            GPIOInterface.SetResistor(6, GPIOInterface.GPIOResistor.PULL_UP);
            Assert.True(GPIOInterface.Read(6));
            GPIOInterface.SetResistor(6, GPIOInterface.GPIOResistor.PULL_DOWN);
            // Writing high to an input must not change what it reads, so Read still reflects the
            // pull-down.
            GPIOInterface.Write(6, true);
            Assert.False(GPIOInterface.Read(6));
        }
    }
}
