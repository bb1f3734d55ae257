/*
 * Holds the shared dark gray form background color, RGB 51, 51, 51.
 */
using System.Windows.Forms;
using System.Drawing;

namespace LicenseManager
{
    public class CommonStyles
    {
        public static Color LANVIVIABlack = Color.FromArgb(51, 51, 51);
    }
}
