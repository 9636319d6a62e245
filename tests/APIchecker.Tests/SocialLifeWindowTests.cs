// The social-life window: after an API check of both example keys, the result overview's social-life button shows the
// selected character's preloaded SocialLifeWindow (contact tree, display filter, context menu, contact details, hiding).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace APIchecker.Tests
{
    /// <summary>
    /// Tests in the same xUnit collection never run in parallel with each other, so only one of
    /// these App instances with its windows is alive at a time.
    /// </summary>
    [Collection("App")]
    public class SocialLifeWindowTests
    {
        // Runs the API check of both keys from a new project with the given project standings, then presses the
        // result overview's social-life button for the first character (Aria Venn)
        static SocialLifeWindow Open(App app, out ParsingResultOverviewWindow result, params Standing[] standings)
        {
            // Opening with a null argument starts from an empty project, so the standings and keys
            // added below are the only ones the API check sees.
            app.Ui(() => app.Main.OpenProject(null));
            var keys = new List<APIKey> { new APIKey(App.Key1, App.VCode1), new APIKey(App.Key2, App.VCode2) };
            var overview = app.Find<ProjectOverview>();
            app.Ui(() =>
            {
                // Each standing is added under its entity ID, which is how the tree later picks a
                // node's colour in the first test.
                foreach (Standing s in standings) Settings.Current.Project.Standings.Add(s.EntityID, s, false);
                Settings.Current.Project.Keys.AddRange(keys);
                // The same two keys are stored in the project and passed to the check, so the
                // result window lists both characters.
                overview.RunAPICheck(keys);
            });
            App.Wait(() => app.Find<ParsingResultOverviewWindow>() != null, 60);
            var w = result = app.Find<ParsingResultOverviewWindow>();
            Button button = App.Field<Button>(w, "buttonSocial");
            // Polling Enabled through the UI thread waits for the check to finish filling in the
            // character before the click.
            App.Wait(() => app.Ui(() => button.Enabled), 60);
            app.Ui(() => App.Click(button));
            // The window is read from the result window's LastCharacter, so each test acts on the
            // same instance the button has just shown.
            return app.Ui(() => App.Field<CharacterInformation>(w, "LastCharacter").Window);
        }

        /// <summary>
        /// Depth-first pre-order walk that yields a node before its children, e.g. "Crimson
        /// Meridian (2)", then "Meridian Forge Industries (2)", then its members.
        /// </summary>
        static IEnumerable<TreeNode> All(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                yield return n;
                foreach (TreeNode c in All(n.Nodes)) yield return c;
            }
        }

        static TreeNode Node(SocialLifeWindow w, string text)
        {
            // Single throws when no node or more than one node has the text, so every lookup also
            // asserts that the name is unique in the tree.
            return All(App.Field<TreeView>(w, "treeSelectName").Nodes).Single(n => n.Text == text);
        }

        static string Top(SocialLifeWindow w)
        {
            // Only top-level nodes are joined with "|", which is the format of AllTop and the
            // filter expectations.
            return string.Join("|", App.Field<TreeView>(w, "treeSelectName").Nodes.Cast<TreeNode>().Select(n => n.Text));
        }

        static string Label(Control w, string name)
        {
            return App.Field<Label>(w, name).Text;
        }

        static string Header(SocialLifeWindow w)
        {
            return Label(App.Field<CharacterHeader>(w, "characterHeader"), "labelName");
        }

        static int Rows(Control c, string field)
        {
            ListView l = Lists(App.Field<Control>(c, field)).First();
            // A list in virtual mode reports its length through VirtualListSize, so the row count
            // is read from there.
            return l.VirtualMode ? l.VirtualListSize : l.Items.Count;
        }

        static IEnumerable<ListView> Lists(Control c)
        {
            // The control itself comes first, then its children depth-first, so First() in Rows
            // finds the outermost list.
            if (c is ListView) yield return (ListView)c;
            foreach (Control child in c.Controls)
                foreach (ListView l in Lists(child)) yield return l;
        }

        /// <summary>
        /// Group headers and the groups under them appear side by side at the top level, and each
        /// group's count is the number of contacts under it, e.g. Red Horizon Cartel (3) holds
        /// Blood Tide Raiders (3) with three characters.
        /// </summary>
        const string AllTop = "Alliances|Crimson Meridian (2)|Red Horizon Cartel (3)|Silent Orbit (1)|Corporations|Ashfall Mining Collective (1)|Pike Trading Company (2)|Science and Trade Institute (2)|Vantage Point Exploration (1)";

        [Fact]
        public void ContactTreeGroupsContactsByAllianceAndCorporationColouredByProjectStandings()
        {
            using (var app = new App())
            {
                ParsingResultOverviewWindow result;
                // Five standings, one per level, so each level's colour can be asserted on its own
                // node below.
                SocialLifeWindow w = Open(app, out result, new Standing("99009003", "", Standing.Level.Red), new Standing("95000014", "", Standing.Level.Blue),
                    new Standing("98400004", "", Standing.Level.Orange), new Standing("95000002", "", Standing.Level.Neutral), new Standing("95000013", "", Standing.Level.Friendly));
                app.Ui(() =>
                {
                    Assert.True(w.Visible);
                    Assert.Equal("Social life - Aria Venn", w.Text);
                    Assert.Equal(AllTop, Top(w));
                    // The corporation's count matches its alliance's count here, since all of the
                    // alliance's contacts sit in this one corporation.
                    Assert.Equal("Meridian Forge Industries (2)", Node(w, "Crimson Meridian (2)").FirstNode.Text);
                    Assert.Equal(new[] { "Dren Malakor", "Nessa Thorne", "Selka Varn" }, Node(w, "Blood Tide Raiders (3)").Nodes.Cast<TreeNode>().Select(n => n.Text));

                    // Colours from the project's standings (by the entity's ID), black when it has none
                    Assert.Equal(Color.Red, Node(w, "Red Horizon Cartel (3)").ForeColor);
                    Assert.Equal(Color.Blue, Node(w, "Kael Dorran").ForeColor);
                    Assert.Equal(Color.Orange, Node(w, "Pike Trading Company (2)").ForeColor);
                    // The Neutral and Friendly standings give Gray and LightBlue, while a node
                    // without any project standing stays black.
                    Assert.Equal(Color.Gray, Node(w, "Torvald Kess").ForeColor);
                    Assert.Equal(Color.LightBlue, Node(w, "Mira Solenne").ForeColor);
                    Assert.Equal(Color.Black, Node(w, "Dren Malakor").ForeColor);

                    // Icons from the contact-list standing: -10, -5, 0 (or not listed), +5, +10
                    var icons = new[] { "Dren Malakor", "Selka Varn", "Jonas Pike", "Orrin Vale", "Mira Solenne", "Kael Dorran" }.Select(n => Node(w, n).ImageKey + "/" + Node(w, n).SelectedImageKey);
                    // Image and selected-image keys are equal, so a node's icon does not change
                    // when it is selected.
                    Assert.Equal(new[] { "minusten/minusten", "minusfive/minusfive", "neutral/neutral", "neutral/neutral", "plusfive/plusfive", "plusten/plusten" }, icons);
                    // The tree's image list holds exactly these five keys in this order.
                    Assert.Equal(new[] { "minusten", "minusfive", "neutral", "plusfive", "plusten" }, App.Field<TreeView>(w, "treeSelectName").ImageList.Images.Keys.Cast<string>());

                    // Corporations and alliances on the contact list have no character info and stay out of the tree
                    Assert.Equal(15, w.CharInfo.ContactList.Count);
                    // Only nodes tagged with a Contact are counted, so group headers are left out:
                    // 15 list entries minus 12 characters leaves 3 corporations and alliances.
                    Assert.Equal(12, All(App.Field<TreeView>(w, "treeSelectName").Nodes).Count(n => n.Tag is Contact));

                    // The first contact is selected and shown
                    Assert.Equal("Kael Dorran", w.GetContact().Nickname);
                    // The header follows the selected contact from the start, without any click.
                    Assert.Equal("Kael Dorran", Header(w));
                });
            }
        }

        [Fact]
        public void DisplayFilterAndContextMenuRepopulateAndExpandTheTree()
        {
            using (var app = new App())
            {
                ParsingResultOverviewWindow result;
                // Only Red Horizon Cartel has a project standing here, which makes it significant
                // in the menu checks below.
                SocialLifeWindow w = Open(app, out result, new Standing("99009003", "", Standing.Level.Red));
                app.Ui(() =>
                {
                    ComboBox filter = App.Field<ComboBox>(w, "comboListFilter");
                    var expected = new Dictionary<string, string>
                    {
                        { "Mail", "Alliances|Crimson Meridian (2)|Red Horizon Cartel (2)|Silent Orbit (1)|Corporations|Pike Trading Company (2)|Vantage Point Exploration (1)" },
                        { "Contracts", "Alliances|Crimson Meridian (1)|Silent Orbit (1)|Corporations|Pike Trading Company (2)|Vantage Point Exploration (1)" },
                        { "Transactions", "Alliances|Crimson Meridian (2)|Red Horizon Cartel (1)|Silent Orbit (1)|Corporations|Pike Trading Company (2)|Science and Trade Institute (2)|Vantage Point Exploration (1)" },
                        { "Kills", "Alliances|Crimson Meridian (1)|Red Horizon Cartel (3)|Corporations|Ashfall Mining Collective (1)|Science and Trade Institute (1)|Vantage Point Exploration (1)" },
                        { "Contacts", "Alliances|Crimson Meridian (1)|Red Horizon Cartel (2)|Silent Orbit (1)|Corporations|Pike Trading Company (1)" },
                        { "All", AllTop },
                    };
                    foreach (var pair in expected)
                    {
                        // Setting SelectedItem rebuilds the tree before the next line, since Top
                        // is read right after it.
                        filter.SelectedItem = pair.Key;
                        Assert.Equal(pair.Value, Top(w));
                    }

                    // The preloaded window's context menu belongs to the UI thread, so it opens and paints where clicked
                    Assert.False(App.Field<ContextMenuStrip>(w, "contextMenuContactTree").InvokeRequired);
                    TreeView tree = App.Field<TreeView>(w, "treeSelectName");
                    // Only expanded nodes that have children are listed, in walk order, so leaves
                    // never show up.
                    Func<string> expanded = () => string.Join("|", All(tree.Nodes).Where(n => n.IsExpanded && n.Nodes.Count > 0).Select(n => n.Text));
                    App.Field<ToolStripMenuItem>(w, "expandAllToolStripMenuItem").PerformClick();
                    // Expanding all must leave every node with children expanded.
                    Assert.Equal(All(tree.Nodes).Count(n => n.Nodes.Count > 0), All(tree.Nodes).Count(n => n.IsExpanded && n.Nodes.Count > 0));
                    App.Field<ToolStripMenuItem>(w, "collapseAllToolStripMenuItem").PerformClick();
                    Assert.Equal("", expanded());

                    // Significant: a project standing (Red Horizon Cartel) or a contact-list standing (Kael +10, Dren -10, Selka -5, Mira +5)
                    const string significant = "Crimson Meridian (2)|Meridian Forge Industries (2)|Red Horizon Cartel (3)|Blood Tide Raiders (3)|Silent Orbit (1)|Deep Void Salvage (1)";
                    // Starting from a fully collapsed tree, only the branches leading to
                    // significant contacts are expanded.
                    App.Field<ToolStripMenuItem>(w, "allsignificantEntitiesToolStripMenuItem").PerformClick();
                    Assert.Equal(significant, expanded());
                    App.Field<ToolStripMenuItem>(w, "expandAllToolStripMenuItem").PerformClick();
                    // Starting instead from a fully expanded tree, this item leaves exactly the
                    // same branches expanded as the significant item did.
                    App.Field<ToolStripMenuItem>(w, "allButsignificantEntitiesToolStripMenuItem").PerformClick();
                    Assert.Equal(significant, expanded());
                });
            }
        }

        [Fact]
        public void SelectingAContactFillsHeaderOverviewAndTabs()
        {
            using (var app = new App())
            {
                ParsingResultOverviewWindow result;
                // Without project standings, the standing label's colour comes from the
                // contact-list standing alone.
                SocialLifeWindow w = Open(app, out result);
                app.Ui(() =>
                {
                    TreeView tree = App.Field<TreeView>(w, "treeSelectName");
                    tree.SelectedNode = Node(w, "Orrin Vale");
                    Assert.Equal("Orrin Vale", Header(w));
                    // The labels add up to the tab rows checked below: 8 transactions give 8
                    // wallet rows, contracts 1+1+0 give 2, mail 1+0 gives 1, kills 1+0 give 1.
                    Assert.Equal(new[] { "0", "8", "1", "1", "0", "1", "0", "1", "0" }, new[] { "labelOverviewStandings", "labelOverviewTransactions",
                        "labelOverviewContractsAuction", "labelOverviewContractsItemExchange", "labelOverviewContractsCourier",
                        "labelOverviewEvemailReceived", "labelOverviewEvemailSent", "labelOverviewKillsInvolved", "labelOverviewKillsVictim" }.Select(l => Label(w, l)));
                    // A standing of 0 is shown in black.
                    Assert.Equal(Color.Black, App.Field<Label>(w, "labelOverviewStandings").ForeColor);
                    Assert.True(Rows(w, "employmentHistoryList") > 0);
                    Assert.Equal(new[] { 8, 1, 2, 1 }, new[] { "walletHistoryList", "eveMailList", "contractHistoryList", "killHistoryList" }.Select(f => Rows(w, f)));
                    ListView market = Lists(App.Field<Control>(w, "marketHistoryList")).First();
                    // The market list holds only the transactions that carry a MarketTransaction.
                    Assert.Equal(w.GetContact().Transactions.Count(t => t.MarketTransaction != null), market.Items.Count);
                    // Column 5 of each market row holds the contact's name.
                    Assert.All(market.Items.Cast<ListViewItem>(), i => Assert.Equal("Orrin Vale", i.SubItems[5].Text));

                    // Kills by the contact (the character was the victim) and against it; standing -10 in red
                    tree.SelectedNode = Node(w, "Dren Malakor");
                    // Dren Malakor was the victim in 3 kills and was involved in 2, which is why
                    // his kill list below shows 3+2 = 5 rows.
                    Assert.Equal(new[] { "-10", "3", "2" }, new[] { "labelOverviewStandings", "labelOverviewKillsVictim", "labelOverviewKillsInvolved" }.Select(l => Label(w, l)));
                    Assert.Equal(Color.Red, App.Field<Label>(w, "labelOverviewStandings").ForeColor);
                    Assert.Equal(5, Rows(w, "killHistoryList"));

                    // Standing +10 in blue; a node that is no contact keeps the last contact
                    tree.SelectedNode = Node(w, "Kael Dorran");
                    // A positive standing is shown with a leading plus sign.
                    Assert.Equal("+10", Label(w, "labelOverviewStandings"));
                    Assert.Equal(Color.Blue, App.Field<Label>(w, "labelOverviewStandings").ForeColor);
                    // A group node carries no Contact, so selecting it leaves both GetContact and
                    // the header on the previous contact.
                    tree.SelectedNode = Node(w, "Red Horizon Cartel (3)");
                    Assert.Equal("Kael Dorran", w.GetContact().Nickname);
                    Assert.Equal("Kael Dorran", Header(w));
                });
            }
        }

        [Fact]
        public void ClosingHidesTheWindowAndTheButtonShowsItAgainOnTop()
        {
            // A try/finally replaces using here, because the wait after Dispose must run once the
            // app has been disposed.
            var app = new App();
            try
            {
                ParsingResultOverviewWindow result;
                SocialLifeWindow w = Open(app, out result);
                // Samples one screen pixel 5 px in from the left and 8 px above the client area,
                // so it falls in the window's title bar, whose colour shows whether the window is
                // on top.
                Func<Color> title = () => app.Ui(() =>
                {
                    Rectangle r = w.RectangleToScreen(w.ClientRectangle);
                    using (var bmp = new Bitmap(1, 1))
                    {
                        using (Graphics g = Graphics.FromImage(bmp)) g.CopyFromScreen(r.Left + 5, r.Top - 8, 0, 0, new Size(1, 1));
                        return bmp.GetPixel(0, 0);
                    }
                });
                // The pause lets the window finish painting before the screen is sampled.
                System.Threading.Thread.Sleep(500);
                Color shown = title();
                Button button = App.Field<Button>(result, "buttonSocial");

                app.Ui(() => w.Close());
                // Close hides the window without disposing it, so the same instance can be shown
                // again.
                Assert.False(app.Ui(() => w.Visible || w.IsDisposed));
                app.Ui(() => App.Click(button));
                Assert.True(app.Ui(() => w.Visible));
                System.Threading.Thread.Sleep(500);
                // The title pixel matches the first sample, so the window is shown on top again as
                // it was when first opened.
                Assert.Equal(shown, title());

                // Another character (Lyra Castell, key without wallet and mail) has its own window: contacts from the contact list and kills only
                app.Ui(() =>
                {
                    TreeView keys = App.Field<TreeView>(result, "treeAPIKeys");
                    // Selecting a character in the key tree sets which character the social-life
                    // button opens next.
                    keys.SelectedNode = All(keys.Nodes).Single(n => n.Text.StartsWith("Lyra Castell"));
                    App.Click(button);
                });
                // LastCharacter now points to Lyra's character, so this is a different window from
                // Aria's.
                SocialLifeWindow lyra = app.Ui(() => App.Field<CharacterInformation>(result, "LastCharacter").Window);
                app.Ui(() =>
                {
                    Assert.True(lyra.Visible);
                    Assert.Equal("Social life - Lyra Castell", lyra.Text);
                    // Lyra's tree has no Corporations header because none of her contacts is
                    // listed under a corporation.
                    Assert.Equal("Alliances|Crimson Meridian (1)|Red Horizon Cartel (2)|Silent Orbit (1)", Top(lyra));
                    Assert.Equal("plusfive", Node(lyra, "Aria Venn").ImageKey);
                    App.Field<ComboBox>(lyra, "comboListFilter").SelectedItem = "Mail";
                    // The Mail filter leaves the tree empty for this key, and the contact selected
                    // before stays current.
                    Assert.Equal("", Top(lyra));
                    Assert.Equal("Aria Venn", lyra.GetContact().Nickname);
                });
            }
            finally
            {
                // Disposing the app in finally runs even when an assertion above fails, so the
                // next test in the collection starts with no windows left over.
                app.Dispose();
            }
            // Closing the main window closes the social-life windows with it instead of being cancelled by them
            App.Wait(() => app.Main.IsDisposed, 10);
        }
    }
}
