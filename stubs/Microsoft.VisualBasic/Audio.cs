// Stand-in for Microsoft.VisualBasic.Devices.Audio of .NET Framework (Debian's Mono ships none):
// only Play(Stream, AudioPlayMode), handed on to System.Media.SoundPlayer.
using System.IO;
using System.Media;

namespace Microsoft.VisualBasic
{
    public enum AudioPlayMode
    {
        WaitToComplete,
        Background,
        BackgroundLoop
    }
}

namespace Microsoft.VisualBasic.Devices
{
    public class Audio
    {
        public void Play(Stream stream, AudioPlayMode playMode)
        {
            SoundPlayer player = new SoundPlayer(stream);
            switch (playMode)
            {
                case AudioPlayMode.WaitToComplete: player.PlaySync(); break;
                case AudioPlayMode.Background: player.Play(); break;
                case AudioPlayMode.BackgroundLoop: player.PlayLooping(); break;
            }
        }
    }
}
