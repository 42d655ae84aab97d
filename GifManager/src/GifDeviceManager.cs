using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace GifManager
{
    /// <summary>
    /// Decodes an animated GIF held in memory: ReadByBarray loads it, the getters read frames and
    /// delays, ReleaseMemory drops it. The decoder state is shared by all callers of one thread,
    /// so a read, its getters and ReleaseMemory must not interleave with another decode on that
    /// thread; each thread (for example the export worker) has its own state.
    /// </summary>
    public static class GifDeviceManager
    {
        /// <summary>
        /// PropertyTagFrameDelay: the frame delays in 1/100 s, one 4-byte value per frame.
        /// </summary>
        const int PROPERTY_FRAME_DELAY = 0x5100;

        [ThreadStatic]
        static MemoryStream gifStream;

        [ThreadStatic]
        static Image gifImage;

        [ThreadStatic]
        static FrameDimension frameDimension;

        [ThreadStatic]
        static int frameCount;

        /// <summary>
        /// Loads the GIF bytes; any GIF read before is released first.
        /// </summary>
        public static void ReadByBarray(byte[] gif)
        {
            ReleaseMemory();
            // GDI+ reads frames from the stream on demand, so the stream stays open with the image.
            gifStream = new MemoryStream(gif);
            gifImage = Image.FromStream(gifStream);
            // The frames run in time (FrameDimension.Time); libgdiplus files a GIF without a
            // loop extension under the page dimension instead, so the image's own one is taken.
            frameDimension = new FrameDimension(gifImage.FrameDimensionsList[0]);
            frameCount = gifImage.GetFrameCount(frameDimension);
        }

        public static int GetFrameCount()
        {
            return frameCount;
        }

        /// <summary>
        /// Returns a 32-bit copy of the frame, so it stays valid after ReleaseMemory.
        /// </summary>
        public static Bitmap GetImageByIndex(int index)
        {
            gifImage.SelectActiveFrame(frameDimension, index);
            return new Bitmap(gifImage);
        }

        /// <summary>
        /// The delay after the frame in milliseconds, at least 1 (it becomes a Timer.Interval).
        /// </summary>
        public static int GetFrameDelay(int index)
        {
            gifImage.SelectActiveFrame(frameDimension, index);
            int delay = 0;
            if (Array.IndexOf(gifImage.PropertyIdList, PROPERTY_FRAME_DELAY) >= 0)
            {
                byte[] value = gifImage.GetPropertyItem(PROPERTY_FRAME_DELAY).Value;
                // GDI+ on Windows lists the delays of all frames; libgdiplus gives only the
                // delay of the active frame.
                int offset = value.Length >= 4 * frameCount ? 4 * index : 0;
                delay = BitConverter.ToInt32(value, offset) * 10;
            }
            return Math.Max(1, delay);
        }

        /// <summary>
        /// The playing time of all frames in milliseconds.
        /// </summary>
        public static int GetTime()
        {
            int time = 0;
            for (int index = 0; index < frameCount; index++)
            {
                time += GetFrameDelay(index);
            }
            return time;
        }

        public static void ReleaseMemory()
        {
            if (gifImage != null)
            {
                gifImage.Dispose();
                gifImage = null;
            }
            if (gifStream != null)
            {
                gifStream.Close();
                gifStream = null;
            }
            frameCount = 0;
        }
    }
}
