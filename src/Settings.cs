/*
 * Holds the program-wide options behind the static Current, starting from defaults and overlaying
 * values from settings.js, a relative path resolved in the working directory. Loading and saving
 * go through JSON. Save writes integers, the colour as an ARGB int and the recent list. The
 * constructor reads numbers back as double and casts them. A missing file, or text that does not
 * decode to a JSON object, leaves all defaults.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace APIchecker
{
    public class Settings
    {
        /// <summary>
        /// Bit flags of windows to reopen; OpenWindows combines them with | and &amp; ~.
        /// </summary>
        [Flags]
        public enum Windows
        {
            Log = 1
        }

        public const string FileName = "settings.js";

        /// <summary>
        /// Shared instance; several callers check it for null before use.
        /// </summary>
        public static Settings Current;

        public MainWindow MainWindow { get; private set; }
        public ProjectFile Project { get; set; }
        public PopUpBox CurrentBox { get; set; }

        public List<string> RecentProjects { get; private set; }
        public Windows OpenWindows { get; set; }
        public LogType LogType { get; set; }
        public bool KeepHTMLMarkup { get; set; }
        public bool AutoSave { get; set; }
        public int ClearCacheDays { get; set; }
        public int KillboardCrawlMonths { get; set; }
        public int MarketStatsDays { get; set; }
        public bool AwoxIgnorePods { get; set; }
        public Color AwoxColor { get; set; }

        /// <summary>
        ///  Defaults, then the values of the settings file
        /// </summary>
        public Settings(MainWindow window)
        {
            MainWindow = window;
            RecentProjects = new List<string>();
            // OpenWindows starts with Log set, so a first run counts the log window as open.
            OpenWindows = Windows.Log;
            LogType = LogType.Basic;
            ClearCacheDays = 1;
            KillboardCrawlMonths = 6;
            MarketStatsDays = 3;
            AwoxColor = Color.LightSalmon;

            Hashtable table = File.Exists(FileName) ? JSON.JsonDecode(File.ReadAllText(FileName)) as Hashtable : null;
            if (table == null) return;

            // A value the file lacks keeps its default
            if (table["RecentProjects"] is ArrayList) foreach (object o in (ArrayList)table["RecentProjects"]) RecentProjects.Add((string)o);
            // JSON numbers arrive as double, so a value saved as an int must be tested for double
            // and cast twice.
            if (table["OpenWindows"] is double) OpenWindows = (Windows)(int)(double)table["OpenWindows"];
            if (table["LogType"] is double) LogType = (LogType)(int)(double)table["LogType"];
            if (table["KeepHTMLMarkup"] is bool) KeepHTMLMarkup = (bool)table["KeepHTMLMarkup"];
            if (table["AutoSave"] is bool) AutoSave = (bool)table["AutoSave"];
            if (table["ClearCacheDays"] is double) ClearCacheDays = (int)(double)table["ClearCacheDays"];
            if (table["KillboardCrawlMonths"] is double) KillboardCrawlMonths = (int)(double)table["KillboardCrawlMonths"];
            if (table["MarketStatsDays"] is double) MarketStatsDays = (int)(double)table["MarketStatsDays"];
            if (table["AwoxIgnorePods"] is bool) AwoxIgnorePods = (bool)table["AwoxIgnorePods"];
            // ARGB ints round-trip through double exactly, e.g. LightSalmon's -24454 is read as
            // -24454.0 and cast back.
            if (table["AwoxColor"] is double) AwoxColor = Color.FromArgb((int)(double)table["AwoxColor"]);
        }

        /// <summary>
        ///  Puts a project file at the top of the recent list
        /// </summary>
        public void AddRecentProject(string path)
        {
            if (string.IsNullOrEmpty(path)) return;
            // Removing first keeps each path once, e.g. adding b to [a, b, c] gives [b, a, c].
            RecentProjects.Remove(path);
            RecentProjects.Insert(0, path);
        }

        public void Save()
        {
            Hashtable table = new Hashtable();
            table["RecentProjects"] = new ArrayList(RecentProjects);
            table["OpenWindows"] = (int)OpenWindows;
            table["LogType"] = (int)LogType;
            table["KeepHTMLMarkup"] = KeepHTMLMarkup;
            table["AutoSave"] = AutoSave;
            table["ClearCacheDays"] = ClearCacheDays;
            table["KillboardCrawlMonths"] = KillboardCrawlMonths;
            table["MarketStatsDays"] = MarketStatsDays;
            table["AwoxIgnorePods"] = AwoxIgnorePods;
            table["AwoxColor"] = AwoxColor.ToArgb();
            // Every stored value is a type JsonEncode supports, so the whole table is written in
            // one piece.
            File.WriteAllText(FileName, JSON.JsonEncode(table));
        }
    }
}
