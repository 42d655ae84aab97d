/*
 * Packs sub-files into a single data file and reads them back. A data file holds one header byte,
 * then a table of 8-byte (start, length) entries padded with zeros to
 * Constants.DATA_FILE_HEAD_LENGTH, then the sub-file bodies back to back. Each start is an
 * absolute offset into the file. The three writers buffer the bodies in a MemoryStream while they
 * record offsets, then write the header byte, the table, the padding and finally the buffered
 * bodies. DecryptDataFile parses the header into a name-to-SubFileInfo table, which
 * GetDataFromDataFile uses to cut out one sub-file. The remaining methods build the thumbnail
 * sub-files by scaling and rotating face images onto template backgrounds.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using Util;

namespace AnimationManager
{
    /// <summary>
    /// Holds only static methods and no fields, so calls share no state except the files they read
    /// and write.
    /// </summary>
    public class AnimationFileManager
    {
        /// <summary>
        /// template is a zip file, save it to cpf file
        /// </summary>
        /// <param name="buffer">content of the zip file</param>
        /// <param name="savePath">destination path of saved file</param>
        public static bool EncrypTemplate(byte[] buffer, string savePath)
        {
            FileStream fileStream = null;
            MemoryStream memoryStream = null;
            MemoryStream memoryZipStream = null;
            try
            {
                // Creates a missing parent folder so that opening savePath does not fail;
                // FileMode.Create truncates any existing file.
                DirectoryInfo directoryInfo = new FileInfo(savePath).Directory;
                if (!directoryInfo.Exists)
                {
                    directoryInfo.Create();
                }
                fileStream = new FileStream(savePath, FileMode.Create, FileAccess.Write, FileShare.Read);
                memoryStream = new MemoryStream();
                // Maps each entry's bare file name to its SubFileInfo. Hashtable.Add throws on a
                // repeated name, so two entries with the same name in different zip folders make
                // the call fail.
                Hashtable hashtable = new Hashtable();
                memoryZipStream = new MemoryStream(buffer);
                ZipInputStream zipInputStream = new ZipInputStream(memoryZipStream);

                // fileStart and fileLength trail by one entry: each start is the previous start
                // plus the previous length, and the first body begins right after the fixed-size
                // header. Example: entries of 100 and 40 bytes get starts DATA_FILE_HEAD_LENGTH
                // and DATA_FILE_HEAD_LENGTH + 100.
                int fileStart = Constants.DATA_FILE_HEAD_LENGTH;
                ZipEntry entry;
                int fileLength = 0;
                while ((entry = zipInputStream.GetNextEntry()) != null)
                {
                    if (!entry.IsDirectory)
                    {
                        fileStart = fileStart + fileLength;
                        string fileName = entry.Name;
                        // Drops any folder path so the lookups below match on the bare name.
                        fileName = fileName.Substring(fileName.LastIndexOf("/") + 1);
                        // Sizes the buffer from the current entry's length as ZipInputStream
                        // reports it, and fills it with one Read call.
                        byte[] tmpBuffer = new byte[zipInputStream.Length];
                        zipInputStream.Read(tmpBuffer, 0, tmpBuffer.Length);
                        // These four sub-files are stored compressed; the thumbnail generators
                        // call UtilFunc.Extract on the thumbnail configs when they read them back
                        // from the template.
                        if (fileName == Constants.TEMPLATE_SUB_FILE_NAME_DESCRIPTION ||
                            fileName == Constants.TEMPLATE_SUB_FILE_NAME_CONFIG ||
                            fileName == Constants.TEMPLATE_SUB_FILE_NAME_THUMBNAIL_CONFIG_S ||
                            fileName == Constants.TEMPLATE_SUB_FILE_NAME_THUMBNAIL_CONFIG)
                        {
                            tmpBuffer = UtilFunc.Compress(tmpBuffer, fileName);
                        }
                        MemoryStream subStream = new MemoryStream(tmpBuffer);
                        // The recorded length is the byte count after any compression, because
                        // that is what lands in the body.
                        fileLength = AppendWrite(memoryStream, subStream);
                        subStream.Close();

                        AnimationInfo.SubFileInfo subFile = new AnimationInfo.SubFileInfo();
                        subFile.Start = fileStart;
                        subFile.Length = fileLength;
                        hashtable.Add(fileName, subFile);
                    }
                }

                // Header byte 0: bit 7 is clear, which DecryptDataFile takes to mean a template.
                fileStream.WriteByte(0);
                int headLength = 1;

                // The table follows the fixed order of TEMPLATE_SUB_FILE_LIST, not zip order,
                // because DecryptTemplate reads entries back purely by position. The starts still
                // point to wherever each body landed in zip order.
                foreach (string fileName in Constants.TEMPLATE_SUB_FILE_LIST)
                {
                    // A name the zip did not contain yields null here, and unboxing null to the
                    // struct throws.
                    AnimationInfo.SubFileInfo subFile = (AnimationInfo.SubFileInfo)hashtable[fileName];
                    // An empty sub-file makes the call return false, and savePath keeps only what
                    // was written up to that point.
                    if (subFile.Length > 0)
                    {
                        int[] intArray = new int[2];
                        intArray[0] = subFile.Start;
                        intArray[1] = subFile.Length;
                        byte[] buf = ConvertIntArrayToByteArray(intArray);
                        fileStream.Write(buf, 0, buf.Length);
                        // headLength counts the header bytes written so far: 1 for the leading
                        // byte plus 8 per entry.
                        headLength = headLength + 8;
                    }
                    else
                    {
                        return false;
                    }
                }

                // Pads with zeros to exactly DATA_FILE_HEAD_LENGTH so the bodies begin at the
                // offset the recorded starts assume. This requires 1 + 8 × entries to fit in that
                // length, since nothing trims a longer table.
                if (headLength < Constants.DATA_FILE_HEAD_LENGTH)
                {
                    for (int i = 0; i < Constants.DATA_FILE_HEAD_LENGTH - headLength; i++)
                    {
                        fileStream.WriteByte(0);
                    }
                }

                // The bodies go last, after the complete header; that is why they were buffered in
                // memory while their offsets were worked out.
                memoryStream.WriteTo(fileStream);
                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (fileStream != null)
                {
                    fileStream.Close();                    
                }
                if (memoryStream != null)
                {
                    memoryStream.Close();
                }
                if (memoryZipStream != null){
                    memoryZipStream.Close();
                }
            }
        }

        /// <summary>
        /// Builds an animation data file from an AnimationInfo. Face and sound files come from
        /// disk, the description and two JPEG thumbnails are generated, and every other sub-file is
        /// copied out of the already parsed template data file. Each table entry is written as its
        /// body is appended, so body order matches table order.
        /// </summary>
        public static bool EncryptAnimation(AnimationInfo animation)
        {
            FileStream fileStream = null;
            MemoryStream memoryStream = null;
            FileStream subFileStream = null;
            try
            {
                DirectoryInfo directoryInfo = new FileInfo(animation.SavePath).Directory;
                if (!directoryInfo.Exists)
                {
                    directoryInfo.Create();
                }

                // Header byte layout: bit 7 is the constant 1 from the 8, bits 6–4 hold the face
                // count, bit 3 is the sound flag and bits 2–0 stay 0. Example: 2 faces with sound
                // give 8|2 = 10, (10<<1)|1 = 21 and 21<<3 = 168, which DecryptAnimation splits
                // back into 2 faces and sound. Only three bits hold the count, so only 0–7 faces
                // round-trip.
                int firstByte = 8 | animation.Faces.Length;
                int isHaveSound = 1;
                // A null or empty Sound path means there is no sound body and no table entry for
                // it.
                if (String.IsNullOrEmpty(animation.Sound))
                {
                    isHaveSound = 0;
                }
                firstByte = ((firstByte << 1) | isHaveSound) << 3;
                memoryStream = new MemoryStream();
                fileStream = new FileStream(animation.SavePath, FileMode.Create, FileAccess.Write, FileShare.Read);
                fileStream.WriteByte((byte)firstByte);
                // subFile is reused as a running (start, length) pair. Start begins at the end of
                // the header; after each entry it advances by the length just written, and length
                // is reset to 0.
                int[] subFile = new int[2];
                subFile[0] = Constants.DATA_FILE_HEAD_LENGTH;
                subFile[1] = 0;

                int headLength = 1;
                foreach (string fileName in Constants.ANIMATION_SUB_FILE_LIST)
                {
                    // Writes one table entry per face path, in array order, matching the indexed
                    // names DecryptAnimation generates.
                    if (Constants.ANIMATION_SUB_FILE_NAME_FACE == fileName)
                    {
                        for (int i = 0; i < animation.Faces.Length; i++)
                        {
                            subFileStream = new FileStream(animation.Faces[i], FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                            subFile[1] = AppendWrite(memoryStream, subFileStream);
                            byte[] buf = ConvertIntArrayToByteArray(subFile);
                            fileStream.Write(buf, 0, buf.Length);
                            headLength = headLength + 8;
                            subFile[0] = subFile[0] + subFile[1];
                            subFile[1] = 0;
                            subFileStream.Close();
                        }
                    }
                    else if (Constants.ANIMATION_SUB_FILE_NAME_SOUND == fileName)
                    {
                        if (isHaveSound != 0)
                        {
                            subFileStream = new FileStream(animation.Sound, FileMode.Open, FileAccess.Read, FileShare.Read);
                            subFile[1] = AppendWrite(memoryStream, subFileStream);
                            byte[] buf = ConvertIntArrayToByteArray(subFile);
                            fileStream.Write(buf, 0, buf.Length);
                            headLength = headLength + 8;
                            subFile[0] = subFile[0] + subFile[1];
                            subFile[1] = 0;
                            subFileStream.Close();
                        }
                    }
                    else if (Constants.ANIMATION_SUB_FILE_NAME_DESCRIPTION == fileName)
                    {
                        // The return value of XMLWriter.WriteAnimationDescription is taken as the
                        // number of bytes it appended to the body stream.
                        subFile[1] = XMLWriter.WriteAnimationDescription(animation, memoryStream);
                        byte[] buf = ConvertIntArrayToByteArray(subFile);
                        fileStream.Write(buf, 0, buf.Length);
                        headLength = headLength + 8;
                        subFile[0] = subFile[0] + subFile[1];
                        subFile[1] = 0;
                    }
                    else if (Constants.ANIMATION_SUB_FILE_NAME_THUMBNAIL == fileName)
                    {
                        // The thumbnail is composited from the faces and the template, then
                        // JPEG-encoded by StoreBitmapToFile, which returns the encoded size.
                        Bitmap thumbnail = GenerateAnimationThumbnail(animation);
                        subFile[1] = StoreBitmapToFile(thumbnail, memoryStream);
                        byte[] buf = ConvertIntArrayToByteArray(subFile);
                        fileStream.Write(buf, 0, buf.Length);
                        headLength = headLength + 8;
                        subFile[0] = subFile[0] + subFile[1];
                        subFile[1] = 0;
                    }
                    else if (Constants.ANIMATION_SUB_FILE_NAME_THUMBNAIL_S == fileName)
                    {
                        Bitmap thumbnailSmall = GenerateAnimationThumbnailSmall(animation);
                        subFile[1] = StoreBitmapToFile(thumbnailSmall, memoryStream);
                        byte[] buf = ConvertIntArrayToByteArray(subFile);
                        fileStream.Write(buf, 0, buf.Length);
                        headLength = headLength + 8;
                        subFile[0] = subFile[0] + subFile[1];
                        subFile[1] = 0;
                    }
                    else
                    {
                        // Any other name is copied verbatim from the template; SUB_FILE_MAP gives
                        // the template sub-file name that corresponds to this animation sub-file.
                        byte[] buffer = GetDataFromDataFile(animation.Template, (string)Constants.SUB_FILE_MAP[fileName]);
                        subFile[1] = buffer.Length;
                        memoryStream.Write(buffer, 0, buffer.Length);
                        byte[] buf = ConvertIntArrayToByteArray(subFile);
                        fileStream.Write(buf, 0, buf.Length);
                        headLength = headLength + 8;
                        subFile[0] = subFile[0] + subFile[1];
                        subFile[1] = 0;
                    }
                }

                // Applies the same zero padding as EncrypTemplate, keeping the bodies at the
                // offsets already written.
                if (headLength < Constants.DATA_FILE_HEAD_LENGTH)
                {
                    for (int i = 0; i < Constants.DATA_FILE_HEAD_LENGTH - headLength; i++)
                    {
                        fileStream.WriteByte(0);
                    }
                }
                memoryStream.WriteTo(fileStream);
                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (fileStream != null)
                {
                    fileStream.Close();
                }
                if (memoryStream != null)
                {
                    memoryStream.Close();
                }
                if (subFileStream != null)
                {
                    subFileStream.Close();                    
                }
            }
        }

        /// <summary>
        /// Repackages a data file as a zip written to outputStream. The zip holds the whole data
        /// file unchanged, the description after UtilFunc.Extract, and the two thumbnails as
        /// stored. Finish in the finally block writes the zip directory but leaves outputStream
        /// open for the caller.
        /// </summary>
        public static bool DecryptAnimationCpfToZip(string path, Stream outputStream)
        {
            ZipOutputStream zipOutputStream = new ZipOutputStream(outputStream);
            try
            {
                // Parses the header first so the sub-file offsets are known; the file is then
                // opened again and read whole.
                AnimationInfo.DataFileInfo info = DecryptDataFile(path);
                long fileLength = new FileInfo(path).Length;
                zipOutputStream.UseZip64 = UseZip64.Off;

                FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
                // Reads the whole file with one Read call into a buffer sized to its length; this
                // copy becomes the entry named ANIMATION_SUB_FILE_NAME_BIN.
                byte[] buffer = new byte[fileStream.Length];
                fileStream.Read(buffer, 0, buffer.Length);
                fileStream.Close();
                zipOutputStream.PutNextEntry(new ZipEntry(Constants.ANIMATION_SUB_FILE_NAME_BIN));
                zipOutputStream.Write(buffer, 0, buffer.Length);
                zipOutputStream.CloseEntry();

                // The description goes through UtilFunc.Extract before it is zipped, while the
                // thumbnails go in as stored.
                byte[] description = GetDataFromDataFile(info, Constants.ANIMATION_SUB_FILE_NAME_DESCRIPTION);
                description = UtilFunc.Extract(description, Constants.ANIMATION_SUB_FILE_NAME_DESCRIPTION);
                zipOutputStream.PutNextEntry(new ZipEntry(Constants.ANIMATION_SUB_FILE_NAME_DESCRIPTION));
                zipOutputStream.Write(description, 0, description.Length);
                zipOutputStream.CloseEntry();

                byte[] thumbnailSmall = GetDataFromDataFile(info, Constants.ANIMATION_SUB_FILE_NAME_THUMBNAIL_S);
                zipOutputStream.PutNextEntry(new ZipEntry(Constants.ANIMATION_SUB_FILE_NAME_THUMBNAIL_S));
                zipOutputStream.Write(thumbnailSmall, 0, thumbnailSmall.Length);
                zipOutputStream.CloseEntry();

                byte[] thumbnail = GetDataFromDataFile(info, Constants.ANIMATION_SUB_FILE_NAME_THUMBNAIL);
                zipOutputStream.PutNextEntry(new ZipEntry(Constants.ANIMATION_SUB_FILE_NAME_THUMBNAIL));
                zipOutputStream.Write(thumbnail, 0, thumbnail.Length);
                zipOutputStream.CloseEntry();

                return true;
            }
            catch (IOException e)
            {
                throw e;
            }
            finally
            {
                if (zipOutputStream != null)
                {
                    zipOutputStream.Finish();
                }
            }
        }

        /// <summary>
        /// Turns a zip of animation sub-files into an animation data file. Bodies are appended in
        /// zip order, while the table follows ANIMATION_SUB_FILE_LIST. The face count and sound
        /// flag in the header byte come from which names the zip holds.
        /// </summary>
        public static bool EncryptAnimation(byte[] buffer, string savePath)
        {
            FileStream fileStream = null;
            MemoryStream memoryStream = null;
            ZipInputStream zipInputStream = null;

            try
            {
                DirectoryInfo directoryInfo = new FileInfo(savePath).Directory;
                if (!directoryInfo.Exists)
                {
                    directoryInfo.Create();
                }

                zipInputStream = new ZipInputStream(new MemoryStream(buffer));
                fileStream = new FileStream(savePath, FileMode.Create);
                memoryStream = new MemoryStream();

                Hashtable hashtable = new Hashtable();
                int fileStart = Constants.DATA_FILE_HEAD_LENGTH;
                int fileLength = 0;
                ZipEntry entry;
                while ((entry = zipInputStream.GetNextEntry()) != null)
                {
                    if (!entry.IsDirectory)
                    {
                        fileStart = fileStart + fileLength;
                        // ZipInputStream.Read stops at the end of the current entry, so
                        // AppendWrite copies exactly this entry and returns its uncompressed size.
                        fileLength = AppendWrite(memoryStream, zipInputStream);

                        AnimationInfo.SubFileInfo subFile = new AnimationInfo.SubFileInfo();
                        subFile.Start = fileStart;
                        subFile.Length = fileLength;
                        // Keyed by bare file name; a repeated name makes Hashtable.Add throw.
                        string fileName = Path.GetFileName(entry.Name);
                        hashtable.Add(fileName, subFile);
                    }
                }

                int firstByte = 8;
                int sumFace = 0;
                // Counts every entry whose name begins with FACE_FILE_START_WITH as a face.
                foreach (string fileName in hashtable.Keys)
                {
                    if (fileName.StartsWith(Constants.FACE_FILE_START_WITH))
                    {
                        sumFace++;
                    }
                }
                firstByte = firstByte | sumFace;
                int isHaveSound = 0;
                // Sound counts as present only if the zip held an entry named exactly
                // ANIMATION_SUB_FILE_NAME_SOUND.
                if (hashtable[Constants.ANIMATION_SUB_FILE_NAME_SOUND] != null)
                {
                    isHaveSound = 1;
                }
                // Uses the same bit layout as the other EncryptAnimation: top bit 1, face count in
                // bits 6–4 and the sound flag in bit 3.
                firstByte = ((firstByte << 1) | isHaveSound) << 3;
                fileStream.WriteByte((byte)firstByte);
                int headLength = 1;

                foreach (string fileName in Constants.ANIMATION_SUB_FILE_LIST)
                {
                    if (Constants.ANIMATION_SUB_FILE_NAME_FACE == fileName)
                    {
                        // Face names are rebuilt by putting 0, 1, … sumFace − 1 in place of
                        // MARK_QUESTION, so the zip's faces must be numbered consecutively from 0.
                        // A missing index gives null, and the unboxing cast then throws
                        // NullReferenceException, which the IOException handler does not catch.
                        for (int i = 0; i < sumFace; i++)
                        {
                            string faceFileName = Constants.ANIMATION_SUB_FILE_NAME_FACE.Replace(
                                Constants.MARK_QUESTION, i.ToString());
                            AnimationInfo.SubFileInfo subFile = (AnimationInfo.SubFileInfo)hashtable[faceFileName];
                            int[] intArray = new int[2];
                            intArray[0] = subFile.Start;
                            intArray[1] = subFile.Length;
                            byte[] buf = ConvertIntArrayToByteArray(intArray);
                            fileStream.Write(buf, 0, buf.Length);
                            headLength = headLength + 8;
                        }
                    }
                    else if (Constants.ANIMATION_SUB_FILE_NAME_SOUND == fileName)
                    {
                        if (isHaveSound == 1)
                        {
                            AnimationInfo.SubFileInfo subFile = (AnimationInfo.SubFileInfo)hashtable[fileName];
                            int[] intArray = new int[2];
                            intArray[0] = subFile.Start;
                            intArray[1] = subFile.Length;
                            byte[] buf = ConvertIntArrayToByteArray(intArray);
                            fileStream.Write(buf, 0, buf.Length);
                            headLength = headLength + 8;
                        }
                    }
                    else
                    {
                        // Every other listed name must be in the zip, or the unboxing cast throws.
                        AnimationInfo.SubFileInfo subFile = (AnimationInfo.SubFileInfo)hashtable[fileName];
                        int[] intArray = new int[2];
                        intArray[0] = subFile.Start;
                        intArray[1] = subFile.Length;
                        byte[] buf = ConvertIntArrayToByteArray(intArray);
                        fileStream.Write(buf, 0, buf.Length);
                        headLength = headLength + 8;
                    }
                }
                if (headLength < Constants.DATA_FILE_HEAD_LENGTH)
                {
                    for (int i = 0; i < Constants.DATA_FILE_HEAD_LENGTH - headLength; i++)
                    {
                        fileStream.WriteByte(0);
                    }
                }
                memoryStream.WriteTo(fileStream);
                return true;
            }
            catch (IOException e)
            {
                throw e;
            }
            finally
            {
                if (fileStream != null)
                {
                    fileStream.Close();                    
                }
                if (memoryStream != null)
                {
                    memoryStream.Close();                    
                }
                if (zipInputStream != null)
                {
                    zipInputStream.Close();                    
                }
            }
        }

        /// <summary>
        /// Copies inputStream to its end in 1 KB chunks and returns the total bytes copied, which
        /// the writers use as the sub-file length. Example: a 2500-byte input is copied as 1024,
        /// 1024 and 452 bytes, and 2500 is returned. An empty input returns 0.
        /// </summary>
        private static int AppendWrite(Stream outputStream, Stream inputStream)
        {
            byte[] buffer = new byte[1024];
            int sumWrite = 0;
            int temp = 0;
            while ((temp = inputStream.Read(buffer, 0, 1024)) > 0)
            {
                outputStream.Write(buffer, 0, temp);
                outputStream.Flush();
                sumWrite += temp;
            }
            return sumWrite;
        }

        /// <summary>
        /// Serialises each int as 4 bytes in BitConverter's machine byte order, so {64, 100}
        /// becomes 40 00 00 00 64 00 00 00 on a little-endian machine. ConvertByteArrayToIntArray
        /// reverses this for two ints, and it only matches on a machine with the same byte order.
        /// </summary>
        private static byte[] ConvertIntArrayToByteArray(int[] intArray)
        {
            byte[] byteArray = new byte[intArray.Length * 4];
            for (int i = 0; i < intArray.Length; i++)
            {
                byte[] buf = BitConverter.GetBytes(intArray[i]);
                for (int j = 0; j < buf.Length; j++)
                {
                    byteArray[4 * i + j] = buf[j];
                }
            }
            return byteArray;
        }

        /// <summary>
        /// Cuts one sub-file out of a parsed data file by reopening info.FilePath. Returns null
        /// when the entry's length is 0 or less. A name not in info.SubFiles fails the unboxing
        /// cast.
        /// </summary>
        public static byte[] GetDataFromDataFile(AnimationInfo.DataFileInfo info, string subFileName)
        {
            byte[] data = null;
            AnimationInfo.SubFileInfo subFile = (AnimationInfo.SubFileInfo)info.SubFiles[subFileName];
            if (subFile.Length > 0)
            {
                FileStream fileStream = null;
                try
                {
                    fileStream = new FileStream(info.FilePath, FileMode.Open, FileAccess.Read, FileShare.Read);
                    // Rejects entries whose range would start before the file or run past its end.
                    // Comparing Start with the file length minus the sub-file length avoids adding
                    // the two ints together.
                    if (subFile.Start < 0 || subFile.Start > fileStream.Length - subFile.Length)
                    {
                        throw new IOException("Sub-file entry lies outside the data file.");
                    }
                    data = new byte[subFile.Length];
                    // The stream was just opened at position 0, so seeking from the current
                    // position lands on the absolute offset Start.
                    fileStream.Seek(subFile.Start, SeekOrigin.Current);
                    fileStream.Read(data, 0, subFile.Length);
                }
                catch (IOException e)
                {
                    data = null;
                    throw e;
                }
                finally
                {
                    if (fileStream != null)
                    {
                        fileStream.Close();
                    }
                }
            }
            return data;
        }

        /// <summary>
        /// Reads the header byte to tell templates from animations, then reads the offset table,
        /// and returns it with the path and type. Only the header is read here; sub-file bodies are
        /// fetched later through GetDataFromDataFile.
        /// </summary>
        public static AnimationInfo.DataFileInfo DecryptDataFile(string path)
        {
            FileStream fileStream = null;
            AnimationInfo.DataFileInfo info = new AnimationInfo.DataFileInfo();
            info.SubFiles = new Hashtable();
            try
            {
                fileStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
                // Bit 7 decides the kind: EncrypTemplate writes 0, and both EncryptAnimation
                // overloads set it to 1. On an empty file ReadByte gives -1, which the byte cast
                // turns into 255, so the animation branch is taken.
                int firstByte = (byte)fileStream.ReadByte();
                int firstBit = firstByte >> 7;
                if (firstBit == 0)
                {
                    // The stream now sits just past the header byte, where the table entries
                    // start.
                    info = DecryptTemplate(fileStream, (byte)firstByte);
                    info.FilePath = path;
                    info.FileType = AnimationInfo.DataType.Template;
                }
                else
                {
                    info = DecryptAnimation(fileStream, (byte)firstByte);
                    info.FilePath = path;
                    info.FileType = AnimationInfo.DataType.Animation;
                }
            }
            catch (IOException e)
            {
                throw e;
            }
            finally
            {
                if (fileStream != null)
                {
                    fileStream.Close();
                }
            }
            return info;
        }

        /// <summary>
        /// Reads one 8-byte (start, length) entry per name in TEMPLATE_SUB_FILE_LIST, by position,
        /// mirroring EncrypTemplate's table order.
        /// </summary>
        private static AnimationInfo.DataFileInfo DecryptTemplate(Stream inputStream, byte b)
        {
            AnimationInfo.DataFileInfo info = new AnimationInfo.DataFileInfo();
            info.SubFiles = new Hashtable();
            foreach (string fileName in Constants.TEMPLATE_SUB_FILE_LIST)
            {
                byte[] buffer = new byte[8];
                AnimationInfo.SubFileInfo subFile = new AnimationInfo.SubFileInfo();
                inputStream.Read(buffer, 0, 8);
                int[] arrayInt = ConvertByteArrayToIntArray(buffer);
                subFile.Start = arrayInt[0];
                subFile.Length = arrayInt[1];
                info.SubFiles.Add(fileName, subFile);
            }
            return info;
        }

        private static AnimationInfo.DataFileInfo DecryptAnimation(Stream inputStream, byte b)
        {
            AnimationInfo.DataFileInfo info = new AnimationInfo.DataFileInfo();
            info.SubFiles = new Hashtable();
            // Undoes the header packing. Example: byte 168 (binary 10101000) gives sound =
            // (168>>3)&1 = 1 and faces = (168>>4)&7 = 2.
            info.IsHaveSound = b >> 3 & 0x1;
            info.FaceCount = b >> 4 & 0x7;
            // Walks ANIMATION_SUB_FILE_LIST in the writers' order. The face pattern expands into
            // FaceCount entries, sound into 0 or 1, and every other name into exactly one.
            foreach (string fileName in Constants.ANIMATION_SUB_FILE_LIST)
            {
                int loopCount = 1;
                if (fileName.StartsWith(Constants.FACE_FILE_START_WITH))
                {
                    loopCount = info.FaceCount;
                }
                else if (Constants.ANIMATION_SUB_FILE_NAME_SOUND == fileName)
                {
                    loopCount = info.IsHaveSound;
                }
                for (int i = 0; i < loopCount; i++)
                {
                    byte[] buffer = new byte[8];
                    AnimationInfo.SubFileInfo subFile = new AnimationInfo.SubFileInfo();
                    inputStream.Read(buffer, 0, 8);
                    int[] arrayInt = ConvertByteArrayToIntArray(buffer);
                    subFile.Start = arrayInt[0];
                    subFile.Length = arrayInt[1];
                    string fname = "";
                    if (fileName.StartsWith(Constants.FACE_FILE_START_WITH))
                    {
                        // Face keys get their index in place of MARK_QUESTION, giving the same
                        // names EncryptAnimation(byte[], string) looks up.
                        fname = fileName.Replace(Constants.MARK_QUESTION, i.ToString());
                    }
                    else
                    {
                        fname = fileName;
                    }
                    info.SubFiles.Add(fname, subFile);
                }
            }
            return info;
        }

        /// <summary>
        /// Reads the first 8 bytes as two ints in BitConverter's byte order, undoing
        /// ConvertIntArrayToByteArray; the array must hold at least 8 bytes.
        /// </summary>
        private static int[] ConvertByteArrayToIntArray(byte[] byteArray)
        {
            int[] intArray = new int[2];
            intArray[0] = BitConverter.ToInt32(new byte[4] {
                byteArray[0], byteArray[1], byteArray[2], byteArray[3]
            }, 0);
            intArray[1] = BitConverter.ToInt32(new byte[4] {
                byteArray[4], byteArray[5], byteArray[6], byteArray[7]
            }, 0);
            return intArray;
        }

        /// <summary>
        /// JPEG-encodes the bitmap into a temporary stream so its size is known, appends it to
        /// outputStream, and returns that size as the sub-file length.
        /// </summary>
        private static int StoreBitmapToFile(Bitmap bitmap, Stream outputStream)
        {
            MemoryStream memoryStream = new MemoryStream();
            bitmap.Save(memoryStream, ImageFormat.Jpeg);
            int length = (int)memoryStream.Length;
            memoryStream.WriteTo(outputStream);
            memoryStream.Close();
            return length;
        }

        /// <summary>
        /// Composites the large thumbnail. The thumbnail image and its config come from the
        /// template data file. Each face image from animation.Faces is scaled and rotated to its
        /// configured corners and drawn at its draw point, and the background is drawn last.
        /// </summary>
        private static Bitmap GenerateAnimationThumbnail(AnimationInfo animation)
        {
            byte[] b1 = GetDataFromDataFile(animation.Template,
                Constants.TEMPLATE_SUB_FILE_NAME_THUMBNAIL);
            Bitmap background = (Bitmap)Image.FromStream(
                new MemoryStream(b1));

            byte[] b2 = GetDataFromDataFile(animation.Template,
                Constants.TEMPLATE_SUB_FILE_NAME_THUMBNAIL_CONFIG);
            // EncrypTemplate stored this config compressed, so it is decompressed before parsing.
            b2 = UtilFunc.Extract(b2, Constants.TEMPLATE_SUB_FILE_NAME_THUMBNAIL_CONFIG);
            AnimationInfo.ThumbnailConfigInfo thumbnailInfo =
                XMLParser.GetThumbnailConfigInfo(b2);

            Bitmap blankBitmap = new Bitmap(background.Width, background.Height);
            Graphics blankImage = Graphics.FromImage(blankBitmap);
            blankImage.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            // The face count comes from the template config, so animation.Faces must hold at least
            // that many paths.
            int faceCount = thumbnailInfo.FaceCount;
            for (int i = 0; i < faceCount; i++)
            {
                FileStream fileStream = new FileStream(animation.Faces[i], FileMode.Open, FileAccess.Read, FileShare.Read);
                Bitmap orgBitmap = (Bitmap)Image.FromStream(fileStream);
                Bitmap faceBitmap = CreateFaceBitmap(thumbnailInfo.Faces[i], orgBitmap);
                fileStream.Close();
                Point thumbnailDrawPoint = GetDrawPoint(thumbnailInfo.Faces[i]);
                blankImage.DrawImage(faceBitmap, thumbnailDrawPoint.X,
                    thumbnailDrawPoint.Y);
            }
            // Drawing the background after the faces puts it on top, so the faces stay visible
            // only where the background is transparent.
            blankImage.DrawImage(background, 0, 0);
            return blankBitmap;
        }

        /// <summary>
        /// Does the same compositing as GenerateAnimationThumbnail, but with the small thumbnail
        /// image and its 64x64 config.
        /// </summary>
        private static Bitmap GenerateAnimationThumbnailSmall(AnimationInfo animation)
        {
            byte[] b1 = GetDataFromDataFile(animation.Template,
                Constants.TEMPLATE_SUB_FILE_NAME_THUMBNAIL_S);
            Bitmap background = (Bitmap)Image.FromStream(
                new MemoryStream(b1));

            byte[] b2 = GetDataFromDataFile(animation.Template,
                Constants.TEMPLATE_SUB_FILE_NAME_THUMBNAIL_CONFIG_S);
            b2 = UtilFunc.Extract(b2, Constants.TEMPLATE_SUB_FILE_NAME_THUMBNAIL_CONFIG_S);
            AnimationInfo.ThumbnailConfig64x64Info thumbnailInfo =
                XMLParser.GetThumbnailConfig64x64Info(b2);

            Bitmap blankBitmap = new Bitmap(background.Width, background.Height);
            Graphics blankImage = Graphics.FromImage(blankBitmap);
            blankImage.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            int faceCount = thumbnailInfo.FaceCount;
            for (int i = 0; i < faceCount; i++)
            {
                FileStream fileStream = new FileStream(animation.Faces[i], FileMode.Open, FileAccess.Read, FileShare.Read);
                Bitmap orgBitmap = (Bitmap)Image.FromStream(fileStream);
                Bitmap faceBitmap = CreateFaceBitmap(thumbnailInfo.Faces[i], orgBitmap);
                fileStream.Close();
                Point thumbnailDrawPoint = GetDrawPoint(thumbnailInfo.Faces[i]);
                blankImage.DrawImage(faceBitmap, thumbnailDrawPoint.X,
                    thumbnailDrawPoint.Y);
            }
            blankImage.DrawImage(background, 0, 0);
            return blankBitmap;
        }

        /**
         * bmp: rotating bitmap
         * angle: degree to rotate
         */
        public static Bitmap Rotate(Bitmap bmp, double angle)
        {
            try
            {
                //角度到弧度
                double radian = angle * Math.PI / 180.0;
                double cos = Math.Cos(radian);
                double sin = Math.Sin(radian);

                // 原图的宽和高
                int w = bmp.Width;
                int h = bmp.Height;

                // The canvas size is the largest horizontal and vertical span among the rotated
                // corner vectors, truncated to int.
                int W = (int)(Math.Max(Math.Abs(w * cos - h * sin), Math.Abs(w * cos + h * sin)));
                int H = (int)(Math.Max(Math.Abs(w * sin - h * cos), Math.Abs(w * sin + h * cos)));

                // 目标位图
                Bitmap dsImage = new Bitmap(W, H);
                Graphics g = Graphics.FromImage(dsImage);

                // 计算偏移量
                Point Offset = new Point((W - w) / 2, (H - h) / 2);

                // 构造图像显示区域：让图像的中心与窗口的中心点一致
                Rectangle rect = new Rectangle(Offset.X, Offset.Y, w, h);
                g.Clear(Color.Transparent);

                // 旋转 - 绕图像的中心旋转

                // 获取图像的中心
                PointF center = new PointF(rect.X + rect.Width / 2, rect.Y + rect.Height / 2);

                // Translating, rotating and translating back makes the rotation pivot on the
                // centre instead of the canvas origin.
                g.TranslateTransform(center.X, center.Y);
                g.RotateTransform((float)angle);
                g.TranslateTransform(-center.X, -center.Y);

                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
                g.DrawImage(bmp, rect);
                g.ResetTransform();

                return dsImage;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Builds the point at which a face bitmap is drawn by passing the four corner X values and
        /// the four corner Y values through UtilFunc.GetMin.
        /// </summary>
        public static Point GetDrawPoint(AnimationInfo.FaceInfo face)
        {
            Point point = new Point(
                UtilFunc.GetMin(new int[] { face.LeftBottomX, face.LeftTopX, face.RightBottomX, face.RightTopX }),
                UtilFunc.GetMin(new int[] { face.LeftBottomY, face.LeftTopY, face.RightBottomY, face.RightTopY })
                );
            return point;
        }

        /// <summary>
        /// Scales the face image to the length of the configured quad's top edge and the height of
        /// its left edge, then rotates it by the top edge's angle. Example: LeftTop (0,0) and
        /// RightTop (30,40) give width 50 and an angle of atan2(40, 30) ≈ 53.13°. With y pointing
        /// down that is a clockwise turn, the direction RotateTransform uses for positive angles.
        /// </summary>
        public static Bitmap CreateFaceBitmap(AnimationInfo.FaceInfo faceInfo, Bitmap bitmap)
        {
            int width = (int)Math.Sqrt(Math.Pow(faceInfo.RightTopX - faceInfo.LeftTopX, 2) + Math.Pow(faceInfo.RightTopY - faceInfo.LeftTopY, 2));
            int height = (int)Math.Sqrt(Math.Pow(faceInfo.LeftBottomX - faceInfo.LeftTopX, 2) + Math.Pow(faceInfo.LeftBottomY - faceInfo.LeftTopY, 2));
            float angle = (float)Math.Atan2((float)(faceInfo.RightTopY - faceInfo.LeftTopY), faceInfo.RightTopX - faceInfo.LeftTopX);
            Bitmap b = new Bitmap(bitmap, width, height);
            b = Rotate(b, angle * 180 / Math.PI);
            return b;
        }

        /// <summary>
        /// Builds a colour matrix from the face's sat and lum steps, where 2 is neutral. Saturation
        /// scales by 1 + (sat − 2) × 0.1 using the 0.3086/0.6094/0.082 luminance weights, and
        /// brightness adds (lum − 2) × 10 out of 255 to each channel. Example: sat 3 and lum 4 give
        /// satPercent 1.1 and an offset of 20/255 ≈ 0.078; sat 2 and lum 2 give the identity
        /// matrix.
        /// </summary>
        public static ImageAttributes MakeFaceAttr(AnimationInfo.FaceInfo faceInfo)
        {
            int offsetLum = (faceInfo.lum - AnimationInfo.FaceInfo.DEFAULT_LUM) * AnimationInfo.FaceInfo.LUM_NUM;
            float satPercent = 1.0F + (faceInfo.sat - AnimationInfo.FaceInfo.DEFAULT_SAT) * AnimationInfo.FaceInfo.SAT_NUM;
            ColorMatrix cm = new ColorMatrix(new float[][] {
                new float[] {0.3086F * (1F - satPercent) + satPercent, 0.3086F * (1F - satPercent), 0.3086F * (1F - satPercent), 0, 0},
                new float[] {0.6094F * (1F - satPercent) , 0.6094F * (1F - satPercent)+satPercent, 0.6094F * (1F - satPercent), 0, 0},
                new float[] {0.082F * (1F - satPercent) , 0.082F * (1F - satPercent), 0.082F * (1F - satPercent) + satPercent  ,0 ,0},
                new float[] {0 ,0 ,0 ,1F , 0},
                new float[] {offsetLum / 255F , offsetLum / 255F ,offsetLum / 255F  ,0 ,1F}
            });
            ImageAttributes imageAttributes = new ImageAttributes();
            imageAttributes.SetColorMatrix(cm, ColorMatrixFlag.Default,
               ColorAdjustType.Bitmap);
            return imageAttributes;
        }
    }
}
