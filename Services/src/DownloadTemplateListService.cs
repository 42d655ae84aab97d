/*
 * Wraps the template-store web calls and the local TemplateFile and TemplateDownload tables for
 * downloaded templates. Server lists and category data arrive through out parameters and are kept
 * in the public fields, so callers read them after the call. Records for downloaded files are
 * written with paths relative to the application path, and CheckTemplateIsExists puts that prefix
 * back before it looks for the file. The server list can be turned into a
 * TemplateDownloadDataTable, cached wholesale in the database in one transaction and read back
 * newest Id first.
 */
using System;
using HttpServices;
using DataManager;
using static Data.AMS;
using Util;
using static Data.AMSView;
using System.IO;

namespace Services
{
    public class DownloadTemplateListService
    {
        /// <summary>
        /// テンプレート情報リスト
        /// </summary>
        public HttpServiceManager.TemplateInfo[] templateInfo = new HttpServiceManager.TemplateInfo[10];

        /// <summary>
        /// Holds four entries until getCategoriesInfo runs, which replaces the whole array with the
        /// one the server call returns.
        /// </summary>
        public HttpServiceManager.CategoryInfo[] categoriesInfo = new HttpServiceManager.CategoryInfo[4];

        /// <summary>
        /// Set, along with uploadID, only by UploadAnimation, through the out parameters of the
        /// upload-URL request.
        /// </summary>
        public string url;

        public string uploadID;

        /// <summary>
        /// ダウンロードテンプレート一覧をサーバから取得
        /// </summary>
        /// <param name="category"></param>
        /// <param name="sortType"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="sort"></param>
        /// <returns></returns>
        public HttpServiceManager.TemplateInfo[] getTemplate(HttpServiceManager.Category category, HttpServiceManager.SortType sortType, int start, int end, HttpServiceManager.Sort sort)
        {
            // The out argument replaces the ten-slot array held in the field, so the returned
            // array and the field are the same object until the next call.
            HttpServiceManager.GetTemplateInfo(category, sortType, start, end, sort, out this.templateInfo);

            return this.templateInfo;
        }

        public void getCategoriesInfo()
        {
            // Returns nothing, so callers read the categoriesInfo field after this call.
            HttpServiceManager.GetTemplateCategoiesInfo(out this.categoriesInfo);
        }

        /// <summary>
        /// ダウンロードテンプレートを挿入
        /// </summary>
        /// <param name="db"></param>
        /// <param name="path"></param>
        /// <param name="templateType"></param>
        /// <param name="templateId"></param>
        /// <param name="userName"></param>
        /// <returns></returns>
        public Boolean InsertTemplate(DBCommon db, string path, int templateType, int templateId, string userName)
        {
            // Uses the caller's open connection and runs no transaction of its own, so the caller
            // owns commit and close.
            TemplateFileTableAdapter templateFileTable = new TemplateFileTableAdapter();
            AnimationService animationService = new AnimationService(path, null, null);
            DateTime dtmSystemDate = DateTime.Now;

            TemplateFileDataTable templateFile = new TemplateFileDataTable();
            // Name, music, description, length limit and both thumbnails come from the
            // AnimationService built on the same path. Path is stored relative by removing
            // ApplicationPath: with ApplicationPath "C:\App\" and path "C:\App\Tpl\a", the row
            // keeps "Tpl\a".
            TemplateFileRow templateFileRow = templateFile.NewTemplateFileRow();
            templateFileRow.UserName = userName;
            templateFileRow.Type = templateType;
            templateFileRow.Id = templateId;

            //相対パスに変更
            templateFileRow.Path = path.Replace(Config.GetConfig().ApplicationPath, "");

            templateFileRow.Name = animationService.Description.TemplateName;
            templateFileRow.Music = animationService.Description.Music;
            templateFileRow.Description = animationService.Description.Description;
            templateFileRow.DescriptionMaxLength = animationService.Description.DescriptionMaxLength;
            templateFileRow.FaceThumbnail = animationService.Description.FaceThumbnail;
            templateFileRow.FaceThumbnail64x64 = animationService.Description.FaceThumbnail64x64;
            // The 14-digit local timestamp, for example 20240131235959, sorts correctly as text,
            // which TemplateListService depends on when it orders by MakeTime DESC.
            templateFileRow.MakeTime = dtmSystemDate.ToString("yyyyMMddHHmmss");

            templateFile.AddTemplateFileRow(templateFileRow);

            db.ExecuteNonQuery(templateFileTable.PrepareInsertCommand(db, templateFile, 0));

            // Returns true whenever it returns at all, because a failure in the insert surfaces as
            // an exception.
            return true;
        }

