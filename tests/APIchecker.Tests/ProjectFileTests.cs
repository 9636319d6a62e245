// Project files: File > New, Save, Save as, Open, Recent projects, renaming and closing the overview, closing the program.
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ScanSettings = APIchecker.CharacterInformation.ScanSettings;

namespace APIchecker.Tests
{
    /// <summary>
    /// These tests share the "App" collection with the others, so no two of them write
    /// Settings.Current or the recent list at once. IDisposable lets each test remove its own
    /// files.
    /// </summary>
    [Collection("App")]
    public class ProjectFileTests : IDisposable
    {
        // Mono's file dialog opens in the folder used last (~/.mono) and stops at a message when it is gone: start in one that stays
        readonly string dir = Path.Combine(App.Folder, "projects");
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own random prefix.
        /// Dispose can then delete exactly the files that test made.
        /// </summary>
        readonly string prefix = Guid.NewGuid().ToString("N");

        public ProjectFileTests()
        {
            Directory.CreateDirectory(dir);
            // Mono's internal MWFConfig is reached through reflection to set
            // FileDialog/LastFolder. Every file dialog then opens in dir, which the line above has
            // just created.
            typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig").GetMethod("SetValue").Invoke(null, new object[] { "FileDialog", "LastFolder", dir });
        }

        public void Dispose()
        {
            // Only files starting with this test's prefix are deleted. Folders made under dir are
            // left to the test that made them.
            foreach (string file in Directory.GetFiles(dir, prefix + "*")) File.Delete(file);
        }

        string ProjectPath(string name) => Path.Combine(dir, prefix + name);

        /// <summary>
        /// Menu runs the click inside app.Ui and waits for it. That suits only items that open no
        /// modal dialog.
        /// </summary>
        static void Menu(App app, string name) => app.Ui(() => App.Field<ToolStripMenuItem>(app.Main, name).PerformClick());

        /// <summary>
        /// BeginMenu posts the click and returns at once. It is used for items that open a file
        /// dialog or message box, which would otherwise block the test inside app.Ui until
        /// answered.
        /// </summary>
        static void BeginMenu(App app, string name) => app.Main.BeginInvoke(new Action(() => App.Field<ToolStripMenuItem>(app.Main, name).PerformClick()));

        static ProjectOverview Overview(App app) => app.Find<ProjectOverview>();

        /// <summary>
        /// OfType keeps only ToolStripMenuItem entries, so any other kind of item in the menu is
        /// skipped. "Clear &amp;list" is a menu item and is included.
        /// </summary>
        static ToolStripMenuItem[] RecentItems(App app) =>
            App.Field<ToolStripMenuItem>(app.Main, "recentProjectsToolStripMenuItem").DropDownItems.OfType<ToolStripMenuItem>().ToArray();

        static string[] RecentMenu(App app) => app.Ui(() => RecentItems(app).Select(i => i.Text).ToArray());

        /// <summary>
        /// Returns the click as an Action. It can be run with app.Ui or posted with BeginInvoke
        /// when a message box is expected.
        /// </summary>
        static Action Recent(App app, string path) => // File > Recent projects > path
            () => RecentItems(app).First(i => i.Text == path).PerformClick();

        // Types the file name into Mono's file dialog and presses Save/Open; no path: presses Cancel
        static void FillFileDialog(App app, string path)
        {
            Form form = null;
            // App.Wait polls until the newest visible form of Mono's dialog type appears, since
            // the dialog is opened by a handler that was only posted.
            App.Wait(() => (form = app.Ui(() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible))) != null);
            // The dialog form's private owner field is the FileDialog, and its own private fields
            // hold the name box and the buttons.
            object dialog = form.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            Func<string, object> field = n => typeof(FileDialog).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
            // The button click is posted to the dialog form rather than run and waited for. A
            // failing save can then raise a message box that the test answers afterwards.
            form.BeginInvoke(new Action(() =>
            {
                if (path == null) ((Button)field("cancelButton")).PerformClick();
                else
                {
                    ((ComboBox)field("fileNameComboBox")).Text = path;
                    ((Button)field("openSaveButton")).PerformClick();
                }
            }));
        }

