/*
 * Plays the tone for a single keypad character through a shared SoundPlayer, using a prebuilt WAV
 * resource that GetStream picks for that character. Play(string) narrows its input to one
 * character and hands it to Play(char). Tone and SoundData can also synthesize the tone as raw
 * samples: Tone gives the frequency pair, and SoundData mixes that pair into 16-bit mono samples
 * at the rate and length set by the static fields.
 */
using System;
using System.Media;

using System.IO;
using JalroVio.Properties;

namespace Utils
{
    internal sealed class DTMFPlayer
    {
        /// <summary>
        /// Samples per second; SoundData divides the sample index by this to get time in seconds.
        /// </summary>
        private static double sampleRate = 8000d;
        private static double period = 2.0 * Math.PI;
        /// <summary>
        /// Tone length in seconds; with 8000 Hz it gives (int)(8000 * 0.1) = 800 samples.
        /// </summary>
        private static double sampleLen = 0.1f;

        /// <summary>
        /// Replaced on every Play(char) call, so it holds only the most recently started player.
        /// </summary>
        private static SoundPlayer player;

        public static void Play(string dtmf)
        {
            // Null, empty or multi-character strings are ignored silently instead of throwing.
            if (dtmf == null || dtmf.Length !=1)
            {
                return;
            }

            Play(dtmf[0]);
        }
        public static void Play(char dtmf)
        {
            byte[] wav = SoundData(dtmf);
            player = new SoundPlayer();
            player.Stream = GetStream(dtmf);
            player.Play();
        }

        /// <summary>
        /// Any character other than 0–9 and '*' (for example '#') falls to the default resource.
        /// </summary>
        private static Stream GetStream(char dig)
        {
            switch (dig)
            {
                case '1':
                    return JalroVio.Properties.Resources.dtmf_wav_1;
                case '2':
                    return JalroVio.Properties.Resources.dtmf_wav_2;
                case '3':
                    return JalroVio.Properties.Resources.dtmf_wav_3;
                case '4':
                    return JalroVio.Properties.Resources.dtmf_wav_4;
                case '5':
                    return JalroVio.Properties.Resources.dtmf_wav_5;
                case '6':
                    return JalroVio.Properties.Resources.dtmf_wav_6;
                case '7':
                    return JalroVio.Properties.Resources.dtmf_wav_7;
                case '8':
                    return JalroVio.Properties.Resources.dtmf_wav_8;
                case '9':
                    return JalroVio.Properties.Resources.dtmf_wav_9;
                case '0':
                    return JalroVio.Properties.Resources.dtmf_wav_0;
                case '*':
                    return JalroVio.Properties.Resources.dtmf_wav_s;
                default:
                    return JalroVio.Properties.Resources.dtmf_wav_p;
            }
        }
        /// <summary>
        /// Returns the low and high frequencies in Hz; any unlisted character gets 941 and 1477.
        /// </summary>
        private static int[] Tone(char dig)
        {
            switch (dig)
            {
                case '1':
                    return new int[] { 697, 1209 };
                case '2':
                    return new int[] { 697, 1336 };
                case '3':
                    return new int[] { 697, 1477 };
                case '4':
                    return new int[] { 770, 1209 };
                case '5':
                    return new int[] { 770, 1336 };
                case '6':
                    return new int[] { 770, 1477 };
                case '7':
                    return new int[] { 852, 1209 };
                case '8':
                    return new int[] { 852, 1336 };
                case '9':
                    return new int[] { 852, 1477 };
                case '0':
                    return new int[] { 941, 1209 };
                case '*':
                    return new int[] { 941, 1336 };
                default:
                    return new int[] { 941, 1477 };
            }
        }

        private static byte[] SoundData(char num)
        {
            int[] tone = Tone(num);
            // With the fields as set, n is 800 and the buffer is 1600 bytes, two per sample.
            int n = (int)(sampleRate * sampleLen);
            byte[] data = new byte[n * 2];
            for (int i = 0; i < n; i++)
            {
                // Angle for one hertz at this sample's time; multiplying by a frequency gives that
                // sine's phase.
                double t = (i / sampleRate) * period;
                double x1 = Math.Sin(t * tone[0]);
                double x2 = Math.Sin(t * tone[1]);
                // Halving the sum keeps x within -1..1, so y stays within -32767..32767 and fits
                // 16 bits.
                double x = (x1 + x2) / 2;
                int y = (int)(x * 32767f);
                // Stores the sample little-endian; for y = -1 the masks yield 0xFF then 0xFF, the
                // two's-complement bytes.
                data[i * 2] = (byte)(y & 255);
                data[i * 2 + 1] = (byte)((y & 65280) >> 8);
            }

            return data;
        }
    }

}