        /// <summary>
        /// ダウアンロードしたテンプレートかチェックする
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="templateType"></param>
        /// <param name="templateId"></param>
        /// <returns></returns>
        public bool CheckTemplateIsExists(string userName, int templateType, int templateId)
        {
            // Opens and closes its own connection, unlike InsertTemplate, which works on the
            // caller's connection.
            DBCommon db = new DBCommon();

            try
            {
                TemplateFileTableAdapter templateFileTable = new TemplateFileTableAdapter();
                db.Open();

                TemplateFileDataTable templateFileDataTable = db.ExecuteQuery<TemplateFileDataTable>(templateFileTable.PrepareSelectByKeyCommand(db, userName, templateType, templateId));

                if (templateFileDataTable.Rows.Count > 0)
                {
                    // Only the first matching row is checked. Its stored relative path gets the
                    // application path put back in front before the file is tested.
                    if (File.Exists(Config.GetConfig().ApplicationPath + templateFileDataTable[0].Path))
                            return true;

                    // When the record exists but its file is gone, the record is deleted and the
                    // result is false, so the caller treats the template as not downloaded.
                    db.ExecuteNonQuery(templateFileTable.PrepareDeleteCommand(db, templateFileDataTable, 0));
                    return false;
                }
                else
                {
                    return false;
                }
            }
            catch (IOException ioe)
            {
                throw ioe;
            }

            finally
            {
                db.Close();
            }
        }

        /// <summary>
        /// ダウンロードするテンプレートをチェックする
        /// </summary>
        /// <param name="dtDownload"></param>
        /// <returns></returns>
        public int CheckGoldEnough(TemplateViewDataTable dtDownload)
        {
            bool isFriend = false;
            int iNeedGold = 0;
            try
            {
                // Adds up the price of every row whose GoldCoin is above zero. Free rows neither
                // count toward the total nor need a session.
                foreach (TemplateViewRow templateViewRow in dtDownload)
                {
                    int gold = templateViewRow.GoldCoin;

                    if (templateViewRow.GoldCoin > 0)
                    {
                        //オンライン
                        if(string.IsNullOrEmpty(Config.GetConfig().SessionKey))
                            return -1;

                        int isnonBuy = 0;
                        if (isnonBuy == 0)
                            iNeedGold = iNeedGold + gold;
                    }
                }

                //ログインユーザの最新ゴールド情報取得
                HttpServiceManager.UserInfo userInfo = new HttpServiceManager.UserInfo();
                // Runs even when every row is free. It refreshes the cached gold only when the
                // reply message is empty, and otherwise the comparison below uses the gold value
                // already held in the config.
                string message = HttpServiceManager.GetMyInfo(Config.GetConfig().SessionKey, "", out isFriend, out userInfo);

                if (string.IsNullOrEmpty(message))
                {
                    Config.GetConfig().GoldCoin = userInfo.Gold;
                }

                // A reply of "213" gives -3. Any exception inside the try gives -2.
                if (message == "213")
                {
                    return -3;
                }

            }
            catch
            {
                return -2;
            }

            //ゴールドが足りるかどうかチェック
            if (iNeedGold > int.Parse(Config.GetConfig().GoldCoin))
            {
                // The parse of the cached gold runs outside the try, so a parse failure reaches
                // the caller. Example: rows priced 30 and 20 need 50, so cached gold "40" returns
                // 0 and "60" returns 1.
                return 0;
            }

            return 1;
        }

