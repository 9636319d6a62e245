// The API keys tab of the project overview: add a key, show its details and access mask, select, import many, delete.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace APIchecker.Tests
{
    [Collection("App")]
    public class APIKeyTests
    {
        // File > New, as the user opens a project
        static ProjectOverview NewProject(App app)
        {
            // The menu item is a private field read by reflection, and the click runs on the UI
            // thread because every control belongs to that thread.
            app.Ui(() => App.Field<ToolStripMenuItem>(app.Main, "newToolStripMenuItem").PerformClick());
            // The overview form shows up after the click returns, so the test polls for it instead
            // of reading it straight away.
            App.Wait(() => app.Find<ProjectOverview>() != null);
            // Find returns the last matching open form, so if several overviews are open this
            // gives the newest one.
            return app.Find<ProjectOverview>();
        }

        static APIKeyList KeyList(ProjectOverview po)
        {
            return App.Field<APIKeyList>(po, "apiKeyList");
        }

        static string[][] Rows(App app, ProjectOverview po)
        {
            // Copies every row's sub-item texts into plain string arrays in a single UI call.
            // Assertions then compare snapshots without touching controls from the test thread.
            // Rows keep the ListView's display order.
            return app.Ui(() => KeyList(po).Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray());
        }

        // The control a freshly opened pop-up box hosts
        static T Opened<T>(App app) where T : Control
        {
            PopUpBox box = null;
            // The box is captured inside the condition so the same instance that passed the
            // visibility check is the one used afterwards. Visible is read on the UI thread.
            App.Wait(() => (box = app.Find<PopUpBox>()) != null && app.Ui(() => box.Visible));
            // Single throws when the panel hosts no control of type T or more than one, so a wrong
            // pop-up fails the test rather than yielding some other control.
            return app.Ui(() => App.Field<Panel>(box, "panelContent").Controls.OfType<T>().Single());
        }

        static void Fetch(App app, APIKeyEntry entry, string keyID, string vCode)
        {
            // The key ID and vCode are set and Fetch is clicked in one UI call, so no other UI
            // work can slip in between.
            app.Ui(() => { entry.KeyID = keyID; entry.vCode = vCode; App.Click(App.Field<Button>(entry, "buttonFetch")); });
            // Fetch finishing is detected by the Fetch button becoming enabled again.
            App.Wait(() => app.Ui(() => App.Field<Button>(entry, "buttonFetch").Enabled));
        }

        static void OK(App app, Control entry)
        {
            // OK runs synchronously inside the UI call and does not wait for anything afterwards.
            // A modal message box raised by OK would therefore block this call, which is why tests
            // that expect one post the click with BeginInvoke.
            app.Ui(() => App.Click(App.Field<Button>(entry.FindForm(), "buttonOK")));
        }

        // Green plus, key ID and vCode, Fetch, and the entry (OK still to press)
        static APIKeyEntry Add(App app, ProjectOverview po, string keyID, string vCode)
        {
            // The green plus picture opens an add box, and the click is raised through OnClick as
            // a user click would be.
            app.Ui(() => App.Click(App.Field<PictureBox>(po, "pictureAddAPI")));
            APIKeyEntry entry = Opened<APIKeyEntry>(app);
            Fetch(app, entry, keyID, vCode);
            return entry;
        }

        // Folder icon, keys as text, the two ticks; returns the mass entry (OK still to press)
        static APIKeyMassEntry Import(App app, ProjectOverview po, string text, bool intoProject, bool runCheck)
        {
            app.Ui(() => App.Click(App.Field<PictureBox>(po, "pictureImportAPI")));
            APIKeyMassEntry entry = Opened<APIKeyMassEntry>(app);
            app.Ui(() =>
            {
                // The key text and both ticks are set before OK, and nothing is validated until OK
                // is pressed.
                App.Field<TextBox>(entry, "textKeys").Text = text;
                App.Field<CheckBox>(entry, "checkImportKeys").Checked = intoProject;
                App.Field<CheckBox>(entry, "checkRunAPICheck").Checked = runCheck;
            });
            return entry;
        }

        static void ContextMenu(App app, ProjectOverview po, string item, int row = -1)
        {
            app.Ui(() =>
            {
                ListView list = KeyList(po).List;
                // With the default row of -1 the current selection is left as it is, which the
                // select-all and select-none items need.
                if (row >= 0) list.Items[row].Selected = true;
                App.Field<ToolStripMenuItem>(KeyList(po), item).PerformClick();
            });
        }

        [Fact]
        public void AddFetchesTheKeyAndListsItsColumns()
        {
            using (var app = new App())
            {
                ProjectOverview po = NewProject(app);
                // Key1 fetches as an Account key with two characters listed in the entry.
                APIKeyEntry entry = Add(app, po, App.Key1, App.VCode1);
                Assert.Equal("Account", app.Ui(() => App.Field<Label>(entry, "labelType").Text));
                Assert.Equal(new[] { "Aria Venn", "Torvald Kess" }, app.Ui(() => App.Field<ListView>(entry, "listCharacters").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray()));
                OK(app, entry);

                entry = Add(app, po, App.Key2, App.VCode2);
                // The expected expiry is formatted through Util.DisplayDate, so the assertion
                // follows the program's own date format.
                Assert.Equal(Util.DisplayDate(new DateTime(2027, 6, 30)), app.Ui(() => App.Field<Label>(entry, "labelExpiry").Text));
                OK(app, entry);

                string[][] rows = Rows(app, po);
                // The columns are key ID, vCode, characters joined with a comma, type, access mask
                // and expiry. A full-access key shows "Full" and a key with no expiry shows an
                // empty cell.
                Assert.Equal(new[] { App.Key1, App.VCode1, "Aria Venn, Torvald Kess", "Account", "Full", "" }, rows[0].Take(6));
                Assert.Equal(new[] { App.Key2, App.VCode2, "Lyra Castell", "Character", "1067447807", Util.DisplayDate(new DateTime(2027, 6, 30)) }, rows[1].Take(6));
                // The seventh column holds a timestamp, and only its date is compared, against
                // today.
                Assert.All(rows, r => Assert.Equal(DateTime.Today, DateTime.Parse(r[6]).Date));
                // Besides the list row, the project model itself holds both characters of Key1.
                Assert.Equal(2, po.Project.Keys.Single(k => k.KeyID == App.Key1).Characters.Count);
            }
        }

        [Fact]
        public void AddRefusesADuplicateAWrongVCodeAndAnUnfetchedKey()
        {
            using (var app = new App())
            {
                ProjectOverview po = NewProject(app);
                OK(app, Add(app, po, App.Key1, App.VCode1));

                APIKeyEntry entry = Add(app, po, App.Key1, App.VCode1);
                // The click is posted with BeginInvoke so the modal duplicate warning does not
                // block the test thread. Answer then reads the warning's text and closes it with
                // OK.
                app.Main.BeginInvoke(new Action(() => App.Click(App.Field<Button>(entry.FindForm(), "buttonOK"))));
                Assert.Equal("This API key is already in the list.", app.Answer(DialogResult.OK));

                entry = Add(app, po, App.Key2, "wrong");
                Label message = App.Field<Label>(entry, "labelMessage");
                Assert.Equal("Authentication failure.", app.Ui(() => message.Text));
                // After a failed fetch, OK is refused and the box stays open, as the next line
                // checks.
                OK(app, entry);
                Assert.True(app.Ui(() => entry.FindForm().Visible));
                // An unknown key ID with a correct vCode fails the same way as a wrong vCode.
                Fetch(app, entry, "1999999", App.VCode2);
                Assert.Equal("Authentication failure.", app.Ui(() => message.Text));

                app.Ui(() => { entry.FindForm().Close(); App.Click(App.Field<PictureBox>(po, "pictureAddAPI")); });
                entry = Opened<APIKeyEntry>(app);
                message = App.Field<Label>(entry, "labelMessage");
                // The fields are filled but Fetch is never clicked, so the entry has no fetched
                // result when OK is pressed.
                app.Ui(() => { entry.KeyID = App.Key2; entry.vCode = App.VCode2; });
                OK(app, entry);
                Assert.Equal("Please fetch a valid API key first.", app.Ui(() => message.Text));
                Assert.True(app.Ui(() => entry.FindForm().Visible));
                // Of all the attempts only the first Key1 was added, both in the list and in the
                // project.
                Assert.Single(Rows(app, po));
                Assert.Single(po.Project.Keys);
            }
        }

        [Fact]
        public void DetailsOfAValidKeyAreReadOnlyAndOpenItsAccessMask()
        {
            using (var app = new App())
            {
                ProjectOverview po = NewProject(app);
                OK(app, Add(app, po, App.Key2, App.VCode2));
                // Key2 is added before Key1, yet row 0 is expected to hold Key1 below.
                OK(app, Add(app, po, App.Key1, App.VCode1));

                foreach (int row in new[] { 0, 1 })
                {
                    ContextMenu(app, po, "showDetailsToolStripMenuItem", row);
                    APIKeyEntry entry = Opened<APIKeyEntry>(app);
                    // The details of a valid key open read-only.
                    Assert.False(app.Ui(() => entry.EntryEnabled));
                    Assert.Equal(row == 0 ? App.Key1 : App.Key2, app.Ui(() => entry.KeyID));
                    LinkLabel link = App.Field<LinkLabel>(entry, "linkAccessMask");
                    // LinkLabel's protected OnLinkClicked is invoked with the first link so the
                    // LinkClicked handler runs as it would for a user click.
                    app.Ui(() => typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) }));
                    AccessMaskWindow mask = app.Find<AccessMaskWindow>();
                    // Row 0 holds Key1, which is expected to show the full access mask and the
                    // Account type.
                    bool full = row == 0;
                    Assert.Equal(full ? "1073741823" : "1067447807", app.Ui(() => mask.labelAccessMask.Text));
                    Assert.Equal(full ? "Account" : "Character", app.Ui(() => mask.labelAccessType.Text));
                    foreach (string check in new[] { "checkWalletJournal", "checkWalletTransactions", "checkMailMessages", "checkMailBodies" })
                        Assert.Equal(full, app.Ui(() => App.Field<CheckBox>(mask, check).Checked));
                    Assert.True(app.Ui(() => App.Field<CheckBox>(mask, "checkCharacterSheet").Checked));
                    Assert.False(app.Ui(() => App.Field<CheckBox>(mask, "checkClones").Checked || App.Field<CheckBox>(mask, "checkSkills").Checked));
                    // Clearing the selection matters because ContextMenu only adds a row to the
                    // selection. Without it, the next pass would have two rows selected.
                    app.Ui(() => { mask.Close(); entry.FindForm().Close(); KeyList(po).List.SelectedItems.Clear(); });
                }
            }
        }

        [Fact]
        public void DetailsOfAnInvalidKeyFetchItAgainAndReplaceIt()
        {
            using (var app = new App())
            {
                ProjectOverview po = NewProject(app);
                // Importing with a wrong vCode and no run check still adds the key to the project,
                // marked invalid.
                OK(app, Import(app, po, App.Key2 + " badcode", true, false));
                Assert.False(po.Project.Keys.Single().Valid);
                // An invalid key shows no characters, the Character type and a mask of "0".
                Assert.Equal(new[] { App.Key2, "badcode", "", "Character", "0" }, Rows(app, po)[0].Take(5));

                ContextMenu(app, po, "showDetailsToolStripMenuItem", 0);
                APIKeyEntry entry = Opened<APIKeyEntry>(app);
                // Unlike a valid key, an invalid key's details stay editable and open with the
                // failure message from its fetch.
                Assert.True(app.Ui(() => entry.EntryEnabled));
                Assert.Equal("Authentication failure.", app.Ui(() => App.Field<Label>(entry, "labelMessage").Text));
                Fetch(app, entry, App.Key2, App.VCode2);
                OK(app, entry);
                // The key is fixed in place: there is still a single key, now valid, with its
                // characters in the row.
                APIKey key = po.Project.Keys.Single();
                Assert.True(key.Valid);
                Assert.Equal("Lyra Castell", Rows(app, po)[0][2]);

                // a key whose fixed form is already in the list stays as it was
                OK(app, Import(app, po, App.Key2 + " badcode", true, false));
                APIKey bad = po.Project.Keys[1];
                ContextMenu(app, po, "showDetailsToolStripMenuItem", 1);
                entry = Opened<APIKeyEntry>(app);
                // The second invalid key is refetched as the same key ID and vCode as the fixed
                // key, so OK meets the duplicate check.
                Fetch(app, entry, App.Key2, App.VCode2);
                app.Main.BeginInvoke(new Action(() => App.Click(App.Field<Button>(entry.FindForm(), "buttonOK"))));
                Assert.Equal("This API key is already in the list.", app.Answer(DialogResult.OK));
                // After the refusal the project keeps both objects in their order, and the second
                // one stays unfetched.
                Assert.Equal(new[] { key, bad }, po.Project.Keys);
                Assert.Equal(new[] { "Lyra Castell", "" }, Rows(app, po).Select(r => r[2]));
            }
        }

        [Fact]
        public void SelectAllAndNoneDriveTheRunButtonAndDeleteRemovesCheckedKeys()
        {
            using (var app = new App())
            {
                ProjectOverview po = NewProject(app);
                OK(app, Import(app, po, App.Key1 + " " + App.VCode1 + "\n" + App.Key2 + " " + App.VCode2, true, false));
                Button run = App.Field<Button>(po, "buttonStart");
                // The run button starts disabled because no key is ticked yet.
                Assert.False(app.Ui(() => run.Enabled));

                ContextMenu(app, po, "allToolStripMenuItem");
                // CheckedItems is a count, and the run button is enabled only while it is above
                // zero.
                Assert.True(app.Ui(() => KeyList(po).CheckedItems == 2 && run.Enabled));
                ContextMenu(app, po, "noneToolStripMenuItem");
                Assert.True(app.Ui(() => KeyList(po).CheckedItems == 0 && !run.Enabled));

                app.Ui(() => KeyList(po).Items[0].Checked = true);
                Assert.True(app.Ui(() => run.Enabled));
                // Delete removes the ticked keys, here row 0, which is Key1.
                app.Ui(() => App.Click(App.Field<PictureBox>(po, "pictureDeleteAPI")));
                Assert.Equal(App.Key2, po.Project.Keys.Single().KeyID);
                Assert.Equal(App.Key2, Rows(app, po).Single()[0]);
                Assert.False(app.Ui(() => run.Enabled));
            }
        }

        [Fact]
        public void ImportReadsTextOrFileIntoProjectOrTemporaryKeysAndRefusesNothing()
        {
            using (var app = new App())
            {
                ProjectOverview po = NewProject(app);
                // OK with empty text and no file keeps the box open, and so does a file path that
                // does not exist.
                APIKeyMassEntry entry = Import(app, po, "", true, false);
                OK(app, entry);
                Assert.True(app.Ui(() => entry.FindForm().Visible));
                app.Ui(() => App.Field<TextBox>(entry, "textFile").Text = "/nonexistent/keys.txt");
                OK(app, entry);
                Assert.True(app.Ui(() => entry.FindForm().Visible));

                string file = Path.GetTempFileName();
                // The file mixes separators (semicolon, tab, comma, backslash), a blank line,
                // leading spaces, a trailing word and a line with a single token. Only the two
                // full key pairs are expected to be imported, in file order.
                File.WriteAllText(file, App.Key1 + ";" + App.VCode1 + "\r\n\r\n  " + App.Key2 + "\t,\\" + App.VCode2 + " trailing\r\nlonely\r\n");
                app.Ui(() => App.Field<TextBox>(entry, "textFile").Text = file);
                OK(app, entry);
                // The file can be deleted right after OK because OK ran synchronously inside the
                // UI call.
                File.Delete(file);
                Assert.Equal(new[] { App.Key1, App.Key2 }, po.Project.Keys.Select(k => k.KeyID));
                // The tab, comma and backslash between Key2 and its vCode, and the word after it,
                // still leave the vCode intact.
                Assert.Equal(App.VCode2, po.Project.Keys[1].vCode);
                Assert.Equal(2, Rows(app, po).Length);

                // With the project tick cleared, the imported key goes to the temporary keys and
                // the project keeps its two keys.
                OK(app, Import(app, po, App.Key2 + ":" + App.VCode2, false, false));
                Assert.Equal(2, po.Project.Keys.Count);
                Assert.Equal("Lyra Castell", po.Project.TemporaryKeys.Single().GetCharacterString());
            }
        }

        [Fact]
        public void ImportWithRunCheckStartsTheCheckAndManyKeysAskFirst()
        {
            using (var app = new App())
            {
                ProjectOverview po = NewProject(app);
                // The same key is repeated eleven times, joined with "/" as the separator.
                string many = string.Join("\n", Enumerable.Repeat(App.Key2 + "/" + App.VCode2, 11));
                APIKeyMassEntry entry = Import(app, po, many, false, true);
                app.Main.BeginInvoke(new Action(() => App.Click(App.Field<Button>(entry.FindForm(), "buttonOK"))));
                // A check on eleven keys asks for confirmation first, and the test answers No,
                // with a longer timeout.
                Assert.StartsWith("Are you sure you want to run a check on 11 keys?", app.Answer(DialogResult.No, 60));
                // After the check is declined, all eleven copies end up among the project keys, no
                // temporary keys are left and no job starts.
                App.Wait(() => po.Project.Keys.Count == 11);
                Assert.Null(Job.Current);
                Assert.Empty(po.Project.TemporaryKeys);

                entry = Import(app, po, App.Key2 + "/" + App.VCode2, false, true);
                // Job.Current is read in the same UI call as the click. This captures the started
                // job before the UI thread can process anything else, such as the job finishing.
                Job job = app.Ui(() => { App.Click(App.Field<Button>(entry.FindForm(), "buttonOK")); return Job.Current; });
                Assert.NotNull(job);
                // The job's total is the character-information steps plus the window-preloading
                // steps.
                Assert.Equal(Job.StepsCharacterInformation + Job.StepsPreloadingWindows, job.TotalSteps);
                APIKey key = po.Project.TemporaryKeys.Single();
                Assert.Single(key.CharInfoList);
                // The test waits up to a minute for the job to end, after which the key's only
                // character has finished preloading.
                App.Wait(() => Job.Current == null, 60);
                Assert.True(key.CharInfoList.Single().PreloadComplete);
            }
        }
    }
}
