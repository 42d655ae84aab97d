/*
 * Reads an animation template's encrypted data file and turns its XML sub-files into AnimationInfo
 * objects. AnalyzeTemplate decrypts the file once, pulls three sub-files out of it by name and
 * hands each byte array to its matching Get method. The Get methods each load the bytes into a
 * fresh XmlDocument with no resolver and read fixed element and attribute names. Missing required
 * elements or attributes end parsing early or skip an entry, while text that is present is read
 * with int.Parse, so non-numeric text throws. GetTemplateConfigInfo parses per-frame face layouts
 * and is not called from AnalyzeTemplate.
 */
using System;
using System.Collections;
using System.Xml;
using System.IO;
using Util;
using AnimationManager;

namespace AnimationManager
{
    /// <summary>
    /// Stateless holder of static parsing methods; nothing is shared between calls.
    /// </summary>
    public class XMLParser
    {
		/// <summary>
		/// 分析模板
		/// </summary>
		/// <param name="path">路径</param>
		public static AnimationInfo.TemplateInfo AnalyzeTemplate(string path)
		{
			// These defaults are replaced by the parse results below; they are only returned if
			// nothing is reassigned, which cannot happen because any failure throws out of the
			// try.
			AnimationInfo.TemplateInfo template = new AnimationInfo.TemplateInfo();
			AnimationInfo.ThumbnailConfigInfo tci = new AnimationInfo.ThumbnailConfigInfo();
			AnimationInfo.ThumbnailConfig64x64Info t64ci = new AnimationInfo.ThumbnailConfig64x64Info();
			AnimationInfo.DescriptionInfo di = new AnimationInfo.DescriptionInfo();
            
			try
			{
				// 解密模板数据文件
				string tmpPath = path + Constants.MARK_SLASH + Constants.TEMPLATE_NAME;
				// The template data file sits at path, then Constants.MARK_SLASH, then
				// Constants.TEMPLATE_NAME; it is decrypted once and the same result serves all
				// three sub-file lookups.
				AnimationInfo.DataFileInfo df = AnimationFileManager.DecryptDataFile(tmpPath);
                
				// 获取Description信息样板
				byte[] sub_data = AnimationFileManager.GetDataFromDataFile(df,Constants.TEMPLATE_SUB_FILE_NAME_DESCRIPTION);
				di = GetDescriptionInfo(sub_data);

				// 转载Description信息样板
				template.TemplateType		= di.TemplateType;
				// The description fields are copied one by one onto the template, so a new
				// DescriptionInfo field needs its own line here.
				template.TemplateId			= di.TemplateId;
				template.TemplateName		= di.TemplateName;
				template.Description		= di.Description;
				template.DescriptionMaxLength = di.DescriptionMaxLength;
				template.FaceThumbnail		= di.FaceThumbnail;
				template.FaceThumbnail64x64	= di.FaceThumbnail64x64;
				template.Music				= di.Music;

				// 获取Thumbnail Configuration信息样板
				byte[] tcidata = AnimationFileManager.GetDataFromDataFile(df,Constants.TEMPLATE_SUB_FILE_NAME_THUMBNAIL_CONFIG);
				tci = GetThumbnailConfigInfo(tcidata);

				// Unlike the description, both thumbnail configurations are stored as whole
				// objects.
				template.ThumbnailConfig = tci;
                
				// 获取Thumbnail 64 x 64 Configuration信息样板
				byte[] t64cidata = AnimationFileManager.GetDataFromDataFile(df,Constants.TEMPLATE_SUB_FILE_NAME_THUMBNAIL_CONFIG_S);
				t64ci = GetThumbnailConfig64x64Info(t64cidata);

				template.ThumbnailConfig64x64 = t64ci;
			}
			catch(Exception e)
			{
				// Any decrypt, lookup or parse failure reaches the caller; no partial template is
				// returned.
				throw e;
			}

			return template;
		}

