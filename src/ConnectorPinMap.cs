/*
 * Links a connector pin label to a GPIO number and name for one board revision.
 */
namespace RPiGPIODriver
{
    public class ConnectorPinMap
    {
        public GPIOInterface.RPiVersion RPiVersion { get; set; }
        public string ConnectorPin { get; set; }
        public uint GPIOPin { get; set; }
        public string GPIOPinName { get; set; }
    }
}
