using System;
using System.IO;
using DataManager;
using static Data.AMS;
using static Data.AMSView;
using Util;
using HttpServices;

namespace Services
{
    /// <summary>
    /// アニメ一覧のサービス: the user's own animations, kept in the AnimationFile table with
    /// their .cpf files under the animation folder.
    /// </summary>
    public class AnimationListViewService
    {
        /// <summary>
        /// One animation to export: the folder, the animation's key and the formats wanted.
        /// </summary>
        public struct ExportParam
        {
            public string path;
            public string userName;
            public int type;
            public int id;
            public bool exportGIF;
            public bool exportMP4;
        }

        /// <summary>
        /// Raised on the export thread when every animation of an ExportFile call was exported.
        /// </summary>
        public event EventHandler ExportSucceeded;

        /// <summary>
        /// アニメ情報を返します
        /// </summary>
        /// <param name="userName">ユーザー名</param>
        /// <returns>アニメ情報</returns>
        public TemplateViewDataTable[] GetViewData(string userName)
        {
            // The same order as TemplateListService.GetViewData: index 0 holds type 1, index 1
            // type 4, index 2 type 3 and index 3 type 2.
            TemplateViewDataTable[] animationViewDataTable = new TemplateViewDataTable[4];
            animationViewDataTable[0] = new TemplateViewDataTable();
            animationViewDataTable[1] = new TemplateViewDataTable();
            animationViewDataTable[2] = new TemplateViewDataTable();
            animationViewDataTable[3] = new TemplateViewDataTable();

            DBCommon db = new DBCommon();
            db.Open();
            AnimationFileDataTable animationFile = db.ExecuteQuery<AnimationFileDataTable>(animationFileTableAdapter.PrepareSelectByUserNameCommand(db, userName, "MakeTime DESC"));
            db.Close();
            db = null;

            ResetAnimationPath(animationFile);

            foreach (AnimationFileRow animationRow in animationFile)
            {
                switch (animationRow.Type)
                {
                    case 1:
                        animationViewDataTable[0].AddTemplateViewRow(animationRow.UserName, animationRow.Type, animationRow.Id,
                            animationRow.Name, animationRow.Path,
                            0, "", "", "", "", "", "", "", false, true);
                        break;

                    case 4:
                        animationViewDataTable[1].AddTemplateViewRow(animationRow.UserName, animationRow.Type, animationRow.Id,
                            animationRow.Name, animationRow.Path,
                            0, "", "", "", "", "", "", "", false, true);
                        break;

                    case 3:
                        animationViewDataTable[2].AddTemplateViewRow(animationRow.UserName, animationRow.Type, animationRow.Id,
                            animationRow.Name, animationRow.Path,
                            0, "", "", "", "", "", "", "", false, true);
                        break;

                    case 2:
                        animationViewDataTable[3].AddTemplateViewRow(animationRow.UserName, animationRow.Type, animationRow.Id,
                            animationRow.Name, animationRow.Path,
                            0, "", "", "", "", "", "", "", false, true);
                        break;
                }
            }

            return animationViewDataTable;
        }

        /// <summary>
        /// キーでアニメを検索する
        /// </summary>
        /// <returns>The matching rows, with absolute paths.</returns>
        public AnimationFileDataTable SearchAnimationByKey(string userName, int type, int id)
        {
            DBCommon db = new DBCommon();

            db.Open();
            AnimationFileDataTable animationFile = db.ExecuteQuery<AnimationFileDataTable>(animationFileTableAdapter.PrepareSelectByKeyCommand(db, userName, type, id));
            db.Close();
            db = null;

            ResetAnimationPath(animationFile);

            return animationFile;
        }

        /// <summary>
        /// アニメを削除する: the rows by key in one transaction, then their files (Path is absolute).
        /// </summary>
        public void DeleteAnimation(AnimationFileDataTable animationFile)
        {
            DBCommon db = new DBCommon();

            try
            {
                db.Open();
                db.BeginTransaction();

                for (int index = 0; index < animationFile.Count; index++)
                {
                    db.ExecuteNonQuery(animationFileTableAdapter.PrepareDeleteCommand(db, animationFile, index));
                }

                db.Commit();
            }
            catch
            {
                db.RollBack();
                throw;
            }
            finally
            {
                db.Close();
            }

            foreach (AnimationFileRow animationRow in animationFile)
            {
                File.Delete(animationRow.Path.Replace('\\', Path.DirectorySeparatorChar));
            }
        }