        // Waits until the file dialog is closed and the handler that opened it has gone on
        static void DialogClosed(App app)
        {
            App.Wait(() => app.Ui(() => !Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "DialogForm" && f.Visible)));
            // Once the dialog is gone there is nothing visible to wait for, so a fixed 500 ms
            // gives the handler time to finish.
            System.Threading.Thread.Sleep(500);
        }

        /// <summary>
        /// Creates a project with File &gt; New, saves it through Save as under this test's prefix,
        /// and waits for the file to appear on disk.
        /// </summary>
        string NewSavedProject(App app, string name)
        {
            string path = ProjectPath(name);
            Menu(app, "newToolStripMenuItem");
            BeginMenu(app, "saveAsToolStripMenuItem");
            FillFileDialog(app, path);
            App.Wait(() => File.Exists(path));
            return path;
        }

        [Fact]
        public void NewOpensUntitledOverviewAndAsksToSaveTheOpenOne()
        {
            using (var app = new App())
            {
                Menu(app, "newToolStripMenuItem");
                ProjectOverview first = Overview(app);
                Assert.Equal("Project overview - Untitled", app.Ui(() => first.Text));
                // The overview and Settings.Current.Project hold the same ProjectFile instance.
                Assert.Same(Settings.Current.Project, first.Project);

                // With AutoSave off, the second New asks whether to save. The answer No throws the
                // first project away.
                app.Ui(() => Settings.Current.AutoSave = false);
                BeginMenu(app, "newToolStripMenuItem");
                Assert.Equal("Do you wish to save the current project?", app.Answer(DialogResult.No));
                // The new overview appears only after the posted handler goes on, hence the wait
                // for a different, non-null overview.
                App.Wait(() => Overview(app) != first && Overview(app) != null);
                Assert.True(first.IsDisposed);
            }
        }

        [Fact]
        public void EditRenamesByOkAndEnterAndCancelKeepsTheName()
        {
            using (var app = new App())
            {
                Menu(app, "newToolStripMenuItem");
                ProjectOverview overview = Overview(app);
                PopUpTextBox entry = null;
                // Each rename opens Edit, finds the PopUpTextBox inside the box's panelContent,
                // checks that it starts with the current name, and types the new one. entry is
                // kept so the Enter press can reach its inner TextBox.
                Func<string, PopUpBox> rename = name =>
                {
                    app.Ui(() => App.Field<ToolStripMenuItem>(overview, "editToolStripMenuItem").PerformClick());
                    PopUpBox box = app.Find<PopUpBox>();
                    entry = app.Ui(() => box.Controls.Find("panelContent", true)[0].Controls.OfType<PopUpTextBox>().Single());
                    Assert.Equal(overview.Project.Name, app.Ui(() => entry.Value));
                    app.Ui(() => entry.Value = name);
                    return box;
                };

                // OK sets the name on the project, the overview's label and its title.
                App.Click(App.Field<Button>(rename("Recruits May"), "buttonOK"));
                Assert.Equal("Recruits May", Settings.Current.Project.Name);
                Assert.Equal("Project: Recruits May", app.Ui(() => App.Field<Label>(overview, "labelProjectName").Text));
                Assert.Equal("Project overview - Recruits May", app.Ui(() => overview.Text));

                PopUpBox enterBox = rename("Recruits June");
                // OnKeyPress is protected, so reflection raises a carriage return on the inner
                // TextBox. It accepts the name just as OK does and disposes the box.
                app.Ui(() => typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(App.Field<TextBox>(entry, "textBox"), new object[] { new KeyPressEventArgs('\r') }));
                Assert.Equal("Recruits June", Settings.Current.Project.Name);
                Assert.True(enterBox.IsDisposed);

                // Cancel leaves the name and title unchanged, and no PopUpBox remains open.
                App.Click(App.Field<Button>(rename("Never"), "buttonCancel"));
                Assert.Equal("Project overview - Recruits June", app.Ui(() => overview.Text));
                Assert.Null(app.Find<PopUpBox>());
            }
        }

        [Fact]
        public void SaveAsAlwaysAsksSaveKeepsTheFileRecentNewestFirst()
        {
            using (var app = new App())
            {
                string first = NewSavedProject(app, "first.apf");
                app.Ui(() => Settings.Current.Project.Name = "Renamed");
                // Save writes to the project's existing file without a dialog. The JSON read back
                // has the new Name.
                Menu(app, "saveToolStripMenuItem");
                Assert.Equal("Renamed", ((Hashtable)JSON.JsonDecode(File.ReadAllText(first)))["Name"]);

                string second = ProjectPath("second.apf");
                BeginMenu(app, "saveAsToolStripMenuItem");
                FillFileDialog(app, second);
                App.Wait(() => File.Exists(second));
                Assert.Equal(second, Settings.Current.Project.Filename);
                // Save as makes the new path the project's file and puts it first in
                // RecentProjects, newest first.
                Assert.Equal(new[] { second, first }, Settings.Current.RecentProjects);

                BeginMenu(app, "saveAsToolStripMenuItem");
                FillFileDialog(app, first);
                // Choosing an existing file brings up a message containing "already exists",
                // answered OK. The chosen path then moves to the front of the list without being
                // listed twice.
                Assert.Contains("already exists", app.Answer(DialogResult.OK));
                App.Wait(() => Settings.Current.RecentProjects[0] == first);
                Assert.Equal(new[] { first, second }, Settings.Current.RecentProjects);
                // The recent menu mirrors RecentProjects in order, followed by "Clear &list".
                Assert.Equal(new[] { first, second, "Clear &list" }, RecentMenu(app));
            }
        }

        [Fact]
        public void ClosingOverviewSavesAndRecentProjectRestoresEverything()
        {
            using (var app = new App())
            {
                string path = NewSavedProject(app, "full.apf");
                ProjectOverview overview = Overview(app);
                ProjectFile project = overview.Project;
                var key1 = new APIKey(App.Key1, App.VCode1);
                var key2 = new APIKey(App.Key2, App.VCode2);
                app.Ui(() =>
                {
                    project.Keys.Add(key1);
                    project.Keys.Add(key2);
                    // The EFT data's Fits is pointed at the project's list, so ReadFromEFT adds
                    // the parsed fit straight to the project.
                    var eft = new Fitting.EFTData("[Rifter, Tackle]\nDamage Control II\nGyrostabilizer II\n\n1MN Afterburner II\nWarp Scrambler II\n\n200mm AutoCannon II, Phased Plasma S\n\n\n\nHobgoblin II x2\nWarrior II x3\n", false);
                    eft.Fits = project.Fittings;
                    Fitting.ReadFromEFT(eft);
                    project.Standings.Add("98000001", new Standing("98000001", "friends", Standing.Level.Blue));
                    project.Standings.Add("98000002", new Standing("98000002", "", Standing.Level.Red));
                    var set = new SkillSet() { Name = "Tackle" };
                    set.Skills.Add(new SkillSetItem(EveData.Data.Types["3449"], 4));
                    set.Skills.Add(new SkillSetItem(EveData.Data.Types["3450"], 3));
                    project.SkillSets.Add(set);
                    // Unchecking Mail and Assets is stored with the project and read back later
                    // through SelectedScanSettings.
                    App.Field<CheckBox>(overview, "checkMail").Checked = false;
                    App.Field<CheckBox>(overview, "checkAssets").Checked = false;
                    Settings.Current.AutoSave = false;
                });

                // The close is posted so the save question can be answered. After Yes,
                // Settings.Current.Project becomes null once the overview is disposed.
                app.Main.BeginInvoke(new Action(overview.Close));
                Assert.Equal("Do you wish to save the current project?", app.Answer(DialogResult.Yes));
                App.Wait(() => overview.IsDisposed && Settings.Current.Project == null);

                // The project is reopened through its entry in File > Recent projects.
                app.Ui(Recent(app, path));
                ProjectOverview opened = Overview(app);
                ProjectFile read = opened.Project;
                Assert.Equal(path, read.Filename);

                // what the key list shows and what the API check needs
                Func<APIKey, string> key = k => string.Join("|", k.KeyID, k.vCode, k.Access, k.ExpectedAccessMask, k.ExpectedExpiry.ToString("yyyy-MM-dd"),
                    k.FirstUse.ToString("s"), k.Valid, k.APIKeyInfo != null, string.Join(",", k.Characters.Select(c => c.characterName)));
                Assert.Equal(new[] { key1, key2 }.Select(key), read.Keys.Select(key));
                // The second key's stored ID, vCode, access type, access mask and expiry date are
                // checked against fixed values.
                Assert.StartsWith("1000002|" + App.VCode2 + "|Character|1067447807|2027-06-30", key(read.Keys[1]));
                Assert.Equal(2, app.Ui(() => App.Field<APIKeyList>(opened, "apiKeyList").Items.Count));

                Func<Fitting, string> fit = f => string.Join("|", f.Name, f.Ship.Name, Util.IDString(f.Highs), Util.IDString(f.Meds), Util.IDString(f.Lows),
                    string.Join(",", f.DroneBay.Select(d => d.Key.Name + " x" + d.Value).OrderBy(d => d)));
                // Each slot list becomes its type IDs via Util.IDString, and the drones are sorted
                // as name and count.
                Assert.Equal("Tackle|Rifter|2889|438,448|2048,519|Hobgoblin II x2,Warrior II x3", fit(project.Fittings.Single()));
                Assert.Equal(fit(project.Fittings.Single()), fit(read.Fittings.Single()));

                // A standing with empty notes keeps its trailing space, because the three parts
                // are always joined with spaces.
                Assert.Equal("98000001 Blue friends,98000002 Red ", string.Join(",", read.Standings.Values.OrderBy(v => v.EntityID).Select(v => v.EntityID + " " + v.EntityStanding + " " + v.Notes)));

                SkillSet skills = read.SkillSets.Single();
                Assert.Equal("Tackle: Afterburner 3, Navigation 4", skills.Name + ": " + string.Join(", ", skills.Skills.Select(s => s.Skill.Name + " " + s.Level).OrderBy(s => s)));

                // The reopened scan settings are All without the two flags unchecked before the
                // save.
                Assert.Equal(ScanSettings.All & ~ScanSettings.Mail & ~ScanSettings.Assets, app.Ui(() => opened.SelectedScanSettings()));
            }
        }

        [Fact]
        public void AFailedOrCancelledSaveKeepsTheProjectOpen()
        {
            using (var app = new App())
            {
                string locked = NewSavedProject(app, "locked.apf");
                File.Delete(locked);
                Directory.CreateDirectory(locked); // the project's file can't be written
                try
                {
                    ProjectOverview overview = Overview(app);
                    ProjectFile project = overview.Project;
                    // Saving on close fails, an error box is shown, and a file dialog follows.
                    // Cancelling it leaves the project current and the overview open.
                    app.Main.BeginInvoke(new Action(overview.Close));
                    Assert.Equal("An error occured while trying to save project Untitled.", app.Answer(DialogResult.OK));
                    FillFileDialog(app, null);
                    DialogClosed(app);
                    Assert.Same(project, Settings.Current.Project);
                    Assert.False(overview.IsDisposed);

                    // New brings up a file dialog here, and cancelling it keeps both the project
                    // and the same overview.
                    BeginMenu(app, "newToolStripMenuItem");
                    FillFileDialog(app, null);
                    DialogClosed(app);
                    Assert.Same(project, Settings.Current.Project);
                    Assert.Same(overview, Overview(app));

                    BeginMenu(app, "saveAsToolStripMenuItem");
                    // The prefix is used as a folder name that was never created, so the save
                    // fails and offers the dialog again.
                    FillFileDialog(app, Path.Combine(dir, prefix, "missing.apf"));
                    Assert.Equal("An error occured while trying to save project Untitled.", app.Answer(DialogResult.OK));
                    FillFileDialog(app, null);
                    DialogClosed(app);
                    Assert.Same(project, Settings.Current.Project);

                    string moved = ProjectPath("moved.apf");
                    // Save to the unwritable file fails, and the dialog that follows saves to the
                    // new path and makes it the project's Filename.
                    BeginMenu(app, "saveToolStripMenuItem");
                    Assert.Equal("An error occured while trying to save project Untitled.", app.Answer(DialogResult.OK));
                    FillFileDialog(app, moved);
                    App.Wait(() => File.Exists(moved));
                    Assert.Equal(moved, project.Filename);
                }
                finally
                {
                    // Removes the folder put in place of the project file. Dispose only deletes
                    // files.
                    Directory.Delete(locked);
                }
            }
        }

        [Fact]
        public void OpenReadsTheChosenFile()
        {
            using (var app = new App())
            {
                string path = ProjectPath("opened.apf");
                // A minimal project file written by hand. Its Name becomes the overview title and
                // its path the only recent entry.
                File.WriteAllText(path, "{\"Name\":\"From disk\",\"ScanSettings\":3,\"Keys\":[],\"Fittings\":[],\"Standings\":[]}");
                BeginMenu(app, "openToolStripMenuItem");
                FillFileDialog(app, path);
                App.Wait(() => Overview(app) != null);
                Assert.Equal("Project overview - From disk", app.Ui(() => Overview(app).Text));
                Assert.Equal(new[] { path, "Clear &list" }, RecentMenu(app));
            }
        }

        [Fact]
        public void UnreadableFileOffersRemovalClearListEmpties()
        {
            using (var app = new App())
            {
                string kept = NewSavedProject(app, "kept.apf");
                string broken = ProjectPath("broken.apf");
                BeginMenu(app, "saveAsToolStripMenuItem");
                FillFileDialog(app, broken);
                App.Wait(() => File.Exists(broken));
                // The overview is closed before the file is overwritten, so any save on close
                // happens first and the broken JSON stays on disk.
                app.Ui(() => Overview(app).Close());
                File.WriteAllText(broken, "{ not json");
                app.Main.BeginInvoke(Recent(app, broken));
                Assert.Equal("Could not read the specified file.", app.Answer(DialogResult.OK));
                // Answering No keeps the unreadable file in RecentProjects, and no overview opens.
                Assert.Equal("Do you wish to remove this file from the recent projects?", app.Answer(DialogResult.No));
                Assert.Null(Overview(app));
                Assert.Contains(broken, Settings.Current.RecentProjects);

                // A file that no longer exists gives the same two messages. Yes removes it from
                // the list and the menu.
                File.Delete(broken);
                app.Main.BeginInvoke(Recent(app, broken));
                Assert.Equal("Could not read the specified file.", app.Answer(DialogResult.OK));
                Assert.Equal("Do you wish to remove this file from the recent projects?", app.Answer(DialogResult.Yes));
                App.Wait(() => !Settings.Current.RecentProjects.Contains(broken));
                Assert.Equal(new[] { kept, "Clear &list" }, RecentMenu(app));

                // Clear list empties RecentProjects and leaves only the Clear item in the menu.
                Menu(app, "FileRecentClearlistToolStripMenuItem");
                Assert.Empty(Settings.Current.RecentProjects);
                Assert.Equal(new[] { "Clear &list" }, RecentMenu(app));
            }
        }

        [Fact]
        public void ClosingMainWindowSavesProjectSettingsAndClearsOldCache()
        {
            // No using block here, because closing the main window is what the test checks.
            var app = new App();
            string path = NewSavedProject(app, "main.apf");
            app.Ui(() => App.Field<CheckBox>(Overview(app), "checkWallet").Checked = false);
            // The old file is dated three days back and is deleted when the main window closes.
            // The fresh one is kept.
            string old = Path.Combine(EVE.Net.Settings.CacheFolder, prefix + "old"), fresh = Path.Combine(EVE.Net.Settings.CacheFolder, prefix + "new");
            File.WriteAllText(old, "");
            File.WriteAllText(fresh, "");
            File.SetLastWriteTime(old, DateTime.Now.AddDays(-3)); // Mono's creation time is the older of change and write time
            GC.Collect(); // the caches of the programs that ran before in this process save theirs now, not later
            GC.WaitForPendingFinalizers();
            // Deleting the cache file lets the check below see only what this program writes when
            // it closes.
            File.Delete(Cache.CacheFile);
            app.Ui(() => Cache.Current.Handle(prefix, "Pilot " + prefix)); // an ID and name learnt while the program ran

            app.Ui(() => app.Main.Close());
            // ScanSettings is stored as a JSON number, which decodes to a double, so the expected
            // flags are cast through int to double.
            Assert.Equal((double)(int)(ScanSettings.All & ~ScanSettings.Wallet), ((Hashtable)JSON.JsonDecode(File.ReadAllText(path)))["ScanSettings"]);
            Assert.False(File.Exists(old));
            Assert.True(File.Exists(fresh));
            Assert.Contains(prefix, File.ReadAllText(Cache.CacheFile));
            File.Delete(fresh);
            // A restart with true lists the saved project in the recent menu, showing that closing
            // also wrote the settings file.
            using (var again = new App(true)) Assert.Equal(new[] { path, "Clear &list" }, RecentMenu(again));
        }

        [Fact]
        public void FileCloseAsksForFileNameSavesAndEndsTheProgram()
        {
            var app = new App();
            NewSavedProject(app, "close.apf");
            string path = ProjectPath("closed.apf");
            // File > Close on a project that already has a file still asks for a name. It saves
            // there, ends the program, and leaves the new path in the settings file.
            BeginMenu(app, "closeToolStripMenuItem");
            FillFileDialog(app, path);
            App.Wait(() => app.Main.IsDisposed);
            Assert.True(File.Exists(path));
            Assert.Contains(path, File.ReadAllText(Settings.FileName));
        }
    }
}
