/*
 * Static GPIO access where each public call forwards to a private bcm2835_ routine, which keeps
 * pin direction and level in two 54-entry in-memory arrays. Pin numbers must be below 54, or the
 * array access throws IndexOutOfRangeException.
 */
namespace RPiGPIODriver
{
    public class GPIOInterface
    {
        public enum RPiVersion
        {
            Rev1 = 0,
            Rev2,
            BPlus
        };

        public enum GPIOResistor
        {
            OFF = 0,
            PULL_DOWN,
            PULL_UP
        };

        public static bool Init()
        {
            return bcm2835_init();
        }

        public static bool Close()
        {
            return bcm2835_close();
        }

        public static void SetDirection(uint pin, bool isOutput)
        {
            bcm2835_gpio_fsel(pin, isOutput);
            // Inputs get their resistor reset to OFF, and since OFF leaves the stored level
            // unchanged, an input keeps its last level.
            if (!isOutput)
            {
                SetResistor(pin, GPIOResistor.OFF);
            }
        }

        public static void Write(uint pin, bool value)
        {            
            bcm2835_gpio_write(pin, value);
        }

        public static bool Read(uint pin)
        {
            return bcm2835_gpio_lev(pin);
        }

        public static void SetResistor(uint pin, GPIOResistor value)
        {
            // The enum goes over as its number (OFF 0, PULL_DOWN 1, PULL_UP 2), matching the
            // comparisons in bcm2835_gpio_set_pud.
            bcm2835_gpio_set_pud(pin, (uint)value);            
        }

        #region BCM2835 function stubs
        static bool[] pinIsOutput = new bool[54];
        static bool[] pinLevel = new bool[54];

        static bool bcm2835_init()
        {
            return true;
        }

        static bool bcm2835_close() 
        {
            return true;
        }

        static void bcm2835_gpio_fsel(uint pin, bool mode_out)
        {
            pinIsOutput[pin] = mode_out;
        }

        static void bcm2835_gpio_write(uint pin, bool value)
        {
            // Writes to pins not set as output are ignored.
            if (pinIsOutput[pin])
            {
                pinLevel[pin] = value;
            }
        }

        static bool bcm2835_gpio_lev(uint pin)
        {
            return pinLevel[pin];
        }

        static void bcm2835_gpio_set_pud(uint pin, uint pud)
        {
            // On an input, PULL_UP makes the level read true and PULL_DOWN false; outputs, or OFF,
            // keep their level.
            if (!pinIsOutput[pin] && pud != (uint)GPIOResistor.OFF)
            {
                pinLevel[pin] = pud == (uint)GPIOResistor.PULL_UP;
            }
        }

        #endregion
    }
}