        /// <summary>
        /// アップロード済みかサーバーに確認する
        /// </summary>
        /// <returns>"211" when an animation of that name is already uploaded, "213" when the session is gone.</returns>
        public string CheckAnimationUploaded(string sessionKey, int templateId, string templateName)
        {
            return HttpServiceManager.CheckAnimationExist(sessionKey, templateName);
        }

        /// <summary>
        /// 友達から届いたアニメを保存する: the row is written on the caller's connection inside a
        /// transaction begun here, which the caller commits or rolls back.
        /// </summary>
        /// <param name="db"></param>
        /// <param name="cpfPath">The downloaded .cpf, which the caller deletes afterwards.</param>
        /// <param name="userName">ユーザー名</param>
        /// <returns>The row written, with the path relative to the application path.</returns>
        public AnimationFileRow SaveAnimation(DBCommon db, string cpfPath, string userName)
        {
            AnimationService animationService = new AnimationService(cpfPath);
            string makeTime = DateTime.Now.ToString("yyyyMMddHHmmss");

            db.BeginTransaction();

            AnimationFileDataTable animationFile = new AnimationFileDataTable();
            AnimationFileRow animationRow = animationFile.NewAnimationFileRow();
            animationRow.UserName = userName;
            animationRow.Type = animationService.Description.TemplateType;
            animationRow.Id = db.GetNewId<AnimationFileDataTable>(animationFileTableAdapter.PrepareGetNewIdCommand(db));
            animationRow.Name = animationService.Description.TemplateName;

            // The new id keeps the file name unique, e.g. "...\animation\everydayRegard\hello_12_20240101120000.cpf".
            string savePath = (Config.GetConfig().AnimationPath + Constants.ANIMATION_TYPE_NAME[animationRow.Type] + "\\" + animationRow.Name
                + Constants.MARK_UNDER_LINE + animationRow.Id + Constants.MARK_UNDER_LINE + makeTime + Constants.FILE_CPF).Replace('\\', Path.DirectorySeparatorChar);
            animationRow.Path = savePath.Replace(Config.GetConfig().ApplicationPath, "");
            animationRow.SaveType = Constants.TYPE_CPF;
            animationRow.Music = animationService.Description.Music;
            animationRow.Description = animationService.Description.Description;
            animationRow.DescriptionMaxLength = animationService.Description.DescriptionMaxLength;
            animationRow.FaceThumbnail = animationService.Description.FaceThumbnail;
            animationRow.FaceThumbnail64x64 = animationService.Description.FaceThumbnail64x64;
            animationRow.UploadAnimationId = "";
            animationRow.TemplateId = animationService.Description.TemplateId;
            animationRow.MakeTime = makeTime;
            animationFile.AddAnimationFileRow(animationRow);

            db.ExecuteNonQuery(animationFileTableAdapter.PrepareInsertCommand(db, animationFile, 0));

            // The file is copied after the insert, so a failed copy leaves no row once the caller
            // rolls back.
            Directory.CreateDirectory(Path.GetDirectoryName(savePath));
            File.Copy(cpfPath, savePath, true);

            return animationRow;
        }

        /// <summary>
        /// アニメをエクスポートする (worker thread): each ExportParam's animation is written into
        /// its folder, named after the animation, as GIF and/or MP4.
        /// </summary>
        /// <param name="exportParams">An ExportParam[].</param>
        public void ExportFile(object exportParams)
        {
            try
            {
                foreach (ExportParam exportParam in (ExportParam[])exportParams)
                {
                    AnimationFileRow animationRow = SearchAnimationByKey(exportParam.userName, exportParam.type, exportParam.id)[0];
                    string exportPath = Path.Combine(exportParam.path, animationRow.Name);

                    GifManager.AnimationExporter.Export(animationRow.Path,
                        exportParam.exportGIF ? exportPath + ".gif" : null,
                        exportParam.exportMP4 ? exportPath + ".mp4" : null);
                }

                if (ExportSucceeded != null)
                {
                    ExportSucceeded(this, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                // Nothing above this thread would catch it.
                Log.Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// アニメＴＡＢＬＥのパスを相対パスから絶対パスに変換
        /// </summary>
        private void ResetAnimationPath(AnimationFileDataTable animationFile)
        {
            foreach (AnimationFileRow animationRow in animationFile)
            {
                animationRow.Path = Config.GetConfig().ApplicationPath + animationRow.Path;
            }
        }

        // アニメテーブル用データベースアクセスオブジェクト
        private AnimationFileTableAdapter animationFileTableAdapter = new AnimationFileTableAdapter();
    }
}