		/// <summary>
		/// 获取XML Description信息样板
		/// </summary>
		/// <param name="data">XML数据</param>
		public static AnimationInfo.DescriptionInfo GetDescriptionInfo(byte[] data)
		{
			// Returned unchanged if any of the eight required elements is missing, so callers get
			// either a complete description or a default one.
			AnimationInfo.DescriptionInfo di = new AnimationInfo.DescriptionInfo();
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.Load(new MemoryStream(data));

			// The query is relative to the document, so the root element itself must be named
			// content.
			XmlNode content					 = doc.SelectSingleNode("content");
			if(content == null)
				return di;

			XmlNode type					 = content.SelectSingleNode("type");
			if(type == null)
				return di;

			XmlNode id						 = content.SelectSingleNode("id");
			if(id == null)
				return di;

			XmlNode name					 = content.SelectSingleNode("name");
			if(name == null)
				return di;

			XmlNode note					 = content.SelectSingleNode("description");
			if(note == null)
				return di;		

			XmlNode faceThumb				 = content.SelectSingleNode("faceThumbnail");
			if(faceThumb == null)
				return di;		

			XmlNode faceThumb64x64			 = content.SelectSingleNode("faceThumbnail64x64");
			if(faceThumb64x64 == null)
				return di;

			XmlNode music					 = content.SelectSingleNode("music");
			if(music == null)
				return di;

			di = new AnimationInfo.DescriptionInfo();
			// The type, id and maxLength values must be integer text. The description element must
			// also carry a maxLength attribute.
			di.TemplateType					= int.Parse(type.InnerText);
			di.TemplateId					= int.Parse(id.InnerText);
			di.TemplateName					= name.InnerText;
			di.Description					= note.InnerText;
			di.DescriptionMaxLength			= int.Parse(note.Attributes["maxLength"].InnerText);
			di.FaceThumbnail				= faceThumb.InnerText;
			di.FaceThumbnail64x64			= faceThumb64x64.InnerText;
			di.Music						= music.InnerText;

			return di;
		}

		/// <summary>
		/// 获取XML Thumbnial Configuration信息
		/// </summary>
		/// <param name="data">XML数据</param>
		public static AnimationInfo.ThumbnailConfigInfo GetThumbnailConfigInfo(byte[] data)
		{
			// Returned empty if faceEdit is absent; returned with only the document's defaults if
			// file or faceCount is missing.
			AnimationInfo.ThumbnailConfigInfo tci = new AnimationInfo.ThumbnailConfigInfo();
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.Load(new MemoryStream(data));

			// faceEdit must be a direct child of a root element named config.
			XmlNode faceEdit = doc.SelectSingleNode("config/faceEdit");
			if(faceEdit == null)
				return tci;
			
			tci = new AnimationInfo.ThumbnailConfigInfo();

			XmlAttribute file = faceEdit.Attributes["file"];
			XmlAttribute faceCount = faceEdit.Attributes["faceCount"];
			if(file == null)
				return tci;
			if(faceCount == null)
				return tci;

			tci.FaceFile  = file.InnerText;
			tci.FaceCount = int.Parse(faceCount.InnerText);

			ArrayList arr = new ArrayList();

			// Faces are looked up by their index attribute for each value from 0 up to faceCount
			// minus 1. A face with index equal to or above faceCount is never read. With
			// duplicates, the first in document order wins.
			for(int i=0 ; i<tci.FaceCount ; i++)
			{
				XmlNode face			= faceEdit.SelectSingleNode("face[@index='"+i+"']");
				XmlAttribute index		= face.Attributes["index"];
				XmlNode leftTopX		= face.SelectSingleNode("leftTopX");
				XmlNode leftTopY		= face.SelectSingleNode("leftTopY");
				XmlNode leftBottomX		= face.SelectSingleNode("leftBottomX");
				XmlNode leftBottomY		= face.SelectSingleNode("leftBottomY");
				XmlNode rightTopX		= face.SelectSingleNode("rightTopX");
				XmlNode rightTopY		= face.SelectSingleNode("rightTopY");
				XmlNode rightBottomX	= face.SelectSingleNode("rightBottomX");
				XmlNode rightBottomY	= face.SelectSingleNode("rightBottomY");

				// A face missing its index or any of the eight corner coordinates is dropped
				// silently. For example, with faceCount 3 and face 1 lacking rightBottomY, Faces
				// holds two entries, with Index 0 and 2.
				if(index==null)			continue;
				if(leftTopX==null)		continue;
				if(leftTopY==null)		continue;
				if(leftBottomX==null)	continue;
				if(leftBottomY==null)	continue;
				if(rightTopX==null)		continue;
				if(rightTopY==null)		continue;
				if(rightBottomX==null)	continue;
				if(rightBottomY==null)	continue;

				AnimationInfo.FaceInfo fi = new AnimationInfo.FaceInfo();
				fi.Index				= int.Parse(index.InnerText);
				fi.LeftTopX				= int.Parse(leftTopX.InnerText);
				fi.LeftTopY				= int.Parse(leftTopY.InnerText);
				fi.LeftBottomX			= int.Parse(leftBottomX.InnerText);
				fi.LeftBottomY			= int.Parse(leftBottomY.InnerText);
				fi.RightTopX			= int.Parse(rightTopX.InnerText);
				fi.RightTopY			= int.Parse(rightTopY.InnerText);
				fi.RightBottomX			= int.Parse(rightBottomX.InnerText);
				fi.RightBottomY			= int.Parse(rightBottomY.InnerText);

				arr.Add(fi);
			}

			// Faces follows index order 0, 1, 2 and so on, not document order, and its length can
			// be less than FaceCount.
			tci.Faces = (AnimationInfo.FaceInfo[])arr.ToArray(typeof(AnimationInfo.FaceInfo));

			return tci;
		}

