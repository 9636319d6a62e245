// Part of the stand-in for the EVE.Net library: where the API is served and where cached files go.
using System;
using System.IO;

namespace EVE.Net
{
    public static class Settings
    {
        public static string BaseURL = "http://127.0.0.1:8090";
        public static readonly string CacheFolder;

        static Settings()
        {
            CacheFolder = Path.Combine(Path.GetDirectoryName(typeof(Settings).Assembly.Location), "cache");
            Directory.CreateDirectory(CacheFolder);
        }
    }
}
