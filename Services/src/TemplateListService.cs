/*
 * Builds the template browser data by merging templates bought on the server with template files
 * recorded locally for a user. The results go into four view tables, one per template type: type 1
 * to index 0, type 4 to index 1, type 3 to index 2 and type 2 to index 3. The list of bought
 * templates is a static table shared by every instance. It is refreshed only while a session key
 * exists. Local rows have their relative paths turned back into absolute ones when they are
 * loaded, so the file checks and returned paths are absolute. The class also deletes template
 * records, inserts animation records and fetches new IDs through the adapters held in its fields.
 */
using System;
using System.Data;
using DataManager;
using static Data.AMS;
using static Data.AMSView;
using Util;
using HttpServices;

namespace Services
{
    /// <summary>
    /// テンプレートビューのサービス
    /// </summary>
    public class TemplateListService
    {
        /// <summary>
        /// テンプレート情報を返します
        /// </summary>
        /// <param name="userName">ユーザー名</param>
        /// <returns>テンプレート情報</returns>
        public TemplateViewDataTable[] GetViewData(string userName)
        {
            // All four tables are always created, so a type with no templates still gets an empty
            // table rather than null.
            TemplateViewDataTable[] templateViewDataTable = new TemplateViewDataTable[4];
            templateViewDataTable[0] = new TemplateViewDataTable();
            templateViewDataTable[1] = new TemplateViewDataTable();
            templateViewDataTable[2] = new TemplateViewDataTable();
            templateViewDataTable[3] = new TemplateViewDataTable();

            #region 購入したダウンロードテンプレート情報を取得する
            if(!string.IsNullOrEmpty(Config.GetConfig().SessionKey))
            {
                // Writes the static field shared by all instances. Without a session key, the
                // merge uses whatever an earlier call left there, which is empty at start-up.
                buyTemplateInfoDataTable = this.GetBuyedTemplate();
            }
            #endregion

            #region テンプレート情報を取得する
            TemplateFileDataTable templateFile = SearchTemplateByUserName(userName);
            #endregion

            #region マージテンプレート情報
            foreach (BuyTemplateInfoRow downloadTemplateRow in buyTemplateInfoDataTable)
            {
                // Matches a bought template to a local record by the user name passed in, the
                // template ID and the type.
                TemplateFileRow templateRow = templateFile.FindByUserNameIdType(userName, downloadTemplateRow.Id, downloadTemplateRow.Type);
                if (templateRow == null)
                {
                    // A bought template with no local record is shown with its preview image URL,
                    // and the last flag is false. Types outside 1 to 4 are skipped.
                    switch (downloadTemplateRow.Type)
                    {
                        case 1:
                            templateViewDataTable[0].AddTemplateViewRow(downloadTemplateRow.UserName, downloadTemplateRow.Type, downloadTemplateRow.Id,
                                downloadTemplateRow.Name, downloadTemplateRow.PreviewImgUrl1,
                                0, downloadTemplateRow.TemplateUrl, "", "", "", "", "", "", false, false);
                            break;

                        case 4:
                            templateViewDataTable[1].AddTemplateViewRow(downloadTemplateRow.UserName, downloadTemplateRow.Type, downloadTemplateRow.Id,
                                downloadTemplateRow.Name, downloadTemplateRow.PreviewImgUrl1,
                                0, downloadTemplateRow.TemplateUrl, "", "", "", "", "", "", false, false);
                            break;

                        case 3:
                            templateViewDataTable[2].AddTemplateViewRow(downloadTemplateRow.UserName, downloadTemplateRow.Type, downloadTemplateRow.Id,
                                downloadTemplateRow.Name, downloadTemplateRow.PreviewImgUrl1,
                                0, downloadTemplateRow.TemplateUrl, "", "", "", "", "", "", false, false);
                            break;

                        case 2:
                            templateViewDataTable[3].AddTemplateViewRow(downloadTemplateRow.UserName, downloadTemplateRow.Type, downloadTemplateRow.Id,
                                downloadTemplateRow.Name, downloadTemplateRow.PreviewImgUrl1,
                                0, downloadTemplateRow.TemplateUrl, "", "", "", "", "", "", false, false);
                            break;
                    }
                }
                else
                {
                    // Path is already absolute here because SearchTemplateByUserName ran
                    // ResetTemplatePath.
                    if (System.IO.File.Exists(templateRow.Path))
                    {
                        // A bought template whose file exists uses the local name and path, keeps
                        // the server template URL, and sets the last flag to true.
                        switch (templateRow.Type)
                        {
                            case 1:
                                templateViewDataTable[0].AddTemplateViewRow(templateRow.UserName, templateRow.Type, templateRow.Id,
                                    templateRow.Name, templateRow.Path,
                                    0, downloadTemplateRow.TemplateUrl, "", "", "", "", "", "", false, true);
                                break;

                            case 4:
                                templateViewDataTable[1].AddTemplateViewRow(templateRow.UserName, templateRow.Type, templateRow.Id,
                                    templateRow.Name, templateRow.Path,
                                    0, downloadTemplateRow.TemplateUrl, "", "", "", "", "", "", false, true);
                                break;

                            case 3:
                                templateViewDataTable[2].AddTemplateViewRow(templateRow.UserName, templateRow.Type, templateRow.Id,
                                    templateRow.Name, templateRow.Path,
                                    0, downloadTemplateRow.TemplateUrl, "", "", "", "", "", "", false, true);
                                break;

                            case 2:
                                templateViewDataTable[3].AddTemplateViewRow(templateRow.UserName, templateRow.Type, templateRow.Id,
                                    templateRow.Name, templateRow.Path,
                                    0, downloadTemplateRow.TemplateUrl, "", "", "", "", "", "", false, true);
                                break;
                        }

                        // Removing the matched record stops the loop over local files from adding
                        // it a second time. A record whose file is missing stays, so that loop
                        // still lists it.
                        templateFile.RemoveTemplateFileRow(templateRow);
                    }

                }
            }

            // Lists the local records left after the merge with an empty template URL, in MakeTime
            // order, newest first.
            foreach (TemplateFileRow templateRow in templateFile)
            {
                switch (templateRow.Type)
                {
                    case 1:
                        templateViewDataTable[0].AddTemplateViewRow(templateRow.UserName, templateRow.Type, templateRow.Id,
                            templateRow.Name, templateRow.Path,
                            0, "", "", "", "", "", "", "", false, true);
                        break;

                    case 4:
                        templateViewDataTable[1].AddTemplateViewRow(templateRow.UserName, templateRow.Type, templateRow.Id,
                            templateRow.Name, templateRow.Path,
                            0, "", "", "", "", "", "", "", false, true);
                        break;

                    case 3:
                        templateViewDataTable[2].AddTemplateViewRow(templateRow.UserName, templateRow.Type, templateRow.Id,
                            templateRow.Name, templateRow.Path,
                            0, "", "", "", "", "", "", "", false, true);
                        break;

                    case 2:
                        templateViewDataTable[3].AddTemplateViewRow(templateRow.UserName, templateRow.Type, templateRow.Id,
                            templateRow.Name, templateRow.Path,
                            0, "", "", "", "", "", "", "", false, true);
                        break;
                }
            }
            #endregion

            return templateViewDataTable;
        }

