using System;
using System.IO;
using System.Media;

namespace CustomFormsPDA
{
    /// <summary>
    /// A sound held in memory as WAV data.
    /// </summary>
    public class Sound
    {
        readonly byte[] WavData;

        public Sound(byte[] aWavData)
        {
            WavData = aWavData;
        }

        /// <summary>
        /// Starts playing and returns at once.
        /// </summary>
        public void Play()
        {
            new SoundPlayer(new MemoryStream(WavData)).Play();
        }
    }

    /// <summary>
    /// The sounds NotifyForm plays per event type: short tones, higher for information and lower
    /// for errors.
    /// </summary>
    public static class SoundImages
    {
        public static readonly byte[] NotifySound = Tone(880, 120);
        public static readonly byte[] WarningSound = Tone(660, 250);
        public static readonly byte[] ErrorSound = Tone(330, 400);

        /// <summary>
        /// A sine tone as 8 kHz, 8-bit mono PCM WAV data.
        /// </summary>
        static byte[] Tone(int Hz, int Ms)
        {
            int n = 8000 * Ms / 1000;
            MemoryStream ms = new MemoryStream();
            BinaryWriter w = new BinaryWriter(ms);
            w.Write("RIFF".ToCharArray()); w.Write(36 + n); w.Write("WAVEfmt ".ToCharArray());
            w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(8000); w.Write((short)1); w.Write((short)8);
            w.Write("data".ToCharArray()); w.Write(n);
            for (int i = 0; i < n; i++) w.Write((byte)(128 + 60 * Math.Sin(2 * Math.PI * Hz * i / 8000)));
            return ms.ToArray();
        }
    }
}