		/// <summary>
		/// 获取XML Thumbnial Configuration信息(64x64)
		/// </summary>
		/// <param name="data">XML数据</param>
		public static AnimationInfo.ThumbnailConfig64x64Info GetThumbnailConfig64x64Info(byte[] data)
		{
			// Same rules as GetThumbnailConfigInfo, reading faceEdit64x64 instead of faceEdit.
			AnimationInfo.ThumbnailConfig64x64Info tci = new AnimationInfo.ThumbnailConfig64x64Info();
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.Load(new MemoryStream(data));

			XmlNode faceEdit = doc.SelectSingleNode("config/faceEdit64x64");
			if(faceEdit == null)
				return tci;
			
			tci = new AnimationInfo.ThumbnailConfig64x64Info();

			XmlAttribute file = faceEdit.Attributes["file"];
			XmlAttribute faceCount = faceEdit.Attributes["faceCount"];
			if(file == null)
				return tci;
			if(faceCount == null)
				return tci;

			tci.FaceFile  = file.InnerText;
			tci.FaceCount = int.Parse(faceCount.InnerText);

			ArrayList arr = new ArrayList();

			// As in the larger configuration, faces are fetched by index attribute 0 to faceCount
			// minus 1, and incomplete ones are skipped.
			for(int i=0 ; i<tci.FaceCount ; i++)
			{
				XmlNode face			= faceEdit.SelectSingleNode("face[@index='"+i+"']");
				XmlAttribute index		= face.Attributes["index"];
				XmlNode leftTopX		= face.SelectSingleNode("leftTopX");
				XmlNode leftTopY		= face.SelectSingleNode("leftTopY");
				XmlNode leftBottomX		= face.SelectSingleNode("leftBottomX");
				XmlNode leftBottomY		= face.SelectSingleNode("leftBottomY");
				XmlNode rightTopX		= face.SelectSingleNode("rightTopX");
				XmlNode rightTopY		= face.SelectSingleNode("rightTopY");
				XmlNode rightBottomX	= face.SelectSingleNode("rightBottomX");
				XmlNode rightBottomY	= face.SelectSingleNode("rightBottomY");

				if(index==null)			continue;
				if(leftTopX==null)		continue;
				if(leftTopY==null)		continue;
				if(leftBottomX==null)	continue;
				if(leftBottomY==null)	continue;
				if(rightTopX==null)		continue;
				if(rightTopY==null)		continue;
				if(rightBottomX==null)	continue;
				if(rightBottomY==null)	continue;

				AnimationInfo.FaceInfo fi = new AnimationInfo.FaceInfo();
				fi.Index				= int.Parse(index.InnerText);
				fi.LeftTopX				= int.Parse(leftTopX.InnerText);
				fi.LeftTopY				= int.Parse(leftTopY.InnerText);
				fi.LeftBottomX			= int.Parse(leftBottomX.InnerText);
				fi.LeftBottomY			= int.Parse(leftBottomY.InnerText);
				fi.RightTopX			= int.Parse(rightTopX.InnerText);
				fi.RightTopY			= int.Parse(rightTopY.InnerText);
				fi.RightBottomX			= int.Parse(rightBottomX.InnerText);
				fi.RightBottomY			= int.Parse(rightBottomY.InnerText);

				arr.Add(fi);
			}

			tci.Faces = (AnimationInfo.FaceInfo[])arr.ToArray(typeof(AnimationInfo.FaceInfo));

			return tci;
		}

