// The Fittings, Standings and Skillsets tabs of a project opened with File > New.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EVE.Net.Character;
using Xunit;

namespace APIchecker.Tests
{
    /// <summary>
    /// These tests share the "App" collection with the other classes, so they never run in parallel
    /// with tests that also use Settings.Current and EveData.Data.
    /// </summary>
    [Collection("App")]
    public class ProjectCatalogueTests
    {
        /// <summary>
        /// An EFT block: the header, then low, mid and high slot groups separated by blank lines,
        /// then drones with an "x2" count. The rows later show H1/M1/L1/R0, so the "Mystery Gun"
        /// line adds nothing to the high slots.
        /// </summary>
        const string Rifter = "[Rifter, Test Rifter]\r\nDamage Control II\r\n\r\n1MN Afterburner II\r\n\r\n"
            + "200mm AutoCannon II, EMP S\r\nMystery Gun\r\n\r\n\r\nHobgoblin II x2\r\n";

        /// <summary>
        /// Clicks File &gt; New and returns the ProjectOverview it opens. Most tests start from
        /// this empty project.
        /// </summary>
        static ProjectOverview New(App app)
        {
            app.Ui(() => F<ToolStripMenuItem>(app.Main, "newToolStripMenuItem").PerformClick());
            return app.Find<ProjectOverview>();
        }

        static T F<T>(object o, string name) => App.Field<T>(o, name);

        static void Click(App app, object o, string control) => app.Ui(() => App.Click(F<Control>(o, control)));

        /// <summary>
        /// Menu appends "ToolStripMenuItem" to the short name, so "all" becomes the field
        /// allToolStripMenuItem.
        /// </summary>
        static void Menu(App app, object o, string item) => app.Ui(() => F<ToolStripMenuItem>(o, item + "ToolStripMenuItem").PerformClick());

        // The content of the newest pop-up box hosting a T
        static T Popup<T>(App app) where T : Control
        {
            T c = null;
            // Every open PopUpBox's panelContent is searched and the last match taken, so when
            // boxes stack, the one opened most recently wins. App.Wait retries because the box can
            // appear after the click returns. c is assigned inside the lambda so the match can be
            // returned.
            App.Wait(() => (c = app.Ui(() => Application.OpenForms.OfType<PopUpBox>()
                .SelectMany(b => F<Panel>(b, "panelContent").Controls.OfType<T>()).LastOrDefault())) != null);
            return c;
        }

        /// <summary>
        /// Clicks a button on the form hosting the content, buttonOK unless another is named. The
        /// content itself never holds the OK and Cancel buttons.
        /// </summary>
        static void Press(App app, Control content, string button = "buttonOK") => app.Ui(() => App.Click(F<Button>(content.FindForm(), button)));

        /// <summary>
        /// True only while a hosting form exists and is visible. Content whose box has closed gives
        /// null from FindForm and so false.
        /// </summary>
        static bool Open(App app, Control content) => app.Ui(() => content.FindForm()?.Visible == true);

