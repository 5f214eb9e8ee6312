/*
 * Holds process-wide static settings that callers read and assign: a shared mailer, a count limit,
 * derived folder paths, a fixed year, the program name and update addresses.
 */
using System;
using System.Configuration;
using System.IO;
using System.Xml.Serialization;
using Pit.Types;

namespace Pity.Base
{
    public class Variables
    {
        public static Pity.Base.Mailer.Mailer Mailer { get; set; }
        public static int MaxPodatnicy { get; set; }
        public static string AppDataFolder => GetAppData();
        /// <summary>
        /// Recomputed on each read from the common application data folder plus PROGRAM_NAME, so
        /// reassigning that field changes later results.
        /// </summary>
        private static string GetAppData() => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), PROGRAM_NAME);

        public static string APP_PATH => GetPathToSoftware();
        private static string GetPathToSoftware() => AppDomain.CurrentDomain.BaseDirectory;

        public static readonly int ROK_PODATKOWY = 2017;
        public static string PROGRAM_NAME = "PitScan2017PRO";
        public static string Updates_URL_PRO => ConfigurationManager.AppSettings["UpdatesUrlPro"] ?? "http://www.updates.example/update/2017/pro/";
        public static string Updates_URL_OPP => "http://www.updates.example/update/2017/opp/";
    }
}
