/*
 * Independent helpers for the client. One loads a bitmap from a file and returns a copy so the
 * file is not kept open. Others find the minimum or maximum of an int array and zip a byte array
 * into a single in-memory entry or read it back with SharpZipLib. ControlTrans shapes a control by
 * building a path through subGraphicsPath, which treats the top-left pixel's colour as
 * transparent. The last helper formats the current local time as a compact string.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;

namespace Util
{
    /// <summary>
    /// 公共方法集
    /// </summary>
    public class UtilFunc
    {
        /// <summary>
        /// 从文件中创建位图
        /// </summary>
        /// <param name="fileName">文件规范路径</param>
        /// <returns>位图</returns>
        public static Bitmap CreateBitmapFromFile(string fileName)
        {
            // FileShare.Read lets other readers open the file while it is decoded here.
            FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);

            // The bitmap is decoded from the open stream and copied before the stream is closed on
            // the next step.
            Bitmap btm;
            using (Bitmap tmp = new Bitmap(fs))
            {
                btm = new Bitmap(tmp);
            }

            fs.Close();

            return btm;
        }

        /// <summary>
        /// 获取最小值
        /// </summary>
        /// <param name="num">数字序列</param>
        /// <returns>最小值</returns>
        public static int GetMin(int[] num)
        {
            // An empty array returns Int32.MaxValue; for example {3, -1, 7} returns -1.
            int min = Int32.MaxValue;
            foreach (int curNum in num)
            {
                if (curNum < min)
                {
                    min = curNum;
                }
            }
            return min;
        }

        /// <summary>
        /// 获取最大值
        /// </summary>
        /// <param name="num">数字序列</param>
        /// <returns>最大值</returns>
        public static int GetMax(int[] num)
        {
            // An empty array returns Int32.MinValue; for example {3, -1, 7} returns 7.
            int max = Int32.MinValue;
            foreach (int curNum in num)
            {
                if (curNum > max)
                {
                    max = curNum;
                }
            }
            return max;
        }

        /// <summary>
        /// 压缩
        /// </summary>
        /// <param name="data">压缩前的数据</param>
        /// <param name="fileName">目标压缩文件</param>
        /// <returns>压缩后数据</returns>
        public static byte[] Compress(byte[] data, string fileName) 
        {
            MemoryStream memoryStream = new MemoryStream();

            ZipOutputStream zipOutputStream = new ZipOutputStream(memoryStream);

            // With Zip64 off, the archive uses only standard zip headers.
            zipOutputStream.UseZip64 = UseZip64.Off;
            // fileName becomes the entry's name inside the archive; nothing is written to disk.
            zipOutputStream.PutNextEntry(new ZipEntry(fileName));
            zipOutputStream.Write(data, 0, data.Length);
            zipOutputStream.CloseEntry();
            // Closing the zip stream writes the central directory, so it must come before ToArray;
            // MemoryStream.ToArray still returns the bytes after the stream is closed.
            zipOutputStream.Close();

            byte[] result = memoryStream.ToArray();

            memoryStream.Close();
            return result;
        }

        /// <summary>
        /// 解压缩
        /// </summary>
        /// <param name="data">压缩后的数据</param>
        /// <param name="fileName">目标解压缩文件</param>
        /// <returns>解压后数据</returns>
        public static byte[] Extract(byte[] data, string fileName)
        {
            MemoryStream memoryStream = new MemoryStream(data);

            ZipInputStream zipInputStream = new ZipInputStream(memoryStream);
            MemoryStream rtnMemoryStream = new MemoryStream();

            // Only the first entry is read, and any later entries are ignored.
            zipInputStream.GetNextEntry();
            byte[] buffer = new byte[10485760]; //10M
            int size = 0;
            int count = 0;
            // Data is read in chunks of at most 1024 bytes until Read returns 0 at the end of the
            // entry.
            while ((count = zipInputStream.Read(buffer, 0, 1024)) > 0)
            {
                rtnMemoryStream.Write(buffer, 0, count);
                rtnMemoryStream.Flush();
                size += count;
            }

            byte[] result = rtnMemoryStream.ToArray();

            zipInputStream.Close();
            memoryStream.Close();

            rtnMemoryStream.Close();
            return result;
        }

        /// <summary>
        /// 得到子区域的Region
        /// </summary>
        /// <param name="img">图像</param>
        /// <returns>GraphicsPath</returns>
        private static GraphicsPath subGraphicsPath(Image img)
        {
            if (img == null)
            {
                return null;
            }

            // 获得绘制图像的路径
            GraphicsPath Path = new GraphicsPath(FillMode.Alternate);

            // 获得图像
            Bitmap srcImg = new Bitmap(img);
            // 获得图像长宽
            int width = srcImg.Width;
            int height = srcImg.Height;

            // 锁定象素区
            BitmapData Data = srcImg.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
            unsafe
            {
                // 扫描线
                byte* pPixel = (byte*)(void*)Data.Scan0;

                // 补齐长度
                int nOffset = Data.Stride - width * 3;

                // 透明区域
                int r1 = pPixel[0];
                // The top-left pixel's colour is the key colour, and every pixel of that exact
                // colour is left out of the path.
                int r2 = pPixel[1];
                int r3 = pPixel[2];

                int x0 = -1;
                // Each row is split into runs of non-key pixels, and each run becomes a rectangle
                // one pixel high. For the row key,A,A,key, x0 becomes 1 at x=1 and closes at x=3
                // as width 2. A run reaching the last column is closed with width x-x0+1.
                for (int y = 0; y < height; ++y)
                {
                    for (int x = 0; x < width; x++)
                    {
                        // 不是透明区域
                        if (x0 == -1)
                        {
                            if (pPixel[0] != r1 || pPixel[1] != r2 || pPixel[2] != r3)
                            {
                                x0 = x;
                            }
                        }

                        // 位置在一边的透明区域
                        if (x0 > -1 && pPixel[0] == r1 && pPixel[1] == r2 && pPixel[2] == r3)
                        {
                            Path.AddRectangle(new Rectangle(x0, y, x - x0, 1));
                            x0 = -1;
                        }

                        // 最后一个象素点
                        if (x == width - 1 && x0 > -1)
                        {
                            Path.AddRectangle(new Rectangle(x0, y, x - x0 + 1, 1));
                            x0 = -1;
                        }

                        // 位置的变更
                        pPixel += 3;
                    }
                    // 扫描线的变更
                    pPixel += nOffset;
                }
            }
            // 解除对图像区域的锁定
            srcImg.UnlockBits(Data);
            // Only the working copy is disposed; the caller's image and the returned path remain
            // usable.
            srcImg.Dispose();

            return Path;
        }

        /// <summary>
        /// 异型窗口
        /// </summary>
        /// <param name="control">控件</param>
        /// <param name="img">图片</param>
        public static void ControlTrans(Control control, Image img)
        {
            GraphicsPath formPath = subGraphicsPath(img);
            // A null image leaves the control's current Region unchanged.
            if (formPath == null)
            {
                return;
            }

            // 变更控件区域
            control.Region = new Region(formPath);
        }

        /// <summary>
        /// Returns 12 digits, two each for year, month, day, 24-hour hour, minute and second, so
        /// two calls within the same second return the same string.
        /// </summary>
        public static string getCalendarTime()
        {
            //year+month+day+hour+minutes+second
            string timestr = System.DateTime.Now.ToString("yyMMddHHmmss");
            return timestr;
        }
    }
}