        public int CheckGoldEnough(int templateId, int goldCoin)
        {
            int goldNow = 0;

            try
            {
                // For a free template, goldNow stays 0 and 0 > 0 is false, so the method returns 1
                // without contacting the server.
                if (goldCoin > 0)
                {
                    if (string.IsNullOrEmpty(Config.GetConfig().SessionKey))
                        return -1;

                    int buyFlag = 0;
                    int friendFee = 0;
                    
                    // Only the current gold is used. The buy flag and friend fee are read and
                    // dropped.
                    HttpServiceManager.GetIsGoldEnough(Config.GetConfig().SessionKey, templateId, out buyFlag, out goldNow, out friendFee);
                }
            }
            catch
            {
                return -2;
            }

            // Example: a price of 50 against 30 gold on the server returns 0, and against 50 gold
            // it returns 1.
            if (goldCoin > goldNow)
            {
                return 0;
            }

            return 1;
        }

        public String UploadAnimation(string serverFileName, string localFileName)
        {
            String result;

            // Returns the server's message string and stores the upload URL and upload ID in the
            // public fields.
            result = HttpServiceManager.GetUrlForUpload(Config.GetConfig().SessionKey, serverFileName, localFileName, out url, out uploadID);

            return result;
        }

        public TemplateDownloadDataTable CreateTemplateDownloadDataTable(HttpServiceManager.TemplateInfo[] templateInfo)
        {
            TemplateDownloadDataTable dt = new TemplateDownloadDataTable();

            // Makes one row per server entry, in array order.
            foreach (HttpServiceManager.TemplateInfo info in templateInfo)
            {
                TemplateDownloadRow tableRow = dt.NewTemplateDownloadRow();
                tableRow.Type = info.Category;
                tableRow.Id = info.Id;
                tableRow.Size = info.Size;
                tableRow.Name = info.Name;
                tableRow.Description = info.Description;
                tableRow.DescriptionMaxLength = info.MaxLength;
                tableRow.TemplateUrl = info.TemplateUrl;
                tableRow.MovieUrl = info.Movie;
                tableRow.PreviewImgUrl1 = info.PreviewImg1;
                tableRow.PreviewImgUrl2 = info.PreviewImg2;
                // Local preview paths start empty, since only URLs are known at this point.
                tableRow.PreviewImgPath1 = "";
                tableRow.PreviewImgPath2 = "";
                tableRow.RecommendationIndex = info.RecommendationIndex;
                tableRow.PopularIndex = info.PopularIndex;
                tableRow.Price = info.Price;
                tableRow.UploadTime = info.UploadTime;

                dt.AddTemplateDownloadRow(tableRow);
            }

            return dt;
        }

        public void SaveServerTemplate(Data.AMS.TemplateDownloadDataTable dtTemplateDownload)
        {
            DBCommon dbCommon = new DBCommon();
            TemplateDownloadTableAdapter table = new TemplateDownloadTableAdapter();

            dbCommon.Open();
            try
            {
                dbCommon.BeginTransaction();

                // Clears the whole cache table first, so after the commit it holds exactly the
                // rows of the table passed in.
                dbCommon.ExecuteNonQuery("DELETE FROM TemplateDownload");

                for (int index = 0; index < dtTemplateDownload.Count; index++)
                {
                    dbCommon.ExecuteNonQuery(table.PrepareInsertCommand(dbCommon, dtTemplateDownload, index));
                }

                dbCommon.Commit();
            }
            finally
            {
                // Close rolls back a transaction that a failed insert left open.
                dbCommon.Close();
            }
        }

        public TemplateDownloadDataTable GetAllTemplateDownloadData()
        {
            DBCommon dbCommon = new DBCommon();
            TemplateDownloadTableAdapter table = new TemplateDownloadTableAdapter();
            TemplateDownloadDataTable dtTemplateDownload = new TemplateDownloadDataTable();

            dbCommon.Open();

            // Rows come back newest Id first, and the connection is closed before the table is
            // returned.
            dtTemplateDownload = dbCommon.ExecuteQuery<TemplateDownloadDataTable>(table.PrepareSelectAllCommand(dbCommon, "Id DESC"));

            dbCommon.Close();

            return dtTemplateDownload;
        }
    }
}
