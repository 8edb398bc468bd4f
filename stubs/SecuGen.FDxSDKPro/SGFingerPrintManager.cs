// Stands in for the SecuGen FDx SDK Pro fingerprint reader (SecuGen.FDxSDKPro.Windows).
// One reader is attached. GetImage returns a synthetic ridge pattern of the reported size.
// The real SDK posts DEV_AUTOONEVENT to the window given to EnableAutoOnEvent; there is no
// user32 on Mono, so this stand-in calls that window's WndProc itself: once with FINGER_ON,
// then once with FINGER_OFF.
using System;
using System.Reflection;
using System.Windows.Forms;

namespace SecuGen.FDxSDKPro.Windows
{
    public enum SGFPMError { ERROR_NONE = 0 }

    // In the WM_APP range, so that it never matches a real window message.
    public enum SGFPMMessages { DEV_AUTOONEVENT = 0x8100 }

    public enum SGFPMAutoOnEvent { FINGER_OFF = 0, FINGER_ON = 1 }

    public enum SGFPMDeviceName { DEV_AUTO = 0xFF }

    public class SGFPMDeviceList
    {
        public SGFPMDeviceName DevName;
        public int DevID;
    }

    public class SGFPMDeviceInfoParam
    {
        public int ImageWidth;
        public int ImageHeight;
    }

    public class SGFingerPrintManager
    {
        private const int Width = 260;
        private const int Height = 300;

        private int numberOfDevice;
        private Timer autoOnTimer;
        private int autoOnHwnd;
        private bool fingerOn;

        public int NumberOfDevice
        {
            get { return numberOfDevice; }
        }

        public int EnumerateDevice()
        {
            numberOfDevice = 1;
            return (int)SGFPMError.ERROR_NONE;
        }

        public int GetEnumDeviceInfo(int index, SGFPMDeviceList info)
        {
            info.DevID = index;
            info.DevName = SGFPMDeviceName.DEV_AUTO;
            return (int)SGFPMError.ERROR_NONE;
        }

        public int Init(SGFPMDeviceName name)
        {
            return (int)SGFPMError.ERROR_NONE;
        }

        public int OpenDevice(int devId)
        {
            return (int)SGFPMError.ERROR_NONE;
        }

        public int CloseDevice()
        {
            return (int)SGFPMError.ERROR_NONE;
        }

        public int GetDeviceInfo(SGFPMDeviceInfoParam info)
        {
            info.ImageWidth = Width;
            info.ImageHeight = Height;
            return (int)SGFPMError.ERROR_NONE;
        }

        /// <summary>
        /// Fills the buffer row by row with one grey byte per pixel: dark ridges in rings around
        /// the centre of an oval print, white outside it.
        /// </summary>
        public int GetImage(byte[] buffer)
        {
            for (int y = 0; y < Height; y++)
            {
                for (int x = 0; x < Width; x++)
                {
                    double dx = (x - Width / 2.0) / (Width / 2.0);
                    double dy = (y - Height / 2.0) / (Height / 2.0);
                    double r = Math.Sqrt(dx * dx + dy * dy);
                    byte value = 255;
                    if (r < 0.95)
                        value = (byte)(128 + 127 * Math.Cos(r * 60 + dx * 4));
                    buffer[y * Width + x] = value;
                }
            }
            return (int)SGFPMError.ERROR_NONE;
        }

        public int EnableAutoOnEvent(bool enable, int hwnd)
        {
            if (autoOnTimer != null)
            {
                autoOnTimer.Dispose();
                autoOnTimer = null;
            }
            if (enable)
            {
                autoOnHwnd = hwnd;
                fingerOn = false;
                autoOnTimer = new Timer();
                autoOnTimer.Interval = 300;
                autoOnTimer.Tick += autoOnTimer_Tick;
                autoOnTimer.Start();
            }
            return (int)SGFPMError.ERROR_NONE;
        }

        private void autoOnTimer_Tick(object sender, EventArgs e)
        {
            Control window = Control.FromHandle(new IntPtr(autoOnHwnd));
            if (window == null || fingerOn)
                EnableAutoOnEvent(false, autoOnHwnd);
            fingerOn = !fingerOn;
            if (window == null)
                return;
            SGFPMAutoOnEvent fingerEvent = fingerOn ? SGFPMAutoOnEvent.FINGER_ON : SGFPMAutoOnEvent.FINGER_OFF;
            Message message = Message.Create(new IntPtr(autoOnHwnd), (int)SGFPMMessages.DEV_AUTOONEVENT,
                new IntPtr((int)fingerEvent), IntPtr.Zero);
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            wndProc.Invoke(window, new object[] { message });
        }

        public int Configure(int hwnd)
        {
            return (int)SGFPMError.ERROR_NONE;
        }
    }
}
