// The API check run from ticked keys (ProjectOverview, Job, CharacterInformation) and the result overview.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Result = APIchecker.CharacterInformation.ScanResult;
using Scan = APIchecker.CharacterInformation.ScanSettings;

namespace APIchecker.Tests
{
    /// <summary>
    /// xUnit runs the tests of one collection one after another, and it builds a new instance of
    /// this class for each test, so each test gets its own App and its own saved PATH.
    /// </summary>
    [Collection("App")]
    public class APICheckTests : IDisposable
    {
        readonly App app = new App();
        /// <summary>
        /// Saved here because the show-details test puts its own folder in front of PATH, and
        /// Dispose writes this value back.
        /// </summary>
        readonly string path = Environment.GetEnvironmentVariable("PATH");

        public void Dispose() { app.Dispose(); Environment.SetEnvironmentVariable("PATH", path); }

        /// <summary>
        /// Reads a named field of a form or control through App.Field, which is how the tests reach
        /// controls by their field names.
        /// </summary>
        static T F<T>(object o, string name) { return App.Field<T>(o, name); }
        static ListView L(object o, string name) { return App.Field<ListView>(o, name); }

        /// <summary>
        /// Looks up the non-public instance method whose one parameter has exactly e's runtime
        /// type, for example OnKeyDown(KeyEventArgs). If there is no such method, GetMethod gives
        /// null and the Invoke call throws NullReferenceException.
        /// </summary>
        static void Raise(Control c, string method, EventArgs e) // as the mouse or keys do
        {
            c.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
        }

        // File > New with the two example keys
        ProjectOverview NewProject(Action<ProjectOverview> setup = null)
        {
            // The keys are added in the same app.Ui call as setup, so setup already sees both keys
            // in Project.Keys.
            app.Ui(() => F<ToolStripMenuItem>(app.Main, "newToolStripMenuItem").PerformClick());
            var ov = app.Find<ProjectOverview>();
            app.Ui(() =>
            {
                ov.Project.Keys.Add(new APIKey(App.Key1, App.VCode1));
                ov.Project.Keys.Add(new APIKey(App.Key2, App.VCode2));
                if (setup != null) setup(ov);
            });
            return ov;
        }

        // Ticks the keys, presses "Run API check", waits for the new result overview and the job's end
        ParsingResultOverviewWindow Run(ProjectOverview ov)
        {
            // The window open before the run is kept so that the wait below accepts only a window
            // that differs from it.
            var old = app.Find<ParsingResultOverviewWindow>();
            app.Ui(() =>
            {
                foreach (ListViewItem i in F<APIKeyList>(ov, "apiKeyList").Items) i.Checked = true;
                App.Click(F<Button>(ov, "buttonStart"));
            });
            ParsingResultOverviewWindow w = null;
            // The condition assigns w, so the window returned is the one found on the last check.
            // The && chain skips the Ui call while w is null. The run counts as finished only when
            // the social button is enabled and Job.Current is null, with 90 as the limit given to
            // Wait.
            App.Wait(() => (w = app.Find<ParsingResultOverviewWindow>()) != old && w != null && app.Ui(() => F<Button>(w, "buttonSocial").Enabled) && Job.Current == null, 90);
            return w;
        }

        string Texts(object o, params string[] names)
        {
            // Joins the Text of the named fields with "|", in the order they are given.
            return app.Ui(() => string.Join("|", names.Select(n => F<Control>(o, n).Text)));
        }

        string Rows(ListView l, int column)
        {
            // SubItems[0] is the item's own text, so column 0 gives the first column shown.
            return app.Ui(() => string.Join("|", l.Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text)));
        }

        // Selects a row on a tab, clicks the list (menu null) or "Show details"
        void Pick(ParsingResultOverviewWindow w, string tab, object c, string list, int column, string text, string menu = "showdetailsToolStripMenuItem")
        {
            app.Ui(() =>
            {
                F<TabControl>(w, "tabResultView").SelectedTab = F<TabPage>(w, tab);
                var l = L(c, list);
                // First throws InvalidOperationException when no row in that column starts with
                // the text; every other row is deselected so that only this one is acted on.
                var row = l.Items.Cast<ListViewItem>().First(i => i.SubItems[column].Text.StartsWith(text));
                foreach (ListViewItem i in l.Items) i.Selected = i == row;
                if (menu == null) App.Click(l); else F<ToolStripMenuItem>(c, menu).PerformClick();
            });
        }

