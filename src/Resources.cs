using System.Drawing;
using System.IO;

namespace IMU_SDK_TABBED.Properties
{
    /// <summary>
    /// The bitmaps the program draws, embedded from the Resources folder. The original art is
    /// missing: the LEDs are plain green and red, the attitude indicator's pictures are blank.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap horizon
        {
            get { return Load("horizon"); }
        }

        internal static Bitmap bezel
        {
            get { return Load("bezel"); }
        }

        internal static Bitmap heading
        {
            get { return Load("heading"); }
        }

        internal static Bitmap wings
        {
            get { return Load("wings"); }
        }

        internal static Bitmap led_green_black
        {
            get { return Load("led_green_black"); }
        }

        internal static Bitmap led_red_black
        {
            get { return Load("led_red_black"); }
        }

        private static Bitmap Load(string name)
        {
            using (Stream stream = typeof(Resources).Assembly.GetManifestResourceStream("IMU_SDK_TABBED.Resources." + name + ".png"))
            {
                using (Bitmap image = new Bitmap(stream))
                {
                    return new Bitmap(image);
                }
            }
        }
    }
}