        public DataTable ConfigureDetailView(Object[] key)
        {
            #region 選択したレコードを取得する
            TemplateFileDataTable templateFile = new TemplateFileDataTable();
            DBCommon db = new DBCommon();

            db.Open();
            // The adapter builds the select from the key values passed in.
            templateFile = db.ExecuteQuery<TemplateFileDataTable>(templateFileTableAdapter.PrepareSelectByKeyCommand(db, key));
            db.Close();
            db = null;
            // Turns the stored relative paths into absolute ones before the table is returned.
            ResetTemplatePath(templateFile);
            #endregion

            return templateFile;
        }

        /// <summary>
        /// テンプレートを削除する
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public bool DeleteTemplate(TemplateViewDataTable dt)
        {
            DBCommon db = new DBCommon();

            db.Open();
            db.BeginTransaction();

            // Builds a one-row key table for each view row, holding user name, type and ID, which
            // the delete command reads at index 0.
            foreach (TemplateViewRow templateViewRow in dt)
            {
                TemplateFileDataTable templateFileDataTable = new TemplateFileDataTable();
                TemplateFileRow templateFileRow = templateFileDataTable.NewTemplateFileRow();
                templateFileRow.UserName = templateViewRow.UserName;
                templateFileRow.Type = templateViewRow.TemplateType;
                templateFileRow.Id = templateViewRow.TemplateId;
                templateFileDataTable.AddTemplateFileRow(templateFileRow);

                // A delete that affects no row rolls back every earlier delete in the batch and
                // returns false.
                if (db.ExecuteNonQuery(templateFileTableAdapter.PrepareDeleteCommand(db, templateFileDataTable, 0)) <= 0)
                {
                    db.RollBack();
                    return false;
                }
            }

            // Commits only after every row deleted at least one record. An empty table commits
            // nothing and returns true.
            db.Commit();
            db.Close();

            db = null;

            return true;
        }

