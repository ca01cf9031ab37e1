/*
 * Reads pin settings from the XML file named by the first argument and initializes the GPIO
 * interface. For each enabled pin it sets the direction, then drives outputs high or applies the
 * chosen pull resistor to inputs. It prints each pin's read level and closes the interface at the
 * end.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using RPiGPIODriver;

namespace Example
{
    class Program
    {
        static void Main(string[] args)
        {
            RPiGPIOSettings settings;
            // With no arguments, args[0] throws before any GPIO call is made.
            using (FileStream stream = File.OpenRead(args[0]))
            {
                settings = (RPiGPIOSettings)new XmlSerializer(typeof(RPiGPIOSettings)).Deserialize(stream);
            }

            GPIOInterface.Init();
            foreach (GpioPin pin in settings.GPIOPins)
            {
                if (!pin.Enabled)
                {
                    continue;
                }

                GPIOInterface.SetDirection(pin.GPIOPin, pin.IsOutput);
                if (pin.IsOutput)
                {
                    GPIOInterface.Write(pin.GPIOPin, true);
                }
                else
                {
                    GPIOInterface.SetResistor(pin.GPIOPin, pin.GPIOResistor);
                }

                Console.WriteLine("{0}: GPIO {1} {2}", pin.ConnectorPin, pin.GPIOPin, GPIOInterface.Read(pin.GPIOPin) ? "high" : "low");
            }
            GPIOInterface.Close();
        }
    }
}
