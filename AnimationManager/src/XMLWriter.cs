/*
 * Builds the description XML for an animation and writes it as the single entry of a zip archive.
 * Template-level values (type, description maxLength, music) are read back from the template's own
 * description sub-file through XMLParser.GetDescriptionInfo. Per-animation values (template id,
 * name, description text, face list) come from the AnimationInfo. The finished document is zipped
 * in memory and copied to the caller's stream, and the zip's byte count is returned.
 */
using System;
using System.Xml;
using System.IO;
using Util;
using ICSharpCode.SharpZipLib.Zip;

namespace AnimationManager
{
    public class XMLWriter
    {
        /// <summary>
        /// Returns the number of bytes written to outputStream. The caller's stream is left open.
        /// </summary>
        public static int WriteAnimationDescription(AnimationInfo animation, Stream outputStream)
        {
            // The template's description sub-file is passed through UtilFunc.Extract under the
            // same sub-file name before parsing.
            byte[] xmlsrc = UtilFunc.Extract(AnimationFileManager.GetDataFromDataFile(animation.Template, Constants.TEMPLATE_SUB_FILE_NAME_DESCRIPTION), Constants.TEMPLATE_SUB_FILE_NAME_DESCRIPTION);
            AnimationInfo.DescriptionInfo di = XMLParser.GetDescriptionInfo(xmlsrc);

            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.OmitXmlDeclaration = false;
            MemoryStream txtStream = new MemoryStream();

            // With OmitXmlDeclaration false, the writer emits an XML declaration ahead of the
            // empty root, and loading this stub gives the document its declaration.
            XmlWriter writer = XmlWriter.Create(txtStream, settings);
            writer.WriteStartElement(Constants.ANIMA_CONTENT);
            writer.WriteEndElement();

            writer.Flush();

            XmlDocument tmpdoc = new XmlDocument();
            txtStream.Position = 0;

            tmpdoc.Load(txtStream);

            XmlNode content = tmpdoc.SelectSingleNode(Constants.ANIMA_CONTENT);

            XmlElement type = tmpdoc.CreateElement(Constants.ANIMA_TYPE);
            type.InnerText = di.TemplateType.ToString();
            content.AppendChild(type);

            XmlElement id = tmpdoc.CreateElement(Constants.ANIMA_ID);
            // The id comes from the animation, while the type above comes from the template's
            // description.
            id.InnerText = animation.TemplateId.ToString();
            content.AppendChild(id);

            XmlElement saveType = tmpdoc.CreateElement(Constants.XML_TAG_ANIMATION_SAVE_TYPE);
            saveType.InnerText = Constants.TYPE_CPF.ToString();
            content.AppendChild(saveType);

            XmlElement name = tmpdoc.CreateElement(Constants.ANIMA_NAME);
            name.InnerText = animation.AnimationName;
            content.AppendChild(name);

            XmlElement note = tmpdoc.CreateElement(Constants.ANIMA_DESCRIPTION);
            note.SetAttribute(Constants.ANIMA_DESC_MAXLEN, di.DescriptionMaxLength.ToString());
            note.InnerText = animation.Description;
            content.AppendChild(note);

            XmlElement faceThumb = tmpdoc.CreateElement(Constants.ANIMA_FACE_THUMB);
            faceThumb.InnerText = Constants.ANIMATION_SUB_FILE_NAME_THUMBNAIL;
            content.AppendChild(faceThumb);

            XmlElement faceThumb64x64 = tmpdoc.CreateElement(Constants.ANIMA_FACE_THUMB64x64);
            faceThumb64x64.InnerText = Constants.ANIMATION_SUB_FILE_NAME_THUMBNAIL_S;
            content.AppendChild(faceThumb64x64);

            XmlElement music = tmpdoc.CreateElement(Constants.ANIMA_MUSIC);
            music.InnerText = di.Music;
            content.AppendChild(music);

            XmlElement faceInfo = tmpdoc.CreateElement(Constants.ANIMA_FACE_INFO);
            // faceCount records the number of face elements written below. For example, three
            // faces give faceCount 3 and face indexes 0, 1 and 2.
            faceInfo.SetAttribute(Constants.ANIMA_FACE_COUNT, animation.Faces.Length.ToString());

            for (int i = 0; i < animation.Faces.Length; i++)
            {
                XmlElement face = tmpdoc.CreateElement(Constants.ANIMA_FACE);
                face.SetAttribute(Constants.ANIMA_FACE_INDEX, i.ToString());

                XmlElement faceImage = tmpdoc.CreateElement(Constants.ANIMA_FACE_IMAGE);
                // The image name is the sub-file pattern with MARK_QUESTION replaced by the face
                // index; face 2 uses the pattern with "2" in place of the mark.
                faceImage.InnerText = Constants.ANIMATION_SUB_FILE_NAME_FACE.Replace(Constants.MARK_QUESTION, i.ToString());
                face.AppendChild(faceImage);

                faceInfo.AppendChild(face);

            }
            content.AppendChild(faceInfo);
            // Rewinds so the finished document is written over the stub from offset 0.
            txtStream.Position = 0;
            tmpdoc.Save(txtStream);

            MemoryStream zipStream = new MemoryStream();

            ZipOutputStream zos = new ZipOutputStream(zipStream);
            // Zip64 is turned off, so the archive is written with standard zip headers.
            zos.UseZip64 = UseZip64.Off;

            byte[] xmldata = txtStream.ToArray();
            zos.PutNextEntry(new ZipEntry(Constants.ANIMATION_SUB_FILE_NAME_DESCRIPTION));
            zos.Write(xmldata, 0, xmldata.Length);
            zos.CloseEntry();
            // Finish completes the archive in zipStream without closing it, so its length and
            // contents can still be read.
            zos.Finish();

            // WriteTo copies the whole zip buffer whatever the stream's position.
            zipStream.WriteTo(outputStream);

            // An archive of 2 GB or more would not fit this int.
            int totalSize = (int)zipStream.Length;

            txtStream.Close();
            zipStream.Close();

            return totalSize;
        }
    }
}
