/*
 * Drives the real main window through AppHarness, which clicks private handlers and reads private
 * controls by name, against TestServer. Each test first calls SignedIn, which fills the shared
 * fields. It then seeds store templates with Template and clicks through the template list and the
 * editor. Boxes runs an action while a timer answers any modal form that opens, and records the
 * names of those forms in order. Call runs a handler directly, so code inside a timer tick can
 * press dialog buttons. Dispose closes the window and removes the per-test folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AnimationManager;
using DataManager;
using HttpServices;
using Services;
using UI;
using UserControls;
using Util;
using Xunit;
using static Data.AMS;
using static Data.AMSView;
using BoxType = UserControls.MyMessageBox.MessageBoxType;

namespace Tests
{
    /// <summary>
    /// "My templates" and the editor, run from the main window as a user runs them: list by category,
    /// delete, open, play the sample, add / fit / remove a face, record a voice, preview, save, rate.
    /// </summary>
    public class TemplateJobsTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets its own GUID-named folder
        /// under the temp path and shares no files with another test.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "ams-tpl-" + Guid.NewGuid().ToString("N"));
        MainForm main;
        string user;
        TemplateListForm list;
        TemplateView8 view;
        TemplateViewForm editor;

        public void Dispose()
        {
            // main stays null when SignedIn was never reached or failed before AppHarness.Start,
            // so only the folder is removed then.
            if (main != null)
            {
                main.Close();
                main.Dispose();
            }
            // The recursive delete also removes nested folders such as the photos folder that
            // AddFace creates.
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Must run before any other helper, because Template, Rows, Item, Edit and AddFace all use
        /// user, main, list, view or editor. The user-name check confirms that Config now belongs
        /// to this user, whose SessionKey and TemplatePath Template relies on.
        /// </summary>
        void SignedIn()
        {
            user = TestServer.CreateUser();
            main = AppHarness.Start(dir);
            AppHarness.SignIn(main, user, "secret1");
            Assert.Equal(user, Config.GetConfig().UserName);
            list = AppHarness.Get<TemplateListForm>(main, "templateListForm");
            view = AppHarness.Get<TemplateView8>(list, "viewTemplate");
            editor = AppHarness.Get<TemplateViewForm>(list, "templateViewForm");
        }

        /// <summary>
        /// A store template (the server's sample package). With report, the download report buys it;
        /// with stored, the package is fetched and stored as the download task stores it.
        /// </summary>
        int Template(int type, string name, bool report = true, bool stored = true)
        {
            // Only this call is needed for a template that the list should not show. The first
            // test uses it that way for its three "Other" entries.
            int id = TestServer.AddTemplate(type, 0, name);
            if (report)
            {
                // An empty reply counts as success, and the report ties the purchase to the
                // signed-in session.
                Assert.Equal("", HttpServiceManager.PostDownLoadResult(Config.GetConfig().SessionKey, id.ToString(), HttpServiceManager.Result.OK));
            }
            if (stored)
            {
                HttpServiceManager.TemplateInfo[] store;
                // Lists up to 1000 store entries, newest upload first, only to find the package
                // URL. Single throws if the new id is not among them.
                HttpServiceManager.GetTemplateInfo(HttpServiceManager.Category.All, HttpServiceManager.SortType.UploadTime, 0, 1000, HttpServiceManager.Sort.Desc, out store);
                // Builds TemplatePath plus the type's folder name plus the id plus the template
                // file name. So every type-1 template lands under one folder, which the delete
                // test expects to vanish.
                string destPath = Config.GetConfig().TemplatePath + Constants.ANIMATION_TYPE_NAME[type] + @"\" + id + @"\" + Constants.TEMPLATE_NAME;
                // The downloaded package bytes go through EncrypTemplate to destPath before the
                // database row refers to them.
                AnimationFileManager.EncrypTemplate(new System.Net.WebClient().DownloadData(store.Single(t => t.Id == id).TemplateUrl), destPath);
                DBCommon db = new DBCommon();
                db.Open();
                // The insert runs inside a transaction, and it must be committed before the list
                // reads the local store.
                db.BeginTransaction();
                Assert.True(new DownloadTemplateListService().InsertTemplate(db, destPath, type, id, user));
                db.Commit();
                db.Close();
            }
            return id;
        }

        TemplateViewRow[] Rows()
        {
            // Returns only the rows currently bound to the view, so the result follows whichever
            // category label was clicked last.
            return view.DataSource.Rows.Cast<TemplateViewRow>().ToArray();
        }

        TemplateItem Item(int templateId)
        {
            // Filters on Visible so that item controls not currently shown are ignored. First
            // throws if no shown item carries the id.
            return view.templateItems.First(i => i.Visible && i.TemplateId == templateId);
        }

        T Field<T>(string name)
        {
            return AppHarness.Get<T>(editor, name);
        }

        TemplateViewForm.OperateFace Slot
        {
            // The first face slot of the editor is the one selected at chooseFaceIndex 0 in the
            // face test.
            get { return Field<TemplateViewForm.OperateFace[]>("operateFaceArray")[0]; }
        }

        /// <summary>What the sound stand-in plays under each id.</summary>
        static Dictionary<string, string> Playing
        {
            // Read by reflection from a private static field. The tests check only whether a key
            // is present or what path it maps to, to tell what is playing.
            get { return (Dictionary<string, string>)typeof(AudioManager.AudioDeviceManager).GetField("playing", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null); }
        }

        /// <summary>Opens my templates, then the editor on the given template, and starts making an animation.</summary>
        void Edit(int templateId)
        {
            // Each click in Edit asserts that no modal box appeared, so a failure shows up at the
            // step that caused it.
            AppHarness.Click(main, "btnTemplateList_Click");
            Assert.Empty(Boxes(() => AppHarness.Click(Item(templateId), "btnExecute_Click")));
            Assert.Empty(Boxes(() => AppHarness.Click(editor, "lblMakeAnime_Click")));
            Assert.True(Field<Panel>("panelAnime").Visible);
        }

        /// <summary>Adds a photo through the file dialog; returns the face entry it adds to the list.</summary>
        FacePictureBox AddFace()
        {
            // Writes a 120x90 JPEG under the test folder, so the dialog has a real file to open.
            string photo = Path.Combine(dir, "photos", "photo.jpg");
            Directory.CreateDirectory(Path.GetDirectoryName(photo));
            File.WriteAllBytes(photo, Samples.Png(120, 90, Color.Peru, System.Drawing.Imaging.ImageFormat.Jpeg));
            FlowLayoutPanel faces = Field<FlowLayoutPanel>("flowlpFaceImageList");
            int before = faces.Controls.Count;
            // Exactly one modal form is expected, named "DialogForm". The callback runs from a
            // timer tick while that dialog is showing.
            Assert.Equal(new[] { "DialogForm" }, Boxes(() => AppHarness.Click(editor, "picboxFaceAdd_Click"), f =>
            {
                // Mono's file dialog: an existing folder (without pictures, whose thumbnails a thread
                // would still make after the dialog is gone) opened, the photo's path typed, Open pressed.
                object dialog = AppHarness.Get<object>(f, "owner");
                object folder = AppHarness.Get<object>(dialog, "mwfFileView");
                // ChangeDirectory is called by reflection with a null first argument and the test
                // folder.
                folder.GetType().GetMethod("ChangeDirectory", new[] { typeof(object), typeof(string) }).Invoke(folder, new object[] { null, dir });
                AppHarness.Get<ComboBox>(dialog, "fileNameComboBox").Text = photo;
                AppHarness.Get<Button>(dialog, "openSaveButton").PerformClick();
            }));
            // The list must grow by one, and the new entry sits at the old count as its index.
            Assert.Equal(before + 1, faces.Controls.Count);
            return (FacePictureBox)faces.Controls[before];
        }

        /// <summary>Runs action; each modal form opening meanwhile goes to answer (boxes are answered OK). Returns their names.</summary>
        static List<string> Boxes(Action action, Action<Form> answer = null)
        {
            // seen keeps names in the order the forms appeared. For example, a delete yields
            // TemplateDel then TemplateDelSuccess.
            var seen = new List<string>();
            // handled keeps a form passed to answer from being passed again on later ticks while
            // it is still open.
            var handled = new List<Form>();
            // A Windows Forms timer ticks only while the UI thread pumps messages. So the action
            // must show a modal form or otherwise pump for any answer to happen.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    var box = f as MessageBoxEx;
                    // A form is plain when it is a MessageBoxEx, has the type name MessageBoxForm,
                    // or when no answer callback was given. Plain forms bypass handled and are
                    // answered with OK every time they are seen.
                    bool plain = box != null || answer == null || f.GetType().Name == "MessageBoxForm";
                    if (f.Modal && f.Visible && (plain || !handled.Contains(f)))
                    {
                        handled.Add(f);
                        // A MessageBoxEx is recorded by its message type, so tests can compare the
                        // list with BoxType values turned into strings.
                        seen.Add(box != null ? box.myMessageBox.MsgType.ToString() : f.GetType().Name);
                        if (!plain)
                        {
                            answer(f);
                        }
                        else
                        {
                            // A box shown again keeps its last result, which Mono does not reset.
                            f.DialogResult = DialogResult.None;
                            f.DialogResult = DialogResult.OK;
                        }
                        // At most one form is dealt with per tick, and the next form waits at
                        // least one more interval.
                        break;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Stopping in finally keeps the timer from firing after the action throws.
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }

        /// <summary>Runs a form's handler without pumping the UI (for dialogs answered from a timer).</summary>
        static void Call(object owner, string handler)
        {
            // The handler is found as a non-public instance method and gets the owner as sender
            // and EventArgs.Empty. A wrong or public name leaves GetMethod with null, and Invoke
            // then throws.
            owner.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, new object[] { owner, EventArgs.Empty });
        }

        [Fact]
        public void MyTemplatesAreListedByCategoryAndADownloadedOneOpensInTheEditorAndPlaysItsSample()
        {
            SignedIn();
            for (int i = 0; i < 3; i++)
            {
                // These are only added to the store, never reported or stored, so none of them may
                // appear among my templates.
                TestServer.AddTemplate(1, 0, "Other" + i);
            }
            int greet = Template(1, "Hello");
            // Bought through the report but not stored locally, so it counts under its category
            // without a local file.
            int love = Template(4, "Heart", stored: false);
            AppHarness.Click(main, "btnTemplateList_Click");
            Assert.True(main.Controls.Find("pnlTemplateList", true)[0].Visible);
            // Greet and Love each hold one template and Vent holds none, which is why each label
            // ends in that count.
            Assert.EndsWith("(1)", AppHarness.Get<Control>(list, "lblGreet").Text);
            Assert.EndsWith("(1)", AppHarness.Get<Control>(list, "lblLove").Text);
            Assert.EndsWith("(0)", AppHarness.Get<Control>(list, "lblVent").Text);
            TemplateViewRow row = Rows().Single();
            Assert.True(row.TemplateId == greet && row.TemplateName == "Hello" && row.IsDownloaded);

            // Bought but not downloaded: shown with the store's picture; opening it shows its store
            // preview (while the store's own pictures still load).
            AppHarness.Click(list, "lblLove_Click");
            row = Rows().Single();
            // With no local package, the row's picture path points at the server root.
            Assert.True(row.TemplateId == love && !row.IsDownloaded && row.TemplatePicture.StartsWith(TestServer.Root));
            Assert.Empty(Boxes(() => AppHarness.Click(Item(love), "btnExecute_Click")));
            DownloadTemplateListForm store = AppHarness.Get<DownloadTemplateListForm>(main, "downloadTemplateListForm");
            Assert.True(main.Controls.Find("pnlDownLoadList", true)[0].Visible && store.pnlPreview.Visible);
            DownloadTemplatePreviewForm preview = AppHarness.Get<DownloadTemplatePreviewForm>(store, "downloadTemplatePreviewForm");
            Assert.Equal("Heart", AppHarness.Get<Label>(preview, "lblName").Text);
            // Pumps until the preview thumbnail has loaded. The assertion fails if it never loads.
            Assert.True(AppHarness.Pump(() => AppHarness.Get<PictureBox>(preview, "picThumbnail").Image != null));

            // A downloaded one opens in the editor, over the list.
            AppHarness.Click(main, "btnTemplateList_Click");
            AppHarness.Click(list, "lblGreet_Click");
            Assert.Empty(Boxes(() => AppHarness.Click(Item(greet), "btnExecute_Click")));
            Assert.True(AppHarness.Get<Panel>(list, "panelView").Visible);
            Assert.False(view.Visible);
            Assert.Equal("Hello", Field<Label>("lblDisPicName").Text);
            AnimationService template = Field<AnimationService>("animationService");
            PictureBox sample = Field<PictureBox>("picboxNoFaceView");
            // Before playing, the sample shows the template's first frame itself, not a copy.
            Assert.Same(template.AnimationBitmaps[0], sample.Image);

            // The sample plays its frames with the template's music, and rests on the first frame.
            Call(editor, "picboxView_Click");
            // Looked up as soon as playback starts; File.Exists confirms that the music path
            // exists.
            string music = Playing[Field<string>("musicId")];
            Assert.True(File.Exists(music));
            var shown = new HashSet<Image>();
            // Collects every image shown while the preview timer runs, and stops once the timer
            // disables itself.
            Assert.True(AppHarness.Pump(() => { shown.Add(sample.Image); return !Field<Timer>("timerPreview").Enabled; }));
            Assert.Subset(shown, new HashSet<Image>(template.AnimationBitmaps));
            // Together with Subset, this means every frame was shown. For example, with 3 frames,
            // shown must hold exactly those 3 images.
            Assert.Equal(template.AnimationBitmaps.Length, shown.Count);
            Assert.Same(template.AnimationBitmaps[0], sample.Image);
            // Once the preview ends, the music id is no longer playing.
            Assert.False(Playing.ContainsKey(Field<string>("musicId")));
        }

        [Fact]
        public void DeletingTemplatesRemovesTheirFilesAndRowsAndKeepsBoughtOnesAsNotDownloaded()
        {
            SignedIn();
            int kept = Template(1, "Kept");
            // Stored but not reported, so it is not bought and leaves the list completely once
            // deleted.
            int gone = Template(1, "Gone", report: false);
            AppHarness.Click(main, "btnTemplateList_Click");
            Assert.Equal(2, Rows().Length);
            // Deleting with nothing selected only shows the CheckNone box.
            Assert.Equal(new[] { BoxType.CheckNone.ToString() }, Boxes(() => AppHarness.Click(list, "picboxDel_Click")));

            // Clicking each picture marks it as selected, so both take part in the next delete.
            AppHarness.Click(Item(kept), "picImage_Click");
            AppHarness.Click(Item(gone), "picImage_Click");
            Assert.Equal(new[] { BoxType.TemplateDel.ToString(), BoxType.TemplateDelSuccess.ToString() },
                Boxes(() => AppHarness.Click(list, "picboxDel_Click")));

            // Files and folders are gone, and so are the rows of the local store.
            Assert.False(Directory.Exists(Config.GetConfig().TemplatePath + Constants.ANIMATION_TYPE_NAME[1]));
            DBCommon db = new DBCommon();
            db.Open();
            // No local template rows remain for this user.
            Assert.Equal(0, db.ExecuteQuery<TemplateFileDataTable>(new TemplateFileTableAdapter().PrepareSelectByUserNameCommand(db, user, "MakeTime DESC")).Count);
            db.Close();
            // The bought one stays listed, to download again.
            TemplateViewRow row = Rows().Single();
            // The bought one comes back unselected, not downloaded, and with the store's picture,
            // and the Greet count still reads 1.
            Assert.True(row.TemplateId == kept && !row.IsDownloaded && !row.IsSelected && row.TemplatePicture.StartsWith(TestServer.Root));
            Assert.EndsWith("(1)", AppHarness.Get<Control>(list, "lblGreet").Text);
        }

        [Fact]
        public void AFacePhotoIsAddedFittedOnTheTemplateAndRemoved()
        {
            SignedIn();
            Edit(Template(1, "Face"));

            // The face found in the photo is kept in the user's face folder and stays listed.
            FacePictureBox face = AddFace();
            string file = face.PictureBoxFace.ImageLocation;
            // DectFacePath ends with a separator, so one is appended to the folder of the face
            // file before comparing.
            Assert.Equal(Config.GetConfig().DectFacePath, Path.GetDirectoryName(file) + Path.DirectorySeparatorChar);
            // Making an animation again rebuilds the face list, so the entry is found again by its
            // file path.
            Assert.Empty(Boxes(() => AppHarness.Click(editor, "lblMakeAnime_Click")));
            face = Field<FlowLayoutPanel>("flowlpFaceImageList").Controls.Cast<FacePictureBox>().Single(f => f.PictureBoxFace.ImageLocation == file);

            // Picking it puts it in the selected slot, at the slot's size.
            Assert.Equal(0, Field<int>("chooseFaceIndex"));
            AppHarness.Click(face, "picFaceImage_Click");
            Assert.Equal(file, Slot.BitmapPath);
            // A fitted face starts exactly as wide as its slot.
            Assert.Equal(Slot.Width, Slot.FaceWidth);
            Assert.True(Field<Label>("lblSaveDailog").Enabled && Field<Label>("btnBig").Enabled);

            // Zoom, rotate, drag on the picture, brightness; then reset.
            PictureBox make = Field<PictureBox>("picboxMake");
            Image before = make.Image;
            AppHarness.Click(editor, "btnBig_Click");
            // Each zoom-in step adds 2 to the face width, and zoom-out takes it back.
            Assert.Equal(Slot.Width + 2, Slot.FaceWidth);
            AppHarness.Click(editor, "btnSmall_Click");
            Assert.Equal(Slot.Width, Slot.FaceWidth);
            AppHarness.Click(editor, "btnLeftTurn_Click");
            // A left turn sets the angle to -1.
            Assert.Equal(-1f, Slot.Angle);
            // The slot is the thumbnail's face area, in a 300x200 space laid over the picture.
            int x = 80 * make.Width / 300, y = 60 * make.Height / 200;
            AppHarness.Click(editor, "picboxMake_MouseDown", make, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            AppHarness.Click(editor, "picboxMake_MouseMove", make, new MouseEventArgs(MouseButtons.Left, 0, x + 5, y + 3, 0));
            AppHarness.Click(editor, "picboxMake_MouseUp", make, new MouseEventArgs(MouseButtons.Left, 1, x + 5, y + 3, 0));
            // A drag of 5 by 3 pixels shows up as a face offset of 5 by 3.
            Assert.Equal(5, Slot.FaceLeftTopX);
            Assert.Equal(3, Slot.FaceLeftTopY);
            SeekBar lum = Field<SeekBar>("skbLUM");
            Assert.True(lum.Enable);
            // Setting the seek bar writes the brightness into faceInfo and redraws the picture, so
            // make.Image changes.
            lum.Value = 5;
            Assert.Equal(5, Field<AnimationInfo.FaceInfo[]>("faceInfo")[0].lum);
            Assert.NotSame(before, make.Image);
            AppHarness.Click(editor, "lblReset_Click");
            Assert.True(Slot.FaceWidth == Slot.Width && Slot.FaceLeftTopX == 0 && Slot.FaceLeftTopY == 0 && Slot.Angle == 0);
            // Reset returns the brightness to 2 together with the size, offset and angle.
            Assert.Equal(2, Field<AnimationInfo.FaceInfo[]>("faceInfo")[0].lum);

            // Removing the photo deletes its file and empties the slot, so nothing can be saved.
            AppHarness.Click(face, "picDelete_Click");
            Assert.False(File.Exists(file));
            Assert.Empty(Field<FlowLayoutPanel>("flowlpFaceImageList").Controls);
            Assert.Null(Slot.BaseBitmap);
            // With the slot empty, saving only shows the ANIMATION_MAKEED box.
            Assert.Equal(new[] { BoxType.ANIMATION_MAKEED.ToString() }, Boxes(() => AppHarness.Click(editor, "lblSaveDailog_Click")));
        }

        [Fact]
        public void AVoiceIsRecordedTheAnimationPreviewedAndSavedToMyAnimations()
        {
            SignedIn();
            int id = Template(1, "Song");
            Edit(id);
            AppHarness.Click(AddFace(), "picFaceImage_Click");

            // Recording runs through the frames and leaves an MP3 of the voice.
            AppHarness.Click(editor, "btnRecord_Click");
            // The voice button is disabled while recording, and Pump waits until recording
            // finishes and it is enabled again.
            Assert.False(Field<Label>("btnVoice").Enabled);
            Assert.True(AppHarness.Pump(() => Field<Label>("btnVoice").Enabled));
            string voice = Field<string>("soundPath");
            Assert.True(new FileInfo(voice).Length > 0);

            // The preview plays the frames with the faces in, the music and the voice.
            Call(editor, "lblView_Click");
            AnimationService template = Field<AnimationService>("animationService");
            // The preview builds one face bitmap for the one added face.
            Assert.Single(template.FaceBitmaps);
            Assert.Equal(voice, Playing[Field<string>("soundId")]);
            Assert.True(Playing.ContainsKey(Field<string>("musicId")));
            Assert.True(AppHarness.Pump(() => Field<Label>("lblView").Enabled));
            // After the preview ends, the voice is no longer playing.
            Assert.False(Playing.ContainsKey(Field<string>("soundId")));

            // Saving writes the animation with face and voice, stores its row and shows it in my animations.
            string[] faces = null;
            Assert.Equal(new[] { "TemplateSaveDailogForm" }, Boxes(() => AppHarness.Click(editor, "lblSaveDailog_Click"), f =>
            {
                // Captures the temporary face paths handed to the save dialog, then runs its
                // label1_Click handler. The test expects this to save and close the dialog.
                faces = ((TemplateSaveDailogForm)f).FormParameter.facesArrayPath;
                Call(f, "label1_Click");
            }));
            DBCommon db = new DBCommon();
            db.Open();
            AnimationFileRow row = db.ExecuteQuery<AnimationFileDataTable>(new AnimationFileTableAdapter().PrepareSelectByUserNameCommand(db, user, "MakeTime DESC")).Cast<AnimationFileRow>().Single();
            db.Close();
            // The saved name starts with the template name followed by an underscore.
            Assert.True(row.TemplateId == id && row.Type == 1 && row.Name.StartsWith("Song_"));
            // Reopens the saved file through AnimationService to read its stored face count and
            // sound flag.
            AnimationInfo.DataFileInfo saved = new AnimationService(Config.GetConfig().ApplicationPath + row.Path).DataFile;
            Assert.Equal(1, saved.FaceCount);
            Assert.Equal(1, saved.IsHaveSound);
            // The temporary face files passed to the dialog are gone once saving is done.
            Assert.All(faces, f => Assert.False(File.Exists(f)));
            Assert.True(main.Controls.Find("pnlAnimationList", true)[0].Visible);
            AnimationListForm animations = AppHarness.Get<AnimationListForm>(main, "animationListForm");
            Assert.True(AppHarness.Get<Panel>(animations, "pnlPreview").Visible);
            // After saving, the app switches to my animations and previews the new row.
            Assert.Equal(row.Id, AppHarness.Get<AnimationPreviewForm>(animations, "animationPreviewForm").FormParameter.Id);
        }

        [Fact]
        public void RatingATemplateSendsStarsAndCommentToTheServerOnlyWhenSignedIn()
        {
            SignedIn();
            int id = Template(1, "Rated");
            Edit(id);
            // The rating dialog comes first and the success box second. Clicking the fourth star
            // gives the level 4 checked below.
            Assert.Equal(new[] { "TemplateEvaluateDialog", BoxType.OPEATION_SUCCESS.ToString() }, Boxes(() => AppHarness.Click(editor, "btn_Evaluate_Click"), f =>
            {
                Call(f, "pic_star_4_Click");
                AppHarness.Get<TextBox>(f, "txtComment").Text = "Nice one";
                Call(f, "btn_commit_Click");
            }));
            // The lock on Sync is held while Ratings is read.
            lock (TestServer.Store.Sync)
            {
                Assert.Contains(TestServer.Store.Data.Ratings, r => r.User == user && r.TemplateId == id && r.Level == 4 && r.Comment == "Nice one");
            }

            main.LogOff();
            // After logging off, only the not-logged-in box appears and the rating dialog never
            // opens.
            Assert.Equal(new[] { BoxType.USER_NOT_LOGIN_1.ToString() }, Boxes(() => AppHarness.Click(editor, "btn_Evaluate_Click")));
        }
    }
}
