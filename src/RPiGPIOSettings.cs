/*
 * Serializable driver settings: a debug flag, the board revision and the list of configured pins.
 */
using System;
using System.Collections.Generic;
using GenericDriver;

namespace RPiGPIODriver
{
    [Serializable]
    public class RPiGPIOSettings
    {
        public bool DebugMode { get; set; }
        public GPIOInterface.RPiVersion RPiVersion { get; set; }
        public List<GpioPin> GPIOPins { get; set; }
    }
}