        /// <summary>
        /// データを登録する
        /// </summary>
        /// <param name="type"></param>
        /// <param name="filePath"></param>
        /// <param name="fileNm"></param>
        /// <param name="soundPath"></param>
        /// <param name="fileInfo"></param>
        /// <param name="maxId"></param>
        /// <param name="animationService"></param>
        /// <param name="templateId"></param>
        /// <param name="systemDate"></param>
        /// <param name="animationFileRow"></param>
        /// <returns></returns>
        public Boolean InsDataInfo(int type, string filePath, string fileNm, string soundPath, string fileInfo, int maxId, AnimationService animationService, int templateId, string systemDate, out AnimationFileRow animationFileRow)
        {
            AnimationFileDataTable animationFileTable = new AnimationFileDataTable();
            DBCommon db = new DBCommon();
            int iRc = -1;

            db.Open();

            // The out row is created and filled before the insert, so the caller receives it
            // whatever the insert result.
            animationFileRow = animationFileTable.NewAnimationFileRow();
            animationFileRow.UserName = Config.GetConfig().UserName;
            animationFileRow.Type = type;
            animationFileRow.Id = maxId;
            animationFileRow.Path = filePath;
            // Type and SaveType both take the same value from type.
            animationFileRow.SaveType = type;
            animationFileRow.Name = fileNm;
            animationFileRow.Music = soundPath;
            animationFileRow.Description = fileInfo;
            // The length limit is set to the length of the description given, for example 3 for
            // "abc".
            animationFileRow.DescriptionMaxLength = fileInfo.Length;
            animationFileRow.FaceThumbnail = animationService.Description.FaceThumbnail;
            animationFileRow.FaceThumbnail64x64 = animationService.Description.FaceThumbnail64x64;
            animationFileRow.UploadAnimationId = "";
            animationFileRow.TemplateId = templateId;
            animationFileRow.MakeTime = systemDate;

            animationFileTable.AddAnimationFileRow(animationFileRow);

            iRc = db.ExecuteNonQuery(animationFileTableAdapter.PrepareInsertCommand(db, animationFileTable, 0));
            
            db.Close();
            db = null;

            // Only a negative count from ExecuteNonQuery gives false, and 0 rows still counts as
            // success.
            if ( iRc < 0 )
            {
                return false;
            }
            else
            {
                return true;
            }

        }

        /// <summary>
        /// テンプレートテーブルを検索する
        /// </summary>
        /// <param name="userName">ユーザー名</param>
        /// <returns>テンプレート情報</returns>
        private TemplateFileDataTable SearchTemplateByUserName(string userName)
        {
            DBCommon db = new DBCommon();
            TemplateFileDataTable templateFileDataTable = new TemplateFileDataTable();

            db.Open();
            // Returns the user's records newest first. This text sort works because InsertTemplate
            // writes MakeTime as yyyyMMddHHmmss.
            templateFileDataTable = db.ExecuteQuery<TemplateFileDataTable>(templateFileTableAdapter.PrepareSelectByUserNameCommand(db, userName, "MakeTime DESC"));
            db.Close();
            db = null;

            // Must run once on each table loaded from the database, since a second pass would add
            // the prefix again.
            ResetTemplatePath(templateFileDataTable);

            return templateFileDataTable;

        }

