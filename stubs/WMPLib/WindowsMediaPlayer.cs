// Stand-in for the Windows Media Player COM interop (Interop.WMPLib from wmp.dll): WindowsMediaPlayer with
// URL and controls.play()/stop(). There is no audio engine: play and stop only write a line to standard
// error.
using System;

namespace WMPLib
{
    public interface IWMPControls
    {
        void play();
        void stop();
    }

    public class WindowsMediaPlayer
    {
        public string URL { get; set; }

        public IWMPControls controls { get; }

        public WindowsMediaPlayer()
        {
            controls = new Controls(this);
        }

        class Controls : IWMPControls
        {
            readonly WindowsMediaPlayer player;

            public Controls(WindowsMediaPlayer player)
            {
                this.player = player;
            }

            public void play()
            {
                Console.Error.WriteLine("WMPLib stand-in: play " + player.URL);
            }

            public void stop()
            {
                Console.Error.WriteLine("WMPLib stand-in: stop " + player.URL);
            }
        }
    }
}