        void Expand(ListView tree, params int[] rows)
        {
            // Each row is an index into the rows shown at that moment, so later indexes count the
            // rows that earlier ones opened. In Expand(assets, 0, 1, 3), row 1 is the first child
            // of row 0 and row 3 is the second child of row 1.
            foreach (int row in rows)
                app.Ui(() => { tree.Items[row].Focused = true; Raise(tree, "OnKeyDown", new KeyEventArgs(Keys.Right)); });
        }

        // The control shown in the newest pop-up box
        T Hosted<T>() where T : Control
        {
            PopUpBox box = null;
            App.Wait(() => (box = app.Find<PopUpBox>()) != null);
            // The cast throws InvalidCastException if the box holds another kind of control.
            return app.Ui(() => (T)F<Panel>(box, "panelContent").Controls[0]);
        }

        [Fact]
        public void RunAPICheckPullsEverySectionWithProgress()
        {
            var ov = NewProject();
            Run(ov);
            var bar = F<ToolStripProgressBar>(app.Main, "toolStripProgressStatus");
            // The bar's Value equals its Maximum (270), the start button is enabled again, and the
            // status label only has to begin with the given text.
            Assert.StartsWith("270/270 True Finished preloading", app.Ui(() => bar.Value + "/" + bar.Maximum + " " + F<Button>(ov, "buttonStart").Enabled + " " + F<ToolStripStatusLabel>(app.Main, "toolStripLabelJobStatus").Text));
            var chars = ov.Project.Keys.SelectMany(k => k.CharInfoList).ToList();
            Assert.All(chars.Take(2).SelectMany(c => c.ScanResults.Values), r => Assert.Equal(Result.Success, r));
            // chars lists every character of both keys in key order. Only the third one has failed
            // sections, and exactly these three fail, in the order ScanResults enumerates them.
            Assert.Equal("Transactions Wallet Mail", string.Join(" ", chars[2].ScanResults.Where(r => r.Value == Result.Failure).Select(r => r.Key)));
            var a = chars[0];
            // kills from four zKillboard months (November on two pages) and the API
            Assert.Equal("61 61 38 13 11 7 13 12 3 3 15", string.Join(" ", a.WalletList.Count, a.TransactionList.Count, a.WalletList.Count(e => e.MarketTransaction != null),
                a.MailList.Count, a.NoticeList.Count, a.ContractList.Count, a.KillList.Count, a.AssetListUnsorted.Count, a.AssetList.Count, a.JumpCloneList.Count, a.ContactList.Count));
        }

        [Fact]
        public void OverviewShowsTheFirstCharacterAndSelectingAnotherRefillsIt()
        {
            var ov = NewProject(o =>
            {
                // The fit and the skill set are added before the run, so the result window can
                // show for each character whether they apply.
                Fitting.ReadFromEFT(new Fitting.EFTData("[Stabber, Kite]", false) { Fits = o.Project.Fittings });
                o.Project.SkillSets.Add(new SkillSet { Name = "Drones V", Skills = { new SkillSetItem(EveData.Data.Types["3436"], 5) } });
            });
            var w = Run(ov);
            var tree = F<TreeView>(w, "treeAPIKeys");
            // Root nodes are the keys and their children the characters. Selecting
            // Nodes[1].Nodes[0] later opens Keys[1].CharInfoList[0]'s window.
            Assert.Equal("1000002 (1) Torvald Kess (Crimson Meridian)", app.Ui(() => tree.Nodes[1].Text + " " + tree.Nodes[0].Nodes[1].Text));
            var header = F<CharacterHeader>(w, "characterHeader");
            Assert.Equal("Aria Venn|Meridian Forge Industries|-1.84", Texts(header, "labelName", "labelCorp", "labelSecstatus"));
            Assert.Equal("667,029,423.57|61|Medium Drone Operation to level 4|Rens", Texts(w, "labelWalletBalance", "labelWallet", "labelSkillInTraining", "linkLocation"));
            var clones = L(w, "treeJumpclones");
            // Only row 1, the first jump clone, is opened, so its implant shows below it while the
            // current clone stays at "[+]".
            Expand(clones, 1);
            Assert.StartsWith("[+] Current clone|[-] Jita snakes (Jita IV - Moon 4 - Caldari Navy Assembly Plant)|High-grade Snake Alpha", Rows(clones, 0));
            var notices = F<NotificationList>(w, "notificationList");
            // The pipes on both sides make this a whole cell somewhere between the first and the
            // last row.
            Assert.Contains("|Insurance paid: 412,500.00|", Rows(L(notices, "listNotifications"), 3));
            Assert.Equal(11, app.Ui(() => L(notices, "listNotifications").Items.Count));
            Pick(w, "tabNotifications", notices, "listNotifications", 2, "New corp member application", null);
            string application = app.Ui(() => F<RichTextBox>(notices, "richText").Text);
            Assert.Contains("Tamsin Reyes has put in an application to join Meridian Forge Industries.", application);
            Assert.Contains("small gangs. Ships: Rifters and Thrashers.", application); // a continued line with a colon
            // Joins the image keys of the first fit row and the first skill set row: "ticktick"
            // for the first character and "crosscross" after switching to the next.
            Func<string> marks = () => app.Ui(() => L(F<FittingList>(w, "fittingList"), "listFits").Items[0].ImageKey + L(F<SkillSetList>(w, "skillSetList"), "listSkillSet").Items[0].ImageKey);
            Assert.Equal("ticktick", marks());

            // Selecting another character refills the header, the labels and the lists from that
            // character.
            app.Ui(() => tree.SelectedNode = tree.Nodes[1].Nodes[0]);
            Assert.Equal("Lyra Castell|18,450,000.00|0|Dodixie|Failure", Texts(header, "labelName") + "|" + Texts(w, "labelWalletBalance", "labelMails", "linkLocation", "labelScanMail"));
            Assert.Equal("0 2 crosscross", app.Ui(() => L(F<EveMailList>(w, "eveMailList"), "listMail").Items.Count + " " + L(F<KillHistoryList>(w, "killHistoryList"), "listKillHistory").Items.Count) + " " + marks());

            app.Ui(() => App.Click(F<Button>(w, "buttonSocial")));
            Assert.True(app.Ui(() => ov.Project.Keys[1].CharInfoList[0].Window.Visible));
        }

