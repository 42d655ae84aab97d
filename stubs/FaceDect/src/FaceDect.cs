// STAND-IN: FaceDect found faces with a native computer-vision library that can't be had here.
// This plain stand-in takes every picture as holding one face, its central square, and writes
// that crop to the user's face folder (Config.DectFacePath), where the editor's face list reads
// its faces from; it recognises no special ("ManyU") image kind.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace FaceDect
{
    public static class ManyuImgChecker
    {
        /// <summary>
        /// No image is recognised as a ManyU image.
        /// </summary>
        public static bool CheckManyUImg(string path)
        {
            return false;
        }

        /// <summary>
        /// The one face of the image: its central square.
        /// </summary>
        public static Bitmap getFaceFromManyUImg(string path)
        {
            using (Bitmap image = new Bitmap(path))
            {
                return FaceDector.CropCentralSquare(image);
            }
        }
    }

    public class FaceDector
    {
        string imagePath;

        public FaceDector(string imagePath)
        {
            this.imagePath = imagePath;
        }

        /// <summary>
        /// Writes each face found as a JPEG file into the user's face folder and returns the paths
        /// (here always one).
        /// </summary>
        public string[] getFacePath()
        {
            string facePath = Path.Combine(Util.Config.GetConfig().DectFacePath, Guid.NewGuid().ToString() + ".jpg");
            using (Bitmap image = new Bitmap(imagePath))
            using (Bitmap face = CropCentralSquare(image))
            {
                face.Save(facePath, ImageFormat.Jpeg);
            }
            return new string[] { facePath };
        }

        internal static Bitmap CropCentralSquare(Bitmap image)
        {
            int side = Math.Min(image.Width, image.Height);
            Rectangle square = new Rectangle((image.Width - side) / 2, (image.Height - side) / 2, side, side);
            Bitmap face = new Bitmap(side, side);
            using (Graphics g = Graphics.FromImage(face))
            {
                g.DrawImage(image, new Rectangle(0, 0, side, side), square, GraphicsUnit.Pixel);
            }
            return face;
        }
    }
}
