using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    public partial class Form1
    {
        /// <summary>
        /// A4 paper (set in the constructor), given to page settings whose printer has another
        /// default paper: the visitor slip and the print view's default profile.
        /// </summary>
        public PaperSize A4_Paper_Size;

        /// <summary>
        /// Page settings of the visitor slip print (button_Print_Slip_Click, PrintPage).
        /// </summary>
        public PageSettings Current_setting;

        /// <summary>
        /// Set by the print view when it closes.
        /// </summary>
        public bool zoomvalue_is_equal_to100;

        /// <summary>
        /// Managed stand-in for gdi32's GetDeviceCaps, which Mono has not: the primary screen's
        /// size in pixels for the resolution indexes (no scaling, so logical and physical agree)
        /// and its dots per inch for LOGPIXELSX/LOGPIXELSY. hdc is not read.
        /// </summary>
        static int GetDeviceCaps(IntPtr hdc, int nIndex)
        {
            Rectangle screen = Screen.PrimaryScreen.Bounds;
            switch ((DeviceCap)nIndex)
            {
                case DeviceCap.HORZRES:
                case DeviceCap.DESKTOPHORZRES:
                case DeviceCap.PHYSICALWIDTH:
                    return screen.Width;
                case DeviceCap.VERTRES:
                case DeviceCap.DESKTOPVERTRES:
                case DeviceCap.PHYSICALHEIGHT:
                    return screen.Height;
            }
            using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
                return (int)(nIndex == (int)DeviceCap.LOGPIXELSX ? g.DpiX : g.DpiY);
        }
    }
}
