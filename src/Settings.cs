// Program settings of API checker, kept as JSON in "settings.js" in the working directory.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace APIchecker
{
    public class Settings
    {
        [Flags]
        public enum Windows
        {
            Log = 1
        }

        public const string FileName = "settings.js";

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
        ///  Defaults, then whatever valid values the settings file holds
        /// </summary>
        public Settings(MainWindow window)
        {
            MainWindow = window;
            RecentProjects = new List<string>();
            OpenWindows = Windows.Log;
            LogType = LogType.Basic;
            ClearCacheDays = 1;
            KillboardCrawlMonths = 6;
            MarketStatsDays = 3;
            AwoxColor = Color.LightSalmon;

            Hashtable table = null;
            try
            {
                if (File.Exists(FileName)) table = JSON.JsonDecode(File.ReadAllText(FileName)) as Hashtable;
            }
            catch (Exception)
            {
            }
            if (table == null) return;

            if (table["RecentProjects"] is ArrayList)
            {
                foreach (object o in (ArrayList)table["RecentProjects"])
                {
                    if (o is string && !RecentProjects.Contains((string)o)) RecentProjects.Add((string)o);
                }
            }
            OpenWindows = (Windows)ReadInt(table, "OpenWindows", (int)OpenWindows, 0, (int)Windows.Log);
            LogType = (LogType)ReadInt(table, "LogType", (int)LogType.Basic, (int)LogType.Basic, (int)LogType.Full);
            KeepHTMLMarkup = ReadBool(table, "KeepHTMLMarkup", KeepHTMLMarkup);
            AutoSave = ReadBool(table, "AutoSave", AutoSave);
            ClearCacheDays = ReadInt(table, "ClearCacheDays", ClearCacheDays, 1, 14);
            KillboardCrawlMonths = ReadInt(table, "KillboardCrawlMonths", KillboardCrawlMonths, 1, 48);
            MarketStatsDays = ReadInt(table, "MarketStatsDays", MarketStatsDays, 3, 100);
            AwoxIgnorePods = ReadBool(table, "AwoxIgnorePods", AwoxIgnorePods);
            AwoxColor = Color.FromArgb(ReadInt(table, "AwoxColor", AwoxColor.ToArgb(), int.MinValue, int.MaxValue));
        }

        private static int ReadInt(Hashtable table, string key, int fallback, int min, int max)
        {
            if (!(table[key] is double)) return fallback;
            double value = (double)table[key];
            if (value != Math.Floor(value) || value < min || value > max) return fallback;
            return (int)value;
        }

        private static bool ReadBool(Hashtable table, string key, bool fallback)
        {
            return (table[key] is bool) ? (bool)table[key] : fallback;
        }

        /// <summary>
        ///  Puts a project file at the top of the recent list
        /// </summary>
        public void AddRecentProject(string path)
        {
            if (string.IsNullOrEmpty(path)) return;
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
            try
            {
                File.WriteAllText(FileName, JSON.JsonEncode(table));
            }
            catch (Exception e)
            {
                Logger.Log(LogType.Basic, "Could not save the settings: {0}", e.Message);
            }
        }
    }
}