        /// <summary>
        /// テンプレートＴＡＢＬＥキー項目を相対パスから絶対パスに変換
        /// </summary>
        /// <param name="templateFile"></param>
        private void ResetTemplatePath(TemplateFileDataTable templateFile)
        {
            foreach (TemplateFileRow templateFileRow in templateFile)
            {
                // Reverses the relative form InsertTemplate stores. With ApplicationPath "C:\App\"
                // and a stored "Tpl\a", the path becomes "C:\App\Tpl\a".
                templateFileRow.Path = Config.GetConfig().ApplicationPath + templateFileRow.Path;
            }
        }

        /// <summary>
        /// 最大ＩＤを取得する
        /// </summary>
        /// <returns></returns>
        public int GetMaxId()
        {
            DBCommon db = new DBCommon();
            DataTable dtTemplate = new DataTable();
            int iMaxId = 0;

            db.Open();
            // The next free animation ID comes from the adapter's new-ID command, run on this
            // connection.
            iMaxId = db.GetNewId<AnimationFileDataTable>(animationFileTableAdapter.PrepareGetNewIdCommand(db));
            db.Close();
            db = null;

            return iMaxId;
        }

        /// <summary>
        /// 購入済みダウンロードテンプレート情報を取得する
        /// </summary>
        /// <returns></returns>
        public BuyTemplateInfoDataTable GetBuyedTemplate()
        {
            HttpServiceManager.TemplateInfo[] buyTemplateInfo = null;
            
            // Asks for every category, sorted by upload time, over the full range from 0 to
            // int.MaxValue.
            string message = HttpServiceManager.GetBuyedTemplate(Config.GetConfig().SessionKey,
                HttpServiceManager.Category.All,
                HttpServiceManager.SortType.UploadTime,
                0, int.MaxValue, "", out buyTemplateInfo);

            BuyTemplateInfoDataTable buyTemplateInfoDataTable = new BuyTemplateInfoDataTable();

            // A non-empty message returns an empty table, so a failed request looks the same as
            // having no purchases.
            if (string.IsNullOrEmpty(message))
            {
                foreach (HttpServiceManager.TemplateInfo templateInfo in buyTemplateInfo)
                {
                    BuyTemplateInfoRow dtRow;
                    dtRow = buyTemplateInfoDataTable.NewBuyTemplateInfoRow();
                    // Each row is stamped with the logged-in user from the config, which is the
                    // name GetViewData matches against local records.
                    dtRow.UserName = Config.GetConfig().UserName;
                    dtRow.Type = templateInfo.Category;
                    dtRow.Id = templateInfo.Id;
                    dtRow.Size = templateInfo.Size;
                    dtRow.Name = templateInfo.Name;
                    dtRow.Description = templateInfo.Description;
                    dtRow.DescriptionMaxLength = templateInfo.MaxLength;
                    dtRow.TemplateUrl = templateInfo.TemplateUrl;
                    dtRow.MovieUrl = templateInfo.Movie;
                    dtRow.PreviewImgUrl1 = templateInfo.PreviewImg1;
                    dtRow.PreviewImgUrl2 = templateInfo.PreviewImg2;
                    dtRow.RecommendationIndex = templateInfo.RecommendationIndex;
                    dtRow.PopularIndex = templateInfo.PopularIndex;
                    dtRow.Price = templateInfo.Price;
                    dtRow.Freetime = templateInfo.FreeTime;

                    buyTemplateInfoDataTable.AddBuyTemplateInfoRow(dtRow);
                }
            }

            return buyTemplateInfoDataTable;
        }

        // テンプレートテーブル用データベースアクセスオブジェクト
        public static BuyTemplateInfoDataTable buyTemplateInfoDataTable = new BuyTemplateInfoDataTable();
        /// <summary>
        /// Each instance gets its own adapters, used by every database method in this class.
        /// </summary>
        private TemplateFileTableAdapter templateFileTableAdapter = new TemplateFileTableAdapter();
        private AnimationFileTableAdapter animationFileTableAdapter = new AnimationFileTableAdapter();
    }
}
