/*
 * Checks a remote JSON manifest for a newer build and opens web pages in the program registered
 * for the http protocol. IsNeedUpdate downloads and parses the manifest and compares the running
 * file version against it. As a side effect, it replaces the shared address field with the
 * manifest's release or test download address when that entry is an absolute http or https URI.
 * OpenUrl launches whatever address that field holds, so calling IsNeedUpdate first decides which
 * download page opens; ConnectNetUrl instead sets a fixed page and then opens it.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Diagnostics;
using System.Windows;
using System.Net;
using System.Windows.Forms;
using Microsoft.Win32;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace ColorProWheel
{
    class NetWork
    {
        private string app_name = System.Windows.Forms.Application.ExecutablePath;
        private string target_path = System.Windows.Forms.Application.LocalUserAppDataPath;
        private string app_path = System.Windows.Forms.Application.StartupPath;
        
        /// <summary>
        /// Shared target address: IsNeedUpdate and ConnectNetUrl overwrite it and OpenUrl reads it,
        /// so the last writer decides what opens.
        /// </summary>
        private string colorprowheel_download_addr = @"http://downloads.example/public/products_download/software/display/Display_Manager_Win.zip?utm_source=software&utm_medium=app&utm_campaign=update";
        
        public bool IsNeedUpdate()
        {
            string json_url = @"https://downloads.example/dept-pmsd/ColorProWheel/SoftwareUpdateEnvironment_Win.json";
            string result;
            using (WebClient client = new WebClient())
                result = client.DownloadString(json_url);
            JObject jo = JObject.Parse(result);
            string AppName = jo.GetValue("appName", StringComparison.InvariantCultureIgnoreCase).
                ToObject<string>();
            // A manifest for another app reports no update; the name match is case-sensitive.
            if(!"ColorProWheel".Equals(AppName))
            {
                return false;
            }
            string this_version = System.Diagnostics.FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion;
            List<string> releaseVersions = jo.GetValue("releaseVersions", StringComparison.InvariantCultureIgnoreCase).
                ToObject<List<string>>();
            // Exact string match, so a running version missing from the release list takes the
            // test-build branch; otherwise the list is read oldest first, e.g. with three entries
            // only index 2 counts as current.
            int this_index = releaseVersions.IndexOf(this_version);
            if (-1 == this_index)
            {
                string testVerison = jo.GetValue("latestTestVersion", StringComparison.InvariantCultureIgnoreCase).
                     ToObject<string>();
               
                colorprowheel_download_addr = ToBrowserAddress(jo.GetValue("testFileAddress",StringComparison.InvariantCultureIgnoreCase).
                     ToObject<string>(), colorprowheel_download_addr);
                Version latestVersion;
                Version currentVersion;
                if (Version.TryParse(testVerison, out latestVersion) && Version.TryParse(this_version, out currentVersion))
                    return latestVersion > currentVersion;
                return testVerison.CompareTo(this_version) > 0;
            }
              
            else
            {
                colorprowheel_download_addr= ToBrowserAddress(jo.GetValue("releaseFileAddress", StringComparison.InvariantCultureIgnoreCase).
                     ToObject<string>(), colorprowheel_download_addr);

                //判断该版本是否是最后一版
                return !((releaseVersions.Count - 1) == this_index);
            }

        }

        /// <summary>
        /// Keeps only absolute http or https addresses; a null, relative or other-scheme manifest
        /// entry leaves the previous address in place.
        /// </summary>
        private static string ToBrowserAddress(string address, string fallback)
        {
            Uri uri;
            if (Uri.TryCreate(address, UriKind.Absolute, out uri) &&
                (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
                return uri.AbsoluteUri;
            return fallback;
        }

        //使用默认浏览器打开下载界面
        public bool OpenUrl()
        {
            // Default command for the http protocol; if the key is absent nothing is launched and
            // false is returned.
            RegistryKey key = Registry.ClassesRoot.OpenSubKey(@"http\shell\open\command\");
            Process browser = null;

            if (key != null)
            {
                string path = key.GetValue("").ToString();
                // The program runs to its .exe, or else to its closing quote or the first space.
                int Start = path.StartsWith("\"") ? 1 : 0;
                int Index = path.IndexOf(".exe", StringComparison.OrdinalIgnoreCase);
                // For a command like "C:\B\b.exe" "%1", Start is 1 and End lands just past .exe,
                // giving C:\B\b.exe without quotes.
                int End = -1 == Index ? path.IndexOf(1 == Start ? '"' : ' ', Start) : Index + 4;
                if (-1 == End)
                    End = path.Length;

                // The target address is passed as the whole argument list, so the registry's own
                // arguments are dropped.
                browser = Process.Start(path.Substring(Start, End - Start), colorprowheel_download_addr);
            }

            return browser != null;
        }

        /// <summary>
        /// A value with no case leaves the address unchanged and opens whatever was set last.
        /// </summary>
        public bool ConnectNetUrl(whichurl wentopen)
        {
            switch (wentopen)
            {
                case whichurl.ContactSupport:
                    colorprowheel_download_addr = @"https://www.vendor.example/global/colorpro/sw-support";
                    break;
                case whichurl.ColorProAYOC:
                    colorprowheel_download_addr = @"https://www.vendor.example/tw/colorpro/";
                    break;
                case whichurl.ColorProProducts:
                    colorprowheel_download_addr = @"https://www.vendor.example/colorpro/products/VP2756-4K";
                    break;
                case whichurl.ColorProGD:
                    colorprowheel_download_addr = @"https://www.vendor.example/global/newsroom/content/colorpro-monitors-vp2776-and-vp2786-4k-scoop-up-coveted-good-design-and-wallpaper-awards-2021_4244";
                    break;
            }

            return OpenUrl();
        }

        public bool IsOpenUrl(string url)
        {
            return true;
        }
    }
}
