// AudioManager.AudioDeviceManager, the part that needs no sound device: MP3 to WAV conversion,
// done for real with the managed MP3 decoder NLayer. Playing and recording are a stand-in
// (AudioDeviceManager.cs).
using System;
using System.IO;
using NLayer;

namespace AudioManager
{
    public static partial class AudioDeviceManager
    {
        /// <summary>
        /// Decodes the MP3 file into a 16-bit PCM WAV file with the MP3's rate and channels.
        /// </summary>
        public static void ConvertMp3ToWav(string mp3Path, string wavPath)
        {
            FileStream mp3Stream = new FileStream(mp3Path, FileMode.Open, FileAccess.Read, FileShare.Read);
            FileStream wavStream = null;
            try
            {
                MpegFile mpegFile = new MpegFile(mp3Stream);
                int channels = mpegFile.Channels;
                int sampleRate = mpegFile.SampleRate;
                wavStream = new FileStream(wavPath, FileMode.Create);
                BinaryWriter writer = new BinaryWriter(wavStream);
                // The RIFF and data sizes are written as 0 and patched once the samples are in.
                writer.Write(new char[] { 'R', 'I', 'F', 'F' });
                writer.Write(0);
                writer.Write(new char[] { 'W', 'A', 'V', 'E', 'f', 'm', 't', ' ' });
                writer.Write(16);
                writer.Write((short)1);
                writer.Write((short)channels);
                writer.Write(sampleRate);
                writer.Write(sampleRate * channels * 2);
                writer.Write((short)(channels * 2));
                writer.Write((short)16);
                writer.Write(new char[] { 'd', 'a', 't', 'a' });
                writer.Write(0);

                float[] samples = new float[4096 * channels];
                int dataLength = 0;
                int count;
                while ((count = mpegFile.ReadSamples(samples, 0, samples.Length)) > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        float sample = Math.Max(-1f, Math.Min(1f, samples[i]));
                        writer.Write((short)(sample * short.MaxValue));
                    }
                    dataLength += count * 2;
                }
                writer.Flush();
                wavStream.Seek(4, SeekOrigin.Begin);
                writer.Write(36 + dataLength);
                wavStream.Seek(40, SeekOrigin.Begin);
                writer.Write(dataLength);
                writer.Flush();
            }
            finally
            {
                if (wavStream != null)
                {
                    wavStream.Close();
                }
                mp3Stream.Close();
            }
        }
    }
}
