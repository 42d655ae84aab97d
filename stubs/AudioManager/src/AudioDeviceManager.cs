// STAND-IN: AudioManager.AudioDeviceManager played and recorded sound through the Windows sound
// device, which these machines lack. This plain stand-in plays nothing: Play and Stop only keep
// track of which file plays under each id, and a recording yields a silent MP3 (MPEG-1 Layer III,
// 44.1 kHz mono) as long as the time between RecordStart and RecordEnd, which the rest of the
// program reads like a real one. ConvertMp3ToWav (AudioDeviceManager.Convert.cs) is real.
using System;
using System.Collections.Generic;
using System.IO;

namespace AudioManager
{
    public static partial class AudioDeviceManager
    {
        /// <summary>
        /// One silent Layer III frame: 32 kbit/s, 44100 Hz, mono, no CRC; zero side info and main
        /// data decode as 1152 samples of silence.
        /// </summary>
        static readonly byte[] SILENT_FRAME_HEADER = new byte[] { 0xFF, 0xFB, 0x10, 0xC4 };
        const int SILENT_FRAME_LENGTH = 104;
        const double SILENT_FRAME_MILLISECONDS = 1152 * 1000.0 / 44100;

        static readonly object sync = new object();
        static readonly Dictionary<string, string> playing = new Dictionary<string, string>();
        static bool recording;
        static DateTime recordStartTime;

        /// <summary>
        /// Starts the file under the id; a file already playing under that id is replaced.
        /// </summary>
        public static void Play(string filePath, string id)
        {
            lock (sync)
            {
                playing[id] = filePath;
            }
        }

        public static void Stop(string id)
        {
            lock (sync)
            {
                playing.Remove(id);
            }
        }

        public static void RecordStart()
        {
            lock (sync)
            {
                recording = true;
                recordStartTime = DateTime.Now;
            }
        }

        /// <summary>
        /// Ends the recording without keeping it.
        /// </summary>
        public static void RecordEnd()
        {
            lock (sync)
            {
                recording = false;
            }
        }

        /// <summary>
        /// Ends the recording and saves it as MP3 under mp3Path.
        /// </summary>
        public static void RecordEnd(string mp3Path)
        {
            double milliseconds = 0;
            lock (sync)
            {
                if (recording)
                {
                    milliseconds = (DateTime.Now - recordStartTime).TotalMilliseconds;
                }
                recording = false;
            }
            int frames = Math.Max(1, (int)Math.Ceiling(milliseconds / SILENT_FRAME_MILLISECONDS));
            byte[] frame = new byte[SILENT_FRAME_LENGTH];
            Array.Copy(SILENT_FRAME_HEADER, frame, SILENT_FRAME_HEADER.Length);
            FileStream fs = new FileStream(mp3Path, FileMode.Create);
            for (int i = 0; i < frames; i++)
            {
                fs.Write(frame, 0, frame.Length);
            }
            fs.Close();
        }
    }
}
