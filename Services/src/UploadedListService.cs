/*
 * Fetches the list of uploaded templates for a category, sort order and range from the HTTP
 * service, using the session key held in Config. It then turns such a list into a typed data table
 * with one row for each template.
 */
using System;
using HttpServices;
using Data;
using static Data.AMS;
using Util;

namespace Services
{
    public class UploadedListService
    {
        /// <summary>
        /// Replaced by the array that GetUploadedAnimation returns, so the first ten empty slots
        /// are only seen before the first fetch.
        /// </summary>
        public HttpServiceManager.TemplateInfo[] uploadedAnimationInfo = new HttpServiceManager.TemplateInfo[10];


        public UploadedListService()
        {

        }

        //得到上传的模板信息
        public HttpServiceManager.TemplateInfo[] GetUploadedAnimation(HttpServiceManager.Category category, HttpServiceManager.SortType sortType, int start, int end)
        {
            string sessionKey = Config.GetConfig().SessionKey;
            // The result is written into the field through the out parameter and is also returned.
            HttpServiceManager.GetUploadedAnimation(category, sortType, start, end, sessionKey, "", out uploadedAnimationInfo);

            return uploadedAnimationInfo;
        }

        //生成上传的模板
        public UploadAnimationFileDataTable CreateUploadedAnimationDataTable(HttpServiceManager.TemplateInfo[] uploadedAnimationInfo)
        {
            UploadAnimationFileDataTable dt = new UploadAnimationFileDataTable();
            UploadAnimationFileRow dr;
            foreach (HttpServiceManager.TemplateInfo item in uploadedAnimationInfo)
            {
                dr = dt.NewUploadAnimationFileRow();
                // The user name is taken from the current config for every row, not from the item.
                dr.UserName = Config.GetConfig().UserName;
                dr.Type = item.Category;
                dr.UploadAnimationId = item.Id;
                dr.Size = item.Size;
                dr.Name = item.Name;
                dr.Description = item.Description;
                dr.DescriptionMaxLength = item.MaxLength;
                // Each preview URL is filled from its matching preview image.
                dr.PreviewImgUrl1 = item.PreviewImg1;
                dr.PreviewImgUrl2 = item.PreviewImg2;
                dr.DownloadUrl = item.TemplateUrl;
                dr.UploadTime = item.UploadTime;
                dt.AddUploadAnimationFileRow(dr);
            }
            return dt;
        }

    }
}
