/*
 * Imports the Windows GDI function that creates a rounded-rectangle region from corner coordinates
 * and ellipse width and height, returning its handle.
 */
using System.Runtime.InteropServices;

namespace RalneTec
{
    class FormDesign
    {
        [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        public static extern nint CreateRoundRectRgn
        (
            int nLeftRect, int nTopRect,
            int nRightRect, int nBottomRect,
            int nWidthEllipse,
            int nHeightEllipse
        );
    }
}
