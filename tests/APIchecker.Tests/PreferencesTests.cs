// Edit > Preferences, Window > Log and the Window menu, File > Quickstart, Help > About and Help > Show readme.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace APIchecker.Tests
{
    /// <summary>
    /// The shared "App" collection keeps xUnit from running these tests in parallel with each other
    /// or with the other classes in it. They all touch process-wide state such as Settings.Current,
    /// Logger.Window and the settings file on disk.
    /// </summary>
    [Collection("App")]
    public class PreferencesTests
    {
        /// <summary>
        /// Looks up a main-window menu item through its private field name. Callers still wrap any
        /// use of the item in app.Ui, so it runs on the UI thread.
        /// </summary>
        static ToolStripMenuItem Item(App app, string name)
        {
            return App.Field<ToolStripMenuItem>(app.Main, name);
        }

        /// <summary>
        /// Single() throws unless the log window holds exactly one TextBox. Because it reads a
        /// control, it is passed to app.Ui rather than called from the test thread.
        /// </summary>
        static string LogText()
        {
            return Logger.Window.Controls.OfType<TextBox>().Single().Text;
        }

        /// <summary>
        /// One settings window is followed through its whole life: it opens only once, shows the
        /// defaults, applies changes, stores further changes on close, and reloads them after a
        /// restart. Finally a settings file missing two values is read.
        /// </summary>
        [Fact]
        public void PreferencesOpenOnceApplyAndCloseStoreThemAndTheyHoldAfterARestart()
        {
            using (var app = new App())
            {
                // Opening About after Preferences puts About in front. So the settings window's
                // child index, where index 0 is the front of the z-order, is no longer 0.
                app.Ui(() => Item(app, "preferencesToolStripMenuItem").PerformClick());
                var window = app.Find<SettingsWindow>();
                app.Ui(() => Item(app, "aboutToolStripMenuItem").PerformClick());
                Assert.NotEqual(0, app.Ui(() => window.Parent.Controls.GetChildIndex(window)));
                // A second Preferences click reuses the open window instead of adding one, and
                // brings it back to index 0.
                app.Ui(() => Item(app, "preferencesToolStripMenuItem").PerformClick());
                Assert.Single(app.Ui(() => app.Main.MdiChildren.OfType<SettingsWindow>().ToArray()));
                Assert.Equal(0, app.Ui(() => window.Parent.Controls.GetChildIndex(window)));
                // The defaults are log type index 0, auto save on, 1, 6 and 3 in the three
                // counters, and LightSalmon. NumericUpDown.Value is decimal, hence 1m. Colours are
                // compared by ToArgb because Color equality also compares whether a colour is a
                // named one.
                Assert.Equal(new object[] { 0, true, 1m, 6m, 3m, Color.LightSalmon.ToArgb() }, app.Ui(() => new object[] {
                    App.Field<ComboBox>(window, "comboLogType").SelectedIndex, App.Field<CheckBox>(window, "checkAutoSave").Checked,
                    App.Field<NumericUpDown>(window, "numericClearCache").Value, App.Field<NumericUpDown>(window, "numericKillboardCrawl").Value,
                    App.Field<NumericUpDown>(window, "numericMarketStats").Value, App.Field<PictureBox>(window, "pictureColorPicker").BackColor.ToArgb() }));

                app.Ui(() =>
                {
                    // Index 1 of the log type list is LogType.Full, as the assert after Apply
                    // shows.
                    App.Field<ComboBox>(window, "comboLogType").SelectedIndex = 1;
                    App.Field<CheckBox>(window, "checkKeepHTMLMarkUp").Checked = true;
                    App.Field<CheckBox>(window, "checkAutoSave").Checked = false;
                    App.Field<NumericUpDown>(window, "numericClearCache").Value = 7;
                    App.Field<NumericUpDown>(window, "numericKillboardCrawl").Value = 12;
                    // Apply writes the window's values into Settings.Current while the window
                    // stays open. The three asserts below read them straight from there.
                    App.Click(App.Field<Button>(window, "buttonApply"));
                });
                Assert.Equal(LogType.Full, Settings.Current.LogType);
                Assert.Equal(12, Settings.Current.KillboardCrawlMonths);
                Assert.False(Settings.Current.AutoSave);

                // Closing the window stores what was changed after Apply
                app.Ui(() =>
                {
                    // These changes are made after Apply, so only the Close below can store them.
                    App.Field<NumericUpDown>(window, "numericMarketStats").Value = 20;
                    App.Field<CheckBox>(window, "checkAwoxIgnorePods").Checked = true;
                    App.Field<PictureBox>(window, "pictureColorPicker").BackColor = Color.Red;
                    window.Close();
                });
                Assert.Equal(20, Settings.Current.MarketStatsDays);
                // Closing disposes the settings window rather than hiding it. That is why a later
                // Preferences click needs a new window.
                Assert.True(window.IsDisposed);
            }
            // The App created with true sees every value of the first run, including
            // checkKeepHTMLMarkUp set before Apply and the three values changed after it.
            using (var app = new App(true))
            {
                var s = Settings.Current;
                Assert.Equal(new object[] { LogType.Full, true, false, 7, 12, 20, true, Color.Red.ToArgb() },
                    new object[] { s.LogType, s.KeepHTMLMarkup, s.AutoSave, s.ClearCacheDays, s.KillboardCrawlMonths, s.MarketStatsDays, s.AwoxIgnorePods, s.AwoxColor.ToArgb() });
                app.Ui(() => Item(app, "preferencesToolStripMenuItem").PerformClick());
                var window = app.Find<SettingsWindow>();
                // The window built from the reloaded settings shows Full as index 1 and 20 market
                // days.
                Assert.Equal(new object[] { 1, 20m }, app.Ui(() => new object[] {
                    App.Field<ComboBox>(window, "comboLogType").SelectedIndex, App.Field<NumericUpDown>(window, "numericMarketStats").Value }));
            }
            // A settings file without some of the values (an older version's): those keep their defaults
            var table = (System.Collections.Hashtable)JSON.JsonDecode(File.ReadAllText(Settings.FileName));
            // Removing two keys from the stored JSON table gives a file like an older one. After
            // the restart KillboardCrawlMonths still comes from the file as 12, while
            // MarketStatsDays and AwoxColor fall back to 3 and LightSalmon.
            table.Remove("MarketStatsDays");
            table.Remove("AwoxColor");
            File.WriteAllText(Settings.FileName, JSON.JsonEncode(table));
            using (var app = new App(true))
                Assert.Equal(new object[] { 12, 3, Color.LightSalmon.ToArgb() }, new object[] { Settings.Current.KillboardCrawlMonths, Settings.Current.MarketStatsDays, Settings.Current.AwoxColor.ToArgb() });
        }

        /// <summary>
        /// The log window starts shown. The Log menu item toggles it, closing it only hides it, and
        /// the hidden state carries over to the next start through Settings.Current.OpenWindows.
        /// </summary>
        [Fact]
        public void WindowLogShowsAndHidesItAndClosingItHidesItAndIsRemembered()
        {
            using (var app = new App())
            {
                var log = Item(app, "logToolStripMenuItem");
                // In a fresh App the log window is visible and its menu item checked.
                Assert.True(app.Ui(() => log.Checked && Logger.Window.Visible));
                app.Ui(() => log.PerformClick());
                Assert.False(app.Ui(() => log.Checked || Logger.Window.Visible));
                // Hiding through the menu also clears the Log flag in OpenWindows, which is the
                // flag the next start reads.
                Assert.False(Settings.Current.OpenWindows.HasFlag(Settings.Windows.Log));
                app.Ui(() => log.PerformClick());
                Assert.True(app.Ui(() => log.Checked && Logger.Window.Visible));

                // Close on the log window must leave Logger.Window undisposed. Logger keeps
                // writing to that same instance and the menu shows it again.
                app.Ui(() => Logger.Window.Close());
                Assert.False(app.Ui(() => log.Checked || Logger.Window.Visible || Logger.Window.IsDisposed));
                Assert.False(Settings.Current.OpenWindows.HasFlag(Settings.Windows.Log));
            }
            using (var app = new App(true))
            {
                // App.Wait polls until the log window is hidden after the restart instead of
                // checking once.
                App.Wait(() => app.Ui(() => !Logger.Window.Visible));
                Assert.False(app.Ui(() => Item(app, "logToolStripMenuItem").Checked));
                app.Ui(() => Item(app, "logToolStripMenuItem").PerformClick());
                Assert.True(app.Ui(() => Logger.Window.Visible));
            }
        }

        [Fact]
        public void LogLinesComeFromAnyThreadAndFullOnesOnlyAtLogTypeFull()
        {
            using (var app = new App())
            {
                // Each call logs one Full and one Basic line from a new thread and joins it. It
                // then waits until the Basic line, logged second, shows up in the text box. That
                // wait lets the next assert read a missing Full line as filtered, not as still on
                // its way.
                Action<string> worker = tag =>
                {
                    var t = new Thread(() =>
                    {
                        Logger.Log(LogType.Full, "full {0}", tag);
                        Logger.Log(LogType.Basic, "basic {0}", tag);
                    });
                    t.Start();
                    t.Join();
                    App.Wait(() => app.Ui(LogText).Contains("basic " + tag));
                };
                worker("one");
                Assert.DoesNotContain("full one", app.Ui(LogText));

                // LogType is set on Settings.Current directly, without the preferences window. The
                // next Logger.Log calls are judged against the new value.
                Settings.Current.LogType = LogType.Full;
                worker("two");
                Assert.Contains("full two", app.Ui(LogText));
                // Each line starts with a bracketed timestamp, year-month-day then
                // hour:minute:second, before the message.
                Assert.Matches(@"\[\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\] basic two", app.Ui(LogText));
                // Called with no arguments, the text is not run through formatting, so "{0}" and
                // the doubled braces appear in the log exactly as written.
                Logger.Log(LogType.Basic, "{0} braces {{kept}}");
                App.Wait(() => app.Ui(LogText).Contains("{0} braces {{kept}}"));
            }
        }

        /// <summary>
        /// The Window menu lists the log window plus each window opened here, and clicking an entry
        /// activates that window.
        /// </summary>
        [Fact]
        public void WindowMenuListsTheOtherOpenWindowsAndBringsTheChosenOneToTheFront()
        {
            using (var app = new App())
            {
                app.Ui(() => Item(app, "quickstartToolStripMenuItem").PerformClick());
                app.Ui(() => Item(app, "aboutToolStripMenuItem").PerformClick());
                var menu = Item(app, "windowToolStripMenuItem");
                // The menu is filled after the clicks return, so App.Wait polls for the three
                // entries: Log, Quickstart and About.
                App.Wait(() => app.Ui(() => menu.DropDownItems.Count) == 3);
                Assert.Equal(new[] { "&Log", "Quickstart", "About API checker" },
                    app.Ui(() => menu.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToArray()));
                // About, opened last, is the active MDI child before any Window menu entry is
                // used.
                Assert.IsType<AboutWindow>(app.Ui(() => app.Main.ActiveMdiChild));

                // Entry 1 is Quickstart, by the order asserted above, and clicking it makes
                // Quickstart the active child.
                app.Ui(() => menu.DropDownItems[1].PerformClick());
                App.Wait(() => app.Ui(() => app.Main.ActiveMdiChild) is QuickstartWindow);
            }
        }

        [Fact]
        public void CtrlTOpensTheQuickstartSteps()
        {
            using (var app = new App())
            {
                // The key pressed in the main window, as the form hands it to its menu shortcuts
                Assert.True(app.Ui(() => (bool)typeof(Form).GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(app.Main, new object[] { Message.Create(app.Main.Handle, 0x100, IntPtr.Zero, IntPtr.Zero), Keys.Control | Keys.T })));
                // The shortcut opens a QuickstartWindow as an MDI child of the main window. Its
                // single Label holds the step-by-step text checked below.
                var window = app.Find<QuickstartWindow>();
                Assert.Same(app.Main, window.MdiParent);
                string text = app.Ui(() => window.Controls.OfType<Label>().Single().Text);
                Assert.Contains("File > New", text);
                Assert.Contains("API keys", text);
                Assert.Contains("Run API check", text);
            }
        }

        [Fact]
        public void AboutShowsNameAndVersion()
        {
            using (var app = new App())
            {
                app.Ui(() => Item(app, "aboutToolStripMenuItem").PerformClick());
                var window = app.Find<AboutWindow>();
                Assert.Same(app.Main, window.MdiParent);
                Assert.Equal("API checker", app.Ui(() => App.Field<Label>(window, "labelName").Text));
                // The version label reads "Version " followed by four dot-separated numbers.
                Assert.Equal("Version 2.8.0.0", app.Ui(() => App.Field<Label>(window, "labelVersion").Text));
            }
        }

        [Fact]
        public void ShowReadmeHandsTheShippedReadmeToXdgOpen()
        {
            // A fresh temporary folder holds a shell script named xdg-open. The script writes its
            // working directory and arguments into the file at record, so the test can see what
            // the program launched.
            string bin = Path.Combine(Path.GetTempPath(), "apichecker-xdg-" + Guid.NewGuid().ToString("N"));
            string record = Path.Combine(bin, "opened");
            Directory.CreateDirectory(bin);
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$PWD $@\" > \"" + record + "\"\n");
            // chmod runs directly, with UseShellExecute false, and WaitForExit ensures the script
            // is executable before the menu click can look for it.
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("chmod", "+x \"" + Path.Combine(bin, "xdg-open") + "\"") { UseShellExecute = false }).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Putting the folder first on PATH makes this script the xdg-open that is found. The
            // finally block restores PATH and deletes the folder even when an assert fails.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                using (var app = new App())
                {
                    // The readme is read relative to the current directory, which is where the
                    // menu item is expected to find it.
                    Assert.StartsWith("API checker", File.ReadAllText("readme.txt"));
                    app.Ui(() => Item(app, "showreadmeToolStripMenuItem").PerformClick());
                    // The file can exist before echo has finished writing, so the wait also
                    // requires the trailing newline echo adds.
                    App.Wait(() => File.Exists(record) && File.ReadAllText(record).Contains("\n"));
                    // The record is "$PWD readme.txt". That shows the program passed the relative
                    // name and the script ran in the test's current directory.
                    Assert.Equal(Directory.GetCurrentDirectory() + " readme.txt", File.ReadAllText(record).Trim());
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(bin, true);
            }
        }
    }
}