        /// <summary>
        /// Each row becomes its subitem texts and its ImageKey joined by "|". For example,
        /// "Rifter|Guns|H1/M0/L1/R0|cross" has the image key last, and an empty key leaves a
        /// trailing "|". Sorting makes the comparison independent of list order.
        /// </summary>
        static string[] Rows(App app, ListView list) =>
            app.Ui(() => list.Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)) + "|" + i.ImageKey).OrderBy(s => s).ToArray());

        static void Select(App app, ListView list, string text)
        {
            app.Ui(() =>
            {
                for (Control c = list; c != null; c = c.Parent) // the user opens the list's tab first
                    if (c is TabPage) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
                // Every item is set, so anything not matching is deselected. A match on the first
                // or second column both count, which lets a fit be picked by ship or by name.
                // Every item needs at least two columns here.
                foreach (ListViewItem i in list.Items) i.Selected = i.Text == text || i.SubItems[1].Text == text;
            });
        }

        /// <summary>
        /// Each top-level node becomes "group:child,child". For example, "Gunnery:Small Projectile
        /// Turret (4)".
        /// </summary>
        static string[] Nodes(App app, Control owner)
        {
            var tree = F<TreeView>(F<SkillTree>(owner, "skillTree"), "treeSkills");
            return app.Ui(() => tree.Nodes.Cast<TreeNode>().Select(g => g.Text + ":" + string.Join(",", g.Nodes.Cast<TreeNode>().Select(n => n.Text))).ToArray());
        }

        /// <summary>
        /// Rows with empty text are dropped. Each kept row is its text, its ForeColor name such as
        /// Green or Red, and its second column.
        /// </summary>
        static string[] Comparison(App app, FittingList fl) =>
            app.Ui(() => F<ListView>(F<SkillComparison>(fl, "skillComparison"), "listEntries").Items.Cast<ListViewItem>().Where(i => i.Text != "")
                .Select(i => i.Text + "|" + i.ForeColor.Name + "|" + i.SubItems[1].Text).ToArray());

        /// <summary>
        /// Fills the add-fit box with pasted text, a file path or both, presses OK, and waits. The
        /// wait ends only when the project has more fittings than before and the list shows as many
        /// rows as the project has fittings.
        /// </summary>
        static FittingList AddFits(App app, ProjectOverview po, string text, string file = null)
        {
            var fl = F<FittingList>(po, "fittingList");
            int before = app.Ui(() => po.Project.Fittings.Count);
            Click(app, po, "pictureAddFit");
            var entry = Popup<FittingEntry>(app);
            app.Ui(() => { F<TextBox>(entry, "textFitText").Text = text; F<TextBox>(entry, "textFile").Text = file; });
            Press(app, entry);
            App.Wait(() => app.Ui(() => po.Project.Fittings.Count > before && fl.Items.Count == po.Project.Fittings.Count));
            return fl;
        }

        [Fact]
        public void EftAndXmlFilesAddFitsAndSkipUnknownShipsAndModules()
        {
            // GetTempFileName creates an empty file, so adding .txt and .xml gives two new paths
            // beside it. Only these new paths are written here.
            string eft = Path.GetTempFileName() + ".txt", xml = Path.GetTempFileName() + ".xml";
            File.WriteAllText(eft, "[Caracal, File Caracal]\nBallistic Control System II\n");
            // The fit named Ghost has a ship type the data lacks and is skipped. The Drake keeps
            // only its known launcher, since its row shows H1, and gets five drones from the qty
            // attribute.
            File.WriteAllText(xml, "<fittings>"
                + "<fitting name=\"Ghost\"><shipType value=\"Flying Dutchman\"/><hardware slot=\"low slot 0\" type=\"Damage Control II\"/></fitting>"
                + "<fitting name=\"XML Drake\"><shipType value=\"Drake\"/><hardware slot=\"low slot 0\" type=\"Ballistic Control System II\"/>"
                + "<hardware slot=\"hi slot 0\" type=\"Unobtainium Launcher\"/>"
                + "<hardware slot=\"hi slot 1\" type=\"Heavy Missile Launcher II\"/><hardware qty=\"5\" slot=\"drone bay\" type=\"Hobgoblin II\"/></fitting></fittings>");
            using (var app = new App())
            {
                var po = New(app);
                Click(app, po, "pictureAddFit");
                var entry = Popup<FittingEntry>(app);
                // OK with no text and no file, then with a path that does not exist, leaves the
                // box open. Cancel then closes it.
                Press(app, entry);
                app.Ui(() => F<TextBox>(entry, "textFile").Text = "/nonexistent/fits.xml");
                Press(app, entry);
                Assert.True(Open(app, entry));
                Press(app, entry, "buttonCancel");

                AddFits(app, po, null, eft);
                var fl = AddFits(app, po, null, xml);
                Assert.Equal(new[] { "Caracal|File Caracal|H0/M0/L1/R0|", "Drake|XML Drake|H1/M0/L1/R0|" }, Rows(app, fl.List));
                // Fittings[1] is the Drake, added second. Its drone bay holds one type with
                // quantity 5.
                Assert.Equal(5, app.Ui(() => po.Project.Fittings[1].DroneBay.Values.Single()));

                // A faction hull, an "Anti-" rig and one drone type on two lines, then another fit
                var navy = new EveData.Type(new Hashtable { { "typeID", 17713.0 }, { "typeName", "Stabber Fleet Issue" }, { "marketGroupID", 4.0 } });
                var rig = new EveData.Type(new Hashtable { { "typeID", 31724.0 }, { "typeName", "Medium Anti-EM Screen Reinforcer I" }, { "marketGroupID", 955.0 } });
                app.Ui(() => { EveData.Data.Types.Add(navy.ID, navy); EveData.Data.Types.Add(rig.ID, rig); });
                try
                {
                    // One paste holds two fits, and "[Merlin, After]" starts the second. The rig
                    // line gives R1 on the Stabber row, and the two Hobgoblin lines are summed
                    // into one drone entry of 5.
                    AddFits(app, po, "[Stabber Fleet Issue, Navy Stabber]\nDamage Control II\n\n\n\nMedium Anti-EM Screen Reinforcer I\n\nHobgoblin II x2\nHobgoblin II x3\n\n[Merlin, After]\nDamage Control II");
                    Assert.Equal(new[] { "Caracal|File Caracal|H0/M0/L1/R0|", "Drake|XML Drake|H1/M0/L1/R0|", "Merlin|After|H0/M0/L1/R0|", "Stabber Fleet Issue|Navy Stabber|H0/M0/L1/R1|" }, Rows(app, fl.List));
                    Fitting fit = po.Project.Fittings.Single(f => f.Name == "Navy Stabber");
                    Assert.Equal("0 Hobgoblin II x5", fit.Subsystems.Count + " " + string.Join(",", fit.DroneBay.Select(p => p.Key.Name + " x" + p.Value)));
                }
                finally
                {
                    app.Ui(() => { EveData.Data.Types.Remove(navy.ID); EveData.Data.Types.Remove(rig.ID); });
                }
            }
        }

        [Fact]
        public void PastedEftFitsAreListedComparedShownRenamedAndDeleted()
        {
            using (var app = new App())
            {
                var po = New(app);
                // The block with the unknown ship "Nonexistent" is dropped, while the fits before
                // and after it are kept.
                var fl = AddFits(app, po, Rifter + "\n[Nonexistent, Ghost]\nDamage Control II\n\n[Merlin, Spare]\nDamage Control II");
                Assert.Equal(new[] { "Merlin|Spare|H0/M0/L1/R0|", "Rifter|Test Rifter|H1/M1/L1/R0|" }, Rows(app, fl.List)); // unknowns skipped
                Select(app, fl.List, "Rifter");
                // Clicking the list after selecting a fit fills the comparison. With no character
                // loaded, the header and the modules come out Green.
                app.Ui(() => App.Click(fl.List));
                Assert.Equal("[Rifter, Test Rifter]|Green|,Damage Control II|Green|,1MN Afterburner II|Green|", string.Join(",", Comparison(app, fl).Take(3)));
                // The ship picture is loaded from a relative path under Images, not from a
                // downloaded file.
                Assert.Equal("Images/587_64.png", app.Ui(() => F<PictureBox>(fl, "pictureShip").ImageLocation));

                // Show details and Show skill requirements each open a box with a TextBox. Cancel
                // closes each one before the next is opened.
                Menu(app, fl, "showdetails");
                var text = Popup<TextBox>(app);
                Assert.StartsWith("[Rifter, Test Rifter]", app.Ui(() => text.Text));
                Assert.Contains("Hobgoblin II x2", app.Ui(() => text.Text));
                Press(app, text, "buttonCancel");
                Menu(app, fl, "showskillRequirements");
                text = Popup<TextBox>(app);
                Assert.Contains("Small Projectile Turret (level 4)", app.Ui(() => text.Text));
                Press(app, text, "buttonCancel");

                Menu(app, fl, "changename");
                // Change name opens a PopUpTextBox. ForceAccept on its Box accepts the typed value
                // without clicking OK, and the list row shows the new name at once.
                var name = Popup<PopUpTextBox>(app);
                app.Ui(() => { name.Value = "Brawl Rifter"; name.Box.ForceAccept(); });
                Assert.Equal(new[] { "Merlin|Spare|H0/M0/L1/R0|", "Rifter|Brawl Rifter|H1/M1/L1/R0|" }, Rows(app, fl.List));
                // All selects every fit and None clears the selection, both through the list's
                // menu.
                Menu(app, fl, "all");
                Assert.Equal(2, app.Ui(() => fl.SelectedItems.Count));
                Menu(app, fl, "none");
                Assert.Equal(0, app.Ui(() => fl.SelectedItems.Count));

                Select(app, fl.List, "Rifter");
                // Delete removes the selected fit from the project and the list.
                Click(app, po, "pictureDeleteFit");
                Assert.Equal(new[] { "Merlin|Spare|H0/M0/L1/R0|" }, Rows(app, fl.List));
            }
        }

        [Fact]
        public void FitsAndSkillSetsAgainstACharacterMarkMissingSkills()
        {
            using (var app = new App())
            {
                var po = New(app);
                var fl = AddFits(app, po, "[Rifter, Guns]\nDamage Control II\n\n\n200mm AutoCannon II\n\n[Rifter, Tank]\nDamage Control II");
                // Builds a skill as a character sheet would hold it, from a type ID and a trained
                // level.
                CharacterSheet.Skill Sk(long id, int level) => new CharacterSheet.Skill { typeID = id, level = level };
                // Minmatar Frigate 1, Small Projectile Turret 3 (of 4), Hull Upgrades 5
                var skills = new List<CharacterSheet.Skill> { Sk(3329, 1), Sk(3302, 3), Sk(3394, 5) };
                // SetImages checks each fit against the given skills. UpdateList then redraws the
                // rows, whose image keys become cross for a fit needing more and tick for one the
                // skills cover.
                app.Ui(() => { fl.SetImages(skills); fl.UpdateList(); });
                Assert.Equal(new[] { "Rifter|Guns|H1/M0/L1/R0|cross", "Rifter|Tank|H0/M0/L1/R0|tick" }, Rows(app, fl.List));

                Select(app, fl.List, "Guns");
                app.Ui(() => App.Click(fl.List));
                // Only the autocannon row is Red, and its text names the required level 4 against
                // the found level 3.
                Assert.Equal(new[] { "[Rifter, Guns]|Green|", "Damage Control II|Green|", "200mm AutoCannon II|Red|Required skill: Small Projectile Turret to level 4 (found level 3)" },
                    Comparison(app, fl));

                var sl = F<SkillSetList>(po, "skillSetList");
                app.Ui(() =>
                {
                    // A skill set is built in code needing the same skill at level 4.
                    // EveData.Data.Types is keyed by the type ID as a string.
                    var set = new SkillSet { Name = "Guns" };
                    set.Skills.Add(new SkillSetItem(EveData.Data.Types["3302"], 4));
                    po.Project.SkillSets.Add(set);
                    sl.SetImages(skills);
                    sl.UpdateList();
                });
                // The row shows the skill count as "1 skills" and a cross, because level 3 is
                // trained against 4 needed.
                Assert.Equal(new[] { "Guns|1 skills|cross" }, Rows(app, sl.List));
                Select(app, sl.List, "Guns");
                app.Ui(() => App.Click(sl.List));
                // With a character's skills set, the tree shows each required level together with
                // the trained one.
                Assert.Equal(new[] { "Gunnery:Small Projectile Turret 4 (trained: 3)" }, Nodes(app, sl));
            }
        }

        /// <summary>
        /// Opens the add-standing box and types a name, but does not press OK. The caller can still
        /// click a level or add notes first.
        /// </summary>
        static StandingEntry NewStanding(App app, ProjectOverview po, string name)
        {
            Click(app, po, "pictureAddStanding");
            var entry = Popup<StandingEntry>(app);
            app.Ui(() => entry.EntityName = name);
            return entry;
        }

        [Fact]
        public void StandingsAreAddedByNameEditedAndDeleted()
        {
            using (var app = new App())
            {
                var po = New(app);
                var sl = F<StandingList>(po, "standingList");
                var entry = NewStanding(app, po, "Nobody Special");
                Press(app, entry);
                Assert.True(Open(app, entry));
                // A name the lookup does not find keeps the box open and puts the error on the
                // name combo box.
                Assert.Equal("Could not find an entity with the specified name.", app.Ui(() => F<ErrorProvider>(entry, "errorProvider").GetError(F<ComboBox>(entry, "comboName"))));
                // picturePlusTen gives Blue and the plusten image, as the rows show.
                app.Ui(() => { entry.EntityName = "Silent Orbit"; entry.Notes = "allies"; App.Click(F<PictureBox>(entry, "picturePlusTen")); });
                Press(app, entry);
                // A standing added without clicking a level comes out Red with minusten.
                Press(app, NewStanding(app, po, "Dren Malakor"));
                Assert.Equal(new[] { "Dren Malakor|Red||minusten", "Silent Orbit|Blue|allies|plusten" }, Rows(app, sl.List));

                Select(app, sl.List, "Silent Orbit");
                Menu(app, sl, "showdetails");
                // Show details reopens the selected standing in a StandingEntry. pictureMinusFive
                // turns it Orange with the minusfive image.
                entry = Popup<StandingEntry>(app);
                app.Ui(() => { App.Click(F<PictureBox>(entry, "pictureMinusFive")); entry.Notes = "spies"; });
                Press(app, entry);
                Assert.Equal(new[] { "Dren Malakor|Red||minusten", "Silent Orbit|Orange|spies|minusfive" }, Rows(app, sl.List));

                Select(app, sl.List, "Silent Orbit");
                Click(app, po, "pictureDeleteStanding");
                Assert.Equal(new[] { "Dren Malakor|Red||minusten" }, Rows(app, sl.List));
            }
        }

        [Fact]
        public void ImportTakesCorporationAndAllianceContactsOfAnEnteredOrProjectKey()
        {
            using (var app = new App())
            {
                var po = New(app);
                Press(app, NewStanding(app, po, "Jonas Pike"));
                Click(app, po, "pictureImportStanding");
                var imp = Popup<StandingImport>(app);
                var key = F<APIKeyEntry>(imp, "apiKeyEntry");
                // OK before any key has been fetched gives the "No valid API supplied." message
                // instead of importing.
                Press(app, imp);
                Assert.Equal("No valid API supplied.", app.Ui(() => F<Label>(key, "labelMessage").Text));
                // Fetch runs after the click returns, so App.Wait polls until key.API is set
                // before OK is pressed again.
                app.Ui(() => { key.KeyID = App.Key2; key.vCode = App.VCode2; App.Click(F<Button>(key, "buttonFetch")); });
                App.Wait(() => app.Ui(() => key.API != null));
                Press(app, imp);
                Assert.Equal("Please select a character.", app.Ui(() => F<Label>(key, "labelMessage").Text));
                Select(app, F<ListView>(key, "listCharacters"), "Lyra Castell");
                Press(app, imp);
                // The keys are entity IDs as strings, sorted ordinally, and include contacts of
                // the selected character's corporation and alliance.
                Assert.Equal(new[] { "95000012", "98400001", "98400003", "99009001", "99009003" }, app.Ui(() => po.Project.Standings.Keys.OrderBy(k => k).ToArray()));

                // This time the key is stored in the project. It is picked from the import box's
                // apiKeyList instead of being typed in.
                app.Ui(() => po.Project.Keys.Add(new APIKey(App.Key1, App.VCode1)));
                Click(app, po, "pictureImportStanding");
                imp = Popup<StandingImport>(app);
                app.Ui(() => F<APIKeyList>(imp, "apiKeyList").List.Items[0].Selected = true);
                Select(app, F<ListView>(F<APIKeyEntry>(imp, "apiKeyEntry"), "listCharacters"), "Aria Venn");
                // checkClear is set before OK. The standings list afterwards is compared in full,
                // each row with its level colour and image key.
                app.Ui(() => F<CheckBox>(imp, "checkClear").Checked = true);
                Press(app, imp);
                Assert.Equal(new[] { "Blood Tide Raiders|Red||minusten", "Dren Malakor|Red||minusten", "Pike Trading Company|Friendly||plusfive", "Red Horizon Cartel|Red||minusten", "Silent Orbit|Blue||plusten" },
                    Rows(app, F<StandingList>(po, "standingList").List));
            }
        }

        [Fact]
        public void SkillSetsAreAddedShownModifiedAndDeleted()
        {
            using (var app = new App())
            {
                var po = New(app);
                Click(app, po, "pictureAddSkillSet");
                var entry = Popup<SkillSetEntry>(app);
                var tree = F<SkillTree>(entry, "skillTree");
                Press(app, entry);
                Assert.True(Open(app, entry)); // no name
                // A skill is chosen by its node under one of the group nodes, and its level is set
                // to 4 before OK.
                app.Ui(() =>
                {
                    entry.SetName = "Frigate PvP";
                    var view = F<TreeView>(tree, "treeSkills");
                    view.SelectedNode = view.Nodes.Cast<TreeNode>().SelectMany(g => g.Nodes.Cast<TreeNode>()).First(n => n.Text == "Small Projectile Turret");
                    F<NumericUpDown>(tree, "numericLevel").Value = 4;
                });
                Press(app, entry);
                var sl = F<SkillSetList>(po, "skillSetList");
                Assert.Equal(new[] { "Frigate PvP|1 skills|" }, Rows(app, sl.List));

                Select(app, sl.List, "Frigate PvP");
                app.Ui(() => App.Click(sl.List));
                // Without a character the project's tree shows only the required level in
                // parentheses.
                Assert.Equal(new[] { "Gunnery:Small Projectile Turret (4)" }, Nodes(app, sl));

                Menu(app, sl, "showdetails");
                var details = Popup<SkillSetEntry>(app);
                // Show details opens the same SkillSetEntry type, with its own tree listing the
                // skill.
                Assert.Contains(Nodes(app, details), g => g.Contains("Small Projectile Turret (4)"));
                Press(app, details, "buttonCancel");

                // Delete acts on the set still selected from the Select call above.
                Click(app, po, "pictureDeleteSkillSet");
                Assert.Empty(Rows(app, sl.List));
            }
        }
    }
}