        [Fact]
        public void ResultTabsKeepMarkupFilterAndPageAndAssetsRecountOncePricesArrive()
        {
            foreach (var t in EveData.Data.Types.Values) { t.ApproxCost = 0; t.LastAPIPull = DateTime.MinValue; } // no prices yet
            var w = Run(NewProject());
            // The count label differs from the text reached after the refresh below, because no
            // type has a price yet.
            Assert.NotEqual("12 (0 without price)", Texts(w, "labelAssetsAmount"));
            var mails = F<EveMailList>(w, "eveMailList");
            var text = F<RichTextBox>(mails, "richText");
            // With markup off the mail shows as plain text; the menu item below turns it on, and
            // the same text turns red.
            app.Ui(() => Settings.Current.KeepHTMLMarkup = false);
            Pick(w, "tabMail", mails, "listMail", 3, "War declared", null);
            Assert.Contains("Industries\n\nWAR\nBlood Tide Raiders", app.Ui(() => text.Text));
            // Selects the three letters of "WAR" and reads their colour.
            Func<int> color = () => app.Ui(() => { text.Select(text.Text.IndexOf("WAR\n"), 3); return text.SelectionColor.ToArgb(); });
            int red = System.Drawing.Color.FromArgb(0xcc, 0, 0).ToArgb();
            Assert.NotEqual(red, color());
            app.Ui(() => F<ToolStripMenuItem>(mails, "allowHTMLMarkupToolStripMenuItem").PerformClick());
            Assert.Equal(red, color());
            Pick(w, "tabMail", mails, "listMail", 3, "Alliance fleet Sunday", null); // a red font inside a grey one
            Assert.Equal(red, app.Ui(() => { text.Select(text.Text.IndexOf("Rens"), 4); return text.SelectionColor.ToArgb(); }));

            var wallet = F<WalletHistoryList>(w, "walletHistoryList");
            var rows = L(wallet, "listWallet");
            var pages = F<ComboBox>(wallet, "comboCurrentPage");
            app.Ui(() => F<ComboBox>(wallet, "comboRefType").SelectedItem = "Bounty Prizes");
            // Column 1 holds the ref type, and the filter leaves five rows.
            Assert.Equal(string.Join("|", Enumerable.Repeat("Bounty Prizes", 5)), Rows(rows, 1));
            app.Ui(() => { F<NumericUpDown>(wallet, "numTransactionsPerPage").Value = 10; App.Click(F<Button>(wallet, "buttonClearFilter")); });
            // With 10 entries a page and the filter cleared, the 61 entries fill ceil(61/10) = 7
            // pages, and the page shown has 10 rows.
            Assert.Equal("10 7", app.Ui(() => rows.Items.Count + " " + pages.Items.Count));
            app.Ui(() => App.Click(F<Button>(wallet, "buttonBack")));
            Assert.Equal("2 10", app.Ui(() => pages.Text + " " + rows.Items.Count));
            app.Ui(() => pages.SelectedIndex = 6);
            // Index 6 is page 7, which holds 61 - 60 = 1 entry.
            Assert.Equal(1, app.Ui(() => rows.Items.Count));
            var market = L(F<MarketHistoryList>(w, "marketHistoryList"), "listMarket"); // every transaction, 15 of them buys
            Assert.Equal("61 15", app.Ui(() => market.Items.Count + " " + market.Items.Cast<ListViewItem>().Count(i => i.SubItems[1].Text == "Buy")));

            var assets = L(w, "treeListAssets");
            app.Ui(() => F<TabControl>(w, "tabResultView").SelectedTab = F<TabPage>(w, "tabAssets"));
            Expand(assets, 0, 1, 3);
            Assert.StartsWith("[-] Jita|[-] Jita IV - Moon 4 - Caldari Navy Assembly Plant|[+] Rifter|[-] Large Secure Container|Tritanium|Pyerite|", Rows(assets, 0));
            Assert.Equal("1200000|34", app.Ui(() => assets.Items[4].SubItems[1].Text + "|" + assets.Items[4].ImageKey));

            var link = F<LinkLabel>(w, "linkAssetsRefresh");
            // Each check clicks the refresh link again until the label reads "12 (0 without
            // price)", with 40 as the limit.
            App.Wait(() => app.Ui(() => { Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0])); return Texts(w, "labelAssetsAmount") == "12 (0 without price)"; }), 40);
            Assert.Equal("74,168,000.00", Texts(w, "labelAssetsTotal"));
            app.Ui(() => assets.Invalidate()); // the tree, drawn again, shows the costs its getters give now
            // Row 0 is Jita, and column 2 gives its cost once the prices are in.
            App.Wait(() => app.Ui(() => assets.Items[0].SubItems[2].Text) == "57,630,000.00 ISK");
        }

        [Fact]
        public void AClosedResultOverviewNoLongerFollowsTheProjectsFitsAndSkillSets()
        {
            var ov = NewProject();
            var w = Run(ov);
            // The result window is closed while its fitting tab is shown, so the later changes to
            // the project happen after it is closed.
            app.Ui(() => { F<TabControl>(w, "tabResultView").SelectedTab = F<TabPage>(w, "tabFittingSkills"); w.Close(); });
            app.Ui(() => App.Click(F<PictureBox>(ov, "pictureAddFit")));
            var fits = Hosted<FittingEntry>();
            // The blank line separates two EFT fits, so two fittings are expected.
            app.Ui(() => { F<TextBox>(fits, "textFitText").Text = "[Rifter, A]\nDamage Control II\n\n[Merlin, B]\nDamage Control II"; App.Click(F<Button>(fits.FindForm(), "buttonOK")); });
            App.Wait(() => ov.Project.Fittings.Count == 2, 10);
            app.Ui(() => App.Click(F<PictureBox>(ov, "pictureAddSkillSet")));
            var set = Hosted<SkillSetEntry>();
            app.Ui(() => { set.SetName = "Empty"; App.Click(F<Button>(set.FindForm(), "buttonOK")); });
            Func<object, ListView> sets = o => L(F<SkillSetList>(o, "skillSetList"), "listSkillSet");
            // The overview lists only the new "Empty" set, while the closed result window's list
            // still has 0 rows.
            Assert.Equal("Empty 0", app.Ui(() => sets(ov).Items.Cast<ListViewItem>().Single().Text + " " + sets(w).Items.Count));
        }

        [Fact]
        public void ShowDetailsOpensContractKillmailKillPageAndCorporation()
        {
            string dir = Path.Combine(Path.GetTempPath(), "apichecker-open"), opened = Path.Combine(dir, "opened"); // an xdg-open that notes the page
            Directory.CreateDirectory(dir);
            // Removes any marker file left from an earlier run, so the wait below sees only this
            // run's page.
            File.Delete(opened);
            // The script writes to a side file and then renames it, so File.Exists becomes true
            // only once the whole URL is in the file.
            File.WriteAllText(Path.Combine(dir, "xdg-open"), "#!/bin/sh\necho $1 > " + opened + ".1; mv " + opened + ".1 " + opened);
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(dir, "xdg-open")).WaitForExit();
            // Putting the folder first makes this xdg-open the one that is found; Dispose restores
            // PATH.
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            var w = Run(NewProject());
            // With the default menu, Pick presses "Show details", which opens ContractDetails for
            // that contract.
            Pick(w, "tabContracts", F<ContractHistoryList>(w, "contractHistoryList"), "listContracts", 6, "Snake set for minerals");
            ContractDetails d = null;
            App.Wait(() => (d = app.Find<ContractDetails>()) != null);
            // Offered items and requested items are joined, followed by the quantity column of the
            // requested items.
            Assert.Equal("High-grade Snake Alpha|High-grade Snake Beta|High-grade Snake Gamma/Tritanium 500,000",
                Rows(d.listOfferedItems, 0) + "/" + Rows(d.listRequestedItems, 0) + " " + Rows(d.listRequestedItems, 1));

            var kills = F<KillHistoryList>(w, "killHistoryList");
            Pick(w, "tabKills", kills, "listKillHistory", 3, "Orrin Vale"); // from the API only: the killmail text
            Assert.Contains("Destroyed: Atron" + Environment.NewLine + "System: Tama", Hosted<TextBox>().Text);
            app.Ui(() => app.Find<PopUpBox>().Close());
            Pick(w, "tabKills", kills, "listKillHistory", 2, "Badger"); // on zKillboard: its page
            App.Wait(() => File.Exists(opened));
            Assert.Equal("http://127.0.0.1:8090/zkillboard/kill/56000110/", File.ReadAllText(opened).Trim());

            Pick(w, "tabCorpHistory", F<EmploymentHistoryList>(w, "employmentHistoryList"), "listView", 0, "Vantage Point");
            string[] labels = { "labelName", "labelCEO" };
            Assert.Equal("Vantage Point Exploration [VPEX]|Orrin Vale", Texts(Hosted<EntityInformation>(), labels));
            app.Ui(() => app.Find<PopUpBox>().Close());
            // Show details on the character header opens the character's own corporation.
            app.Ui(() => F<ToolStripMenuItem>(F<CharacterHeader>(w, "characterHeader"), "showdetailsToolStripMenuItem").PerformClick());
            Assert.Equal("Meridian Forge Industries [MFRG]|Kael Dorran", Texts(Hosted<EntityInformation>(), labels));
        }

        [Fact]
        public void ScanSettingsDecideWhatRunsAndWhetherARerunFetchesAgain()
        {
            var ov = NewProject(o =>
            {
                // Unticks every box named "check" plus a ScanSettings name, except All.
                foreach (string b in Enum.GetNames(typeof(Scan)).Where(n => n != "All"))
                    F<CheckBox>(o, "check" + b).Checked = false;
            });
            var w = Run(ov);
            var aria = ov.Project.Keys[0].CharInfoList[0];
            Assert.All(aria.ScanResults.Values, r => Assert.Equal(Result.NotRan, r));
            // Wallet and kills stay empty, but the three jump clones are there even with every
            // section unticked.
            Assert.Equal("0 0 3 Not ran", string.Join(" ", aria.WalletList.Count, aria.KillList.Count, aria.JumpCloneList.Count, Texts(w, "labelScanWallet")));

            // same settings: the checked characters are kept
            Run(ov);
            // With unchanged settings, the rerun keeps the same character object.
            Assert.Same(aria, ov.Project.Keys[0].CharInfoList[0]);

            // other settings: checked again; zKillboard for the last KillboardCrawlMonths only
            app.Ui(() => { F<CheckBox>(ov, "checkMail").Checked = F<CheckBox>(ov, "checkKillsEveKill").Checked = true; Settings.Current.KillboardCrawlMonths = 1; });
            Run(ov);
            // Read again, because with changed settings the rerun replaces the character object.
            aria = ov.Project.Keys[0].CharInfoList[0];
            Assert.Equal("Success Success NotRan 13", string.Join(" ", aria.ScanResults[Scan.Mail], aria.ScanResults[Scan.KillsEveKill], aria.ScanResults[Scan.KillsAPI], aria.MailList.Count));
            // With one crawl month, only these three kill IDs are fetched.
            Assert.Equal(new[] { "56000101", "56000102", "56000110" }, aria.KillList.Keys.OrderBy(k => k));
        }
    }
}
