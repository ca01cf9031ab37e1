/*
 * One pin's configuration; a new instance starts disabled, as an input with resistor OFF,
 * ConnectorPin null and GPIOPin 0.
 */
using GenericDriver;

namespace RPiGPIODriver
{
    public class GpioPin
    {
         public GpioPin()
         {
             Enabled = false;
             IsOutput = false;
             GPIOResistor = GPIOInterface.GPIOResistor.OFF;
         }

        public bool Enabled { get; set; }
        public string ConnectorPin { get; set; }
        public bool IsOutput { get; set; }
        public GPIOInterface.GPIOResistor GPIOResistor { get; set; }
        public uint GPIOPin { get; set; }
    }
}
