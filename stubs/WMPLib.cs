// Stand-in for the Windows Media Player ActiveX control (the WMPLib and AxWMPLib interop),
// which this machine lacks. It plays nothing: setting URL writes one line with the file and
// the volume to standard output.
using System;
using System.Windows.Forms;

namespace WMPLib
{
    public class PlayerSettings
    {
        public int volume { get; set; } = 100;
    }
}

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Control
    {
        string url = "";

        public WMPLib.PlayerSettings settings { get; } = new WMPLib.PlayerSettings();

        public string URL
        {
            get { return url; }
            set
            {
                url = value;
                Console.WriteLine("WMPLib stand-in: playing " + value + " at volume " + settings.volume);
            }
        }
    }
}
