/*
 * Turns screen DPI into scale factors for Windows Forms layout. Per-window DPI comes from a
 * Graphics made on the window handle. The system-wide DPI is read from the registry once, cached,
 * and divided by 96 to scale pixel values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Siemens.Runtime;

namespace Siemens.Windows.Forms
{
    public class Resolution
    {
        private static int s_iStandardResolution = 96;
        /// <summary>
        /// Zero means not read yet. The first DpiResolution call fills it, and nothing refreshes it
        /// afterwards.
        /// </summary>
        private static int s_iCurrentResolution = 0;

        public Resolution()
        {

        }

        public static int GetResolution(Control control)
        {
            return GetResolution(control.Handle);
        }

        public static int GetResolution(IntPtr hWnd)
        {
            int iReturn = 0;

            Graphics gObj = Graphics.FromHwnd(hWnd);
            if (gObj != null)
            {
                iReturn = (int)gObj.DpiX;
                gObj.Dispose();
                gObj = null;
            }

            return iReturn;
        }

        public static int GetScale(Control control)
        {
            // Integer division truncates, so 144 DPI gives 1, not 1.5.
            return GetResolution(control) / s_iStandardResolution;
        }

        public static int DpiResolution
        {
            get
            {
                if (s_iCurrentResolution == 0)
                {
                    s_iCurrentResolution = Registry.ReadInt32(
                        Registry.RegistryRoots.LocalMachine,
                        @"Software\Microsoft\Windows NT\CurrentVersion\FontDPI",
                        "LogPixels",
                        96);
                }

                return s_iCurrentResolution;
            }
        }

        public static float Ratio
        {
            get
            {
                return (float)DpiResolution / s_iStandardResolution;
            }
        }

        public static int Scale(int unscaledValue)
        {
            // The cast truncates: at 120 DPI, Ratio is 1.25, so 10 becomes 12 and 3 becomes 3.
            return (int)(unscaledValue * Ratio);
        }
    }
}