		/// <summary>
		/// 获取XML Template Configuration信息
		/// </summary>
		/// <param name="data">XML数据</param>
		public static AnimationInfo.TemplateConfigInfo GetTemplateConfigInfo(byte[] data)
		{
			// Each config/frame element becomes one FrameInfo, and frames are kept in document
			// order.
			AnimationInfo.TemplateConfigInfo tci = new AnimationInfo.TemplateConfigInfo();
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.Load(new MemoryStream(data));

			XmlNodeList frameList = doc.SelectNodes("config/frame");
			if(frameList == null)
				return tci;
			
			tci = new AnimationInfo.TemplateConfigInfo();

			ArrayList arr = new ArrayList();
			foreach(XmlNode frame in frameList)
			{
				XmlAttribute frameindex	= frame.Attributes["frameIndex"];
				XmlAttribute facecount	= frame.Attributes["faceCount"];

				// Frames lacking a frameIndex or faceCount attribute are skipped entirely.
				if(frameindex == null)
					continue;

				if(facecount == null)
					continue;

				AnimationInfo.FrameInfo frameInfo = new AnimationInfo.FrameInfo();
				frameInfo.FrameIndex	= int.Parse(frameindex.InnerText);
				frameInfo.FaceCount	= int.Parse(facecount.InnerText);

				ArrayList faces = new ArrayList();

				for(int i=0; i<frameInfo.FaceCount; i++)
				{
					// Unlike the thumbnail configurations, faces here are matched on a child index
					// element whose text equals i, not on an index attribute.
					XmlNode face			= frame.SelectSingleNode("face[index='"+i+"']");
					XmlNode index			= face.SelectSingleNode("index");
					XmlNode leftTopX		= face.SelectSingleNode("leftTopX");
					XmlNode leftTopY		= face.SelectSingleNode("leftTopY");
					XmlNode leftBottomX		= face.SelectSingleNode("leftBottomX");
					XmlNode leftBottomY		= face.SelectSingleNode("leftBottomY");
					XmlNode rightTopX		= face.SelectSingleNode("rightTopX");
					XmlNode rightTopY		= face.SelectSingleNode("rightTopY");
					XmlNode rightBottomX	= face.SelectSingleNode("rightBottomX");
					XmlNode rightBottomY	= face.SelectSingleNode("rightBottomY");

					// Incomplete faces are skipped, so a frame's Faces array can be shorter than
					// its FaceCount.
					if(index==null)			continue;
					if(leftTopX==null)		continue;
					if(leftTopY==null)		continue;
					if(leftBottomX==null)	continue;
					if(leftBottomY==null)	continue;
					if(rightTopX==null)		continue;
					if(rightTopY==null)		continue;
					if(rightBottomX==null)	continue;
					if(rightBottomY==null)	continue;

					AnimationInfo.FaceInfo faceInfo = new AnimationInfo.FaceInfo();
					faceInfo.Index				= int.Parse(index.InnerText);
					faceInfo.LeftTopX			= int.Parse(leftTopX.InnerText);
					faceInfo.LeftTopY			= int.Parse(leftTopY.InnerText);
					faceInfo.LeftBottomX			= int.Parse(leftBottomX.InnerText);
					faceInfo.LeftBottomY			= int.Parse(leftBottomY.InnerText);
					faceInfo.RightTopX			= int.Parse(rightTopX.InnerText);
					faceInfo.RightTopY			= int.Parse(rightTopY.InnerText);
					faceInfo.RightBottomX		= int.Parse(rightBottomX.InnerText);
					faceInfo.RightBottomY		= int.Parse(rightBottomY.InnerText);

					faces.Add(faceInfo);

				}

				frameInfo.Faces = (AnimationInfo.FaceInfo[])faces.ToArray(typeof(AnimationInfo.FaceInfo));

				arr.Add(frameInfo);
			}
	
			// Frames appear in document order; their frameIndex values are neither sorted nor
			// checked for gaps.
			tci.Frames = (AnimationInfo.FrameInfo[])arr.ToArray(typeof(AnimationInfo.FrameInfo));

			return tci;
		}	

	}
}
