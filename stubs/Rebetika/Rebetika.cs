// Stand-in for Rebetika.dll, the game's separate song library: each member plays its song
// (a silent placeholder wav) and returns the song's length in milliseconds, read from the wav.
using System;
using System.IO;
using System.Media;

namespace Preference
{
    public class Rebetika
    {
        public int Pseftomages()
        {
            return Play("Pseftomages.wav");
        }

        public int Papas()
        {
            return Play("Papas.wav");
        }

        public int Papadia()
        {
            return Play("Papadia.wav");
        }

        int Play(string song)
        {
            byte[] wav;
            using (Stream s = typeof(Rebetika).Assembly.GetManifestResourceStream(song))
            {
                wav = new byte[s.Length];
                s.Read(wav, 0, wav.Length);
            }
            new SoundPlayer(new MemoryStream(wav)).Play();
            // RIFF header: byte rate at 28, then the chunks from 12 on; the length is the "data" chunk over the byte rate
            int byte_rate = BitConverter.ToInt32(wav, 28);
            int i = 12;
            while (BitConverter.ToInt32(wav, i) != 0x61746164) i += 8 + BitConverter.ToInt32(wav, i + 4);
            return (int)(BitConverter.ToInt32(wav, i + 4) * 1000L / byte_rate);
        }
    }
}
