/*
 * Exercises the local SQLite store and the message catalogue without the UI. Each test fills typed
 * data tables, turns single rows into commands through a table adapter's Prepare methods, runs
 * them on a DBCommon, then reads the rows back and checks them. The constructor points Config's
 * ApplicationPath at a fresh temporary folder, so the database file and Message.xml land there,
 * and Dispose deletes that folder. The tests follow the order Open, optional BeginTransaction,
 * writes, Commit or RollBack, Close. One test also reads on a second DBCommon while the first
 * still holds an open transaction.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using DataManager;
using MessageService;
using Util;
using Xunit;
using static Data.AMS;

namespace Tests
{
    /// <summary>The local store (DBCommon and the table adapters on a real SQLite file) and the message catalogue.</summary>
    public class DataTests : IDisposable
    {
        /// <summary>
        /// A unique folder for each instance; xUnit makes a new instance for every test, so each
        /// test starts without a database file.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "ams-data-" + Guid.NewGuid().ToString("N"));

        public DataTests()
        {
            Directory.CreateDirectory(dir);
            // DBPath and MessagePath hang off ApplicationPath; CreateConfig is left to whoever runs it once.
            Config.GetConfig().ApplicationPath = dir;
        }

        /// <summary>
        /// Runs after each test.
        /// </summary>
        public void Dispose()
        {
            // Collecting and waiting for finalizers lets connection objects the tests never
            // disposed be finalized before the recursive delete, so their files are not held open
            // when it runs.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Directory.Delete(dir, true);
        }

        [Fact]
        public void SavedAccountIsCreatedReadAndDeletedByName()
        {
            // The database file does not exist until the first write goes through DBCommon; the
            // check after Close shows it is then created under ApplicationPath.
            Assert.False(File.Exists(Path.Combine(dir, "tornenia.db")));
            var adapter = new UserInfoTableAdapter();
            var db = new DBCommon();
            db.Open();
            db.BeginTransaction();
            var users = new UserInfoDataTable();
            // Values are positional, and the reads later pin three of them: the eighth is Gold
            // ("5"), the ninth AutoLogin (1) and the tenth Password ("secret").
            users.AddUserInfoRow("alice", "Alice", "1", "http://p/a.png", "h", "a@b", "20M", "5", 1, "secret", "1.0", 0);
            users.AddUserInfoRow("bob", "Bob", "0", "", "", "", "20M", "0", 0, "pw", "1.0", 0);
            // PrepareInsertCommand builds the INSERT for the row at the given index;
            // ExecuteNonQuery returns the affected row count, 1 for each insert.
            Assert.Equal(1, db.ExecuteNonQuery(adapter.PrepareInsertCommand(db, users, 0)));
            Assert.Equal(1, db.ExecuteNonQuery(adapter.PrepareInsertCommand(db, users, 1)));
            db.Commit();
            db.Close();
            Assert.True(File.Exists(Path.Combine(dir, "tornenia.db")));

            // The login form reads on a second connection while its own transaction clears the auto-login flag.
            db.Open();
            db.BeginTransaction();
            // This update runs inside a transaction that is not yet committed when the second
            // connection reads.
            db.ExecuteNonQuery(adapter.PrepareUpdateAutoLoginCommand(db));
            var reader = new DBCommon();
            // The reader still sees alice's AutoLogin as 1, so the uncommitted update on the first
            // connection is not visible to it.
            UserInfoDataTable found = reader.ExecuteQuery<UserInfoDataTable>(adapter.PrepareSelectByUserNameCommand(reader, "alice"));
            db.Commit();
            db.Close();
            Assert.Equal(1, found.Count);
            Assert.Equal("secret", found[0].Password);
            Assert.Equal("5", found[0].Gold);
            Assert.Equal(1, found[0].AutoLogin);
            // FindByUserName exists because UserName is the typed table's key; Assert.Same shows
            // it hands back the very row object that the query filled.
            Assert.Same(found[0], found.FindByUserName("alice"));

            // Delete by key: only UserName is set, as LoginService.DeleteUserInfo does.
            var key = new UserInfoDataTable();
            // NewUserInfoRow leaves every other column unset; the delete command needs only the
            // key column.
            UserInfoRow row = key.NewUserInfoRow();
            row.UserName = "alice";
            key.AddUserInfoRow(row);
            db.Open();
            Assert.Equal(1, db.ExecuteNonQuery(adapter.PrepareDeleteCommand(db, key, 0)));
            // The second argument is the sort clause; an empty one sets no order, which does not
            // matter here because one row is left.
            UserInfoDataTable all = db.ExecuteQuery<UserInfoDataTable>(adapter.PrepareSelectAllCommand(db, ""));
            db.Close();
            Assert.Equal(new[] { "bob" }, all.Cast<UserInfoRow>().Select(r => r.UserName).ToArray());
            // bob's flag is 0 after the update.
            Assert.Equal(0, all[0].AutoLogin);
        }

        /// <summary>
        /// TemplateFile rows are keyed by user, type and id.
        /// </summary>
        [Fact]
        public void TemplateFileRowIsFoundByKeyInDatabaseOrderAndDeleted()
        {
            var adapter = new TemplateFileTableAdapter();
            var table = new TemplateFileDataTable();
            table.AddTemplateFileRow("alice", 2, 7, @"Data\alice\template\t.cpf", "wave", "m.mp3", "hi", 20, "f.png", "f64.png", "20240101120000");
            // The second row swaps the first row's numbers (type 7, id 2), so a lookup that mixed
            // up type and id would find "other" instead of "wave".
            table.AddTemplateFileRow("alice", 7, 2, @"Data\alice\template\u.cpf", "other", "", "", 0, "", "", "20240101120500");
            var db = new DBCommon();
            db.Open();
            db.BeginTransaction();
            db.ExecuteNonQuery(adapter.PrepareInsertCommand(db, table, 0));
            db.ExecuteNonQuery(adapter.PrepareInsertCommand(db, table, 1));
            db.Commit();

            // TemplateViewForm passes { user, type, id }.
            TemplateFileDataTable found = db.ExecuteQuery<TemplateFileDataTable>(adapter.PrepareSelectByKeyCommand(db, new object[] { "alice", 2, 7 }));
            Assert.Equal(1, found.Count);
            Assert.Equal("wave", found[0].Name);
            Assert.Equal(@"Data\alice\template\t.cpf", found[0].Path);
            // The typed Find method takes its key as user, id, type, an order different from the
            // select command's user, type, id; here id 7 and type 2 name the same row.
            Assert.NotNull(found.FindByUserNameIdType("alice", 7, 2));

            // Deletes by the key columns of the row just read.
            Assert.Equal(1, db.ExecuteNonQuery(adapter.PrepareDeleteCommand(db, found, 0)));
            // Only "other" remains, whatever the MakeTime DESC order does.
            TemplateFileDataTable left = db.ExecuteQuery<TemplateFileDataTable>(adapter.PrepareSelectByUserNameCommand(db, "alice", "MakeTime DESC"));
            db.Close();
            Assert.Equal(1, left.Count);
            Assert.Equal("other", left[0].Name);
        }

        [Fact]
        public void RollBackUndoesWritesAndCloseAndRollBackNeedNothingOpen()
        {
            // A DBCommon that was never opened takes RollBack and Close without throwing.
            var idle = new DBCommon();
            idle.RollBack();
            idle.Close();

            var adapter = new TemplateFileTableAdapter();
            var table = new TemplateFileDataTable();
            table.AddTemplateFileRow("alice", 1, 1, "p", "n", "", "", 0, "", "", "1");
            var db = new DBCommon();
            db.Open();
            db.BeginTransaction();
            db.ExecuteNonQuery(adapter.PrepareInsertCommand(db, table, 0));
            db.RollBack();
            // A second RollBack after the first is accepted, as the later second Close is.
            db.RollBack();
            // The key may also be passed as separate values: user, type 1, id 1; the rolled-back
            // insert is not found.
            Assert.Equal(0, db.ExecuteQuery<TemplateFileDataTable>(adapter.PrepareSelectByKeyCommand(db, "alice", 1, 1)).Count);
            db.Close();
            db.Close();
        }

        [Fact]
        public void MessagesOfUserAndCommonUserAreReadUpdatedAndDeletedByKey()
        {
            var adapter = new SNSMessageTableAdapter();
            var messages = new SNSMessageDataTable();
            // alice holds ids 1 and 4, COMMON_USER id 2 and bob id 3.
            AddMessage(messages, "alice", 1, "23", "201401021200");
            AddMessage(messages, Constants.COMMON_USER, 2, "12", "201401011200");
            AddMessage(messages, "bob", 3, "23", "201401031200");
            AddMessage(messages, "alice", 4, "21", "201401041200");
            var db = new DBCommon();
            db.Open();
            db.BeginTransaction();
            for (int i = 0; i < messages.Count; i++)
            {
                db.ExecuteNonQuery(adapter.PrepareInsertCommand(db, messages, i));
            }
            db.Commit();

            // A user's select returns that user's messages together with COMMON_USER's, here ids
            // 1, 2 and 4 in that order, and leaves bob's 3 out.
            SNSMessageDataTable mine = db.ExecuteQuery<SNSMessageDataTable>(adapter.PrepareSelectAnimationCommand(db, "alice"));
            Assert.Equal(new[] { 1, 2, 4 }, mine.Cast<SNSMessageRow>().Select(r => r.Id).ToArray());
            // DataTable.Select filters the rows already read: id 1 is category 23, id 2 is 12 and
            // id 4 is 21, so only id 1 passes and Single checks there is exactly one.
            SNSMessageRow[] animations = (SNSMessageRow[])mine.Select("Category IN ('23','24')", "Time DESC");
            Assert.Equal(1, animations.Single().Id);

            // MessageListService.UpdateMessage: read one message, change its template link, write it back by key.
            SNSMessageDataTable one = db.ExecuteQuery<SNSMessageDataTable>(adapter.PrepareSelectAnimationCommand(db, "alice", 1));
            one[0].TemplateCategory = 3;
            one[0].TemplateId = 17;
            // The update is matched by the row's key, user and id, and changes one row.
            Assert.Equal(1, db.ExecuteNonQuery(adapter.PrepareUpdateCommand(db, one, 0)));

            var key = new SNSMessageDataTable();
            SNSMessageRow row = key.NewSNSMessageRow();
            row.UserName = "alice";
            row.Id = 4;
            key.AddSNSMessageRow(row);
            // Deleting needs only UserName and Id set on the key row.
            Assert.Equal(1, db.ExecuteNonQuery(adapter.PrepareDeleteCommand(db, key, 0)));

            mine = db.ExecuteQuery<SNSMessageDataTable>(adapter.PrepareSelectAnimationCommand(db, "alice"));
            db.Close();
            Assert.Equal(new[] { 1, 2 }, mine.Cast<SNSMessageRow>().Select(r => r.Id).ToArray());
            // mine[0] is id 1, now carrying the TemplateId written by the update.
            Assert.Equal(17, mine[0].TemplateId);
            // Columns the update did not change keep their values.
            Assert.Equal("from bob", mine[0].Content);
        }

        [Fact]
        public void MessagesThatFailToSaveAreRolledBackAndTheStoreStaysWritable()
        {
            var service = new Services.MessageListService();
            var messages = new SNSMessageDataTable();
            AddMessage(messages, "alice", 1, "23", "201401021200");
            // The first save stores id 1, so a later insert of id 1 clashes with it.
            service.SaveMessage(messages);

            // A new message and one whose id is stored already: the second insert fails.
            messages.Clear();
            AddMessage(messages, "alice", 2, "23", "201401031200");
            AddMessage(messages, "alice", 1, "21", "201401041200");
            // The duplicate key makes SaveMessage throw; the final read shows id 2 from the same
            // batch was not kept either.
            Assert.ThrowsAny<System.Data.Common.DbException>(() => service.SaveMessage(messages));

            messages.Clear();
            AddMessage(messages, "alice", 3, "23", "201401051200");
            // A later save still works, so the failed one did not leave the store unusable.
            service.SaveMessage(messages);
            Assert.Equal(new[] { 1, 3 }, service.GetSNSMessageFromDB("alice").Cast<SNSMessageRow>().Select(r => r.Id).ToArray());
        }

        [Fact]
        public void NewIdFollowsTheHighestStoredId()
        {
            var adapter = new AnimationFileTableAdapter();
            var db = new DBCommon();
            db.Open();
            // With an empty table GetNewId returns 1.
            Assert.Equal(1, db.GetNewId<AnimationFileDataTable>(adapter.PrepareGetNewIdCommand(db)));
            var table = new AnimationFileDataTable();
            foreach (var key in new[] { Tuple.Create("alice", 7), Tuple.Create(Constants.COMMON_USER, 3) })
            {
                AnimationFileRow row = table.NewAnimationFileRow();
                row.UserName = key.Item1;
                row.Type = 1;
                row.Id = key.Item2;
                row.Path = "a.cpf";
                row.TemplateId = 0;
                table.AddAnimationFileRow(row);
            }
            db.ExecuteNonQuery(adapter.PrepareInsertCommand(db, table, 0));
            db.ExecuteNonQuery(adapter.PrepareInsertCommand(db, table, 1));
            // The highest stored Id is 7 (alice's), taken across users including COMMON_USER's 3,
            // so the next id is 7 + 1 = 8.
            Assert.Equal(8, db.GetNewId<AnimationFileDataTable>(adapter.PrepareGetNewIdCommand(db)));
            db.Close();
        }

        [Fact]
        public void ServerTemplateListIsReplacedAndReadBackAsTypedRows()
        {
            var adapter = new TemplateDownloadTableAdapter();
            var list = new TemplateDownloadDataTable();
            for (int id = 1; id <= 3; id++)
            {
                TemplateDownloadRow row = list.NewTemplateDownloadRow();
                // Id 2 gets type 4 and ids 1 and 3 type 1; each price is id times 10.
                row.Type = id == 2 ? 4 : 1;
                row.Id = id;
                row.Name = "t" + id;
                row.PreviewImgPath1 = "";
                row.Price = id * 10;
                row.UploadTime = "20140101120" + id;
                list.AddTemplateDownloadRow(row);
            }
            var db = new DBCommon();
            // Two passes of delete then insert leave three rows, not six, and the second pass
            // meets no duplicate keys.
            for (int pass = 0; pass < 2; pass++)
            {
                db.Open();
                db.BeginTransaction();
                // ExecuteNonQuery also takes raw SQL text.
                db.ExecuteNonQuery("DELETE FROM TemplateDownload");
                for (int i = 0; i < list.Count; i++)
                {
                    db.ExecuteNonQuery(adapter.PrepareInsertCommand(db, list, i));
                }
                db.Commit();
                db.Close();
            }
            db.Open();
            TemplateDownloadDataTable stored = db.ExecuteQuery<TemplateDownloadDataTable>(adapter.PrepareSelectAllCommand(db, "Id DESC"));
            db.Close();
            Assert.Equal(new[] { 3, 2, 1 }, stored.Cast<TemplateDownloadRow>().Select(r => r.Id).ToArray());
            // Type='1' drops id 2, and UploadTime descending puts t3 before t1; t3's price is 3 ×
            // 10 = 30.
            TemplateDownloadRow[] greet = (TemplateDownloadRow[])stored.Select("Type='1'", "UploadTime Desc");
            Assert.Equal(new[] { "t3", "t1" }, greet.Select(r => r.Name).ToArray());
            Assert.Equal(30, greet[0].Price);
            Assert.Equal("201401011203", greet[0].UploadTime);
        }

        [Fact]
        public void MessageIdParametersAreReplacedByTheirText()
        {
            File.WriteAllText(Path.Combine(dir, "Message.xml"),
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><Messages>"
                + "<Message><Id>W013</Id><Value>Please enter {0}.</Value></Message>"
                + "<Message><Id>M015</Id><Value>the user name</Value></Message>"
                + "<Message><Id>M016</Id><Value>Friends</Value></Message>"
                + "</Messages>");
            // MessageOutput caches the catalogue in a private static field; clearing it makes the
            // next call read the file just written.
            FieldInfo cache = typeof(MessageOutput).GetField("MessageDataTable", BindingFlags.NonPublic | BindingFlags.Static);
            cache.SetValue(null, null);
            try
            {
                // An argument that is itself a message id is replaced by that message's text
                // before it fills {0}.
                Assert.Equal("Please enter the user name.", MessageOutput.GetMessageById("W013", "M015"));
                // E12 has no entry in the file, so it is inserted as it stands.
                Assert.Equal("Please enter E12.", MessageOutput.GetMessageById("W013", "E12"));
                // The lookup ignores case: m016 finds M016.
                Assert.Equal("Friends", MessageOutput.GetMessageById("m016"));
            }
            finally
            {
                // Cleared again so later tests do not keep this small catalogue.
                cache.SetValue(null, null);
            }
        }

        /// <summary>
        /// Fills every column of a message row; content and sender are the same for all rows, so
        /// tests tell rows apart by user, id, category and time.
        /// </summary>
        static void AddMessage(SNSMessageDataTable table, string user, int id, string category, string time)
        {
            SNSMessageRow row = table.NewSNSMessageRow();
            row.UserName = user;
            row.Id = id;
            row.Category = category;
            row.Content = "from bob";
            row.FromUser = "bob";
            row.UserId = "bob";
            row.Response = "";
            row.Time = time;
            row.Url = "";
            row.Size = 0;
            row.TemplateCategory = 0;
            row.TemplateId = 0;
            table.AddSNSMessageRow(row);
        }
    }
}
