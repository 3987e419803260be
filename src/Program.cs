/*
 * Keeps the shared candidate list and reads and writes settings held in an XML file beside the
 * executable. Main must set appPath first, because every helper builds the file path from it. Each
 * helper loads the file anew on each call and, on any error, shows a message box and returns an
 * empty default instead of throwing. ChangeSettings reads the current values, shows the settings
 * dialog, and on OK stores them through ConfigSet and RegistryUtil.
 */
using EvneLio.CandidateList.Classes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Configuration;
using System.Xml;
using System.IO;

namespace EvneLio.CandidateList
{
    static class Program
    {
        private static string configFile = @"config\config.xml";
        /// <summary>
        /// Empty until Main runs, so an earlier call would look for the config file relative to the
        /// current directory.
        /// </summary>
        private static string appPath = "";
        public static string AppPath { get { return appPath; } }
        public static Classes.CandidateList CandidateList;

        /// <summary>
        /// ToString of a member gives the element name read under /root, so renaming a member
        /// changes which element is used; url and currentLicenses are answered in code.
        /// </summary>
        public enum ConfigKey { school, schoolname, ext, lastnumber, place, examplace, xmlpath, licenses, loginkey, url, currentLicenses }

        /// <summary>
        /// Hlavní vstupní bod aplikace.
        /// </summary>
        [STAThread]
        static void Main()
        {
            appPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
            CandidateList = new Classes.CandidateList();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new fCandidateList());
        }

        /// <summary>
        /// Splits the matching option's types attribute on commas without trimming, so "A, B" gives
        /// "A" and " B". A missing option or attribute ends in the message box and an empty array.
        /// </summary>
        public static string[] GetTestTypesForExam(string testTypeCode)
        {
            string[] result = new string[] { };
            try
            {                
                XmlDocument xmlConfig = new XmlDocument();
                xmlConfig.Load(System.IO.Path.Combine(appPath, configFile));
                string xPath = string.Format("/root/testTypeOptions/option[@code='{0}']", testTypeCode);

                result = xmlConfig.SelectSingleNode(xPath).Attributes["types"].Value.Split(',');
            }
            catch (Exception ex)
            {
                MessageBox.Show("ConfigGet: " + ex.Message, "Chyba");
            }
            return result;
        }

        /// <summary>
        /// A matching option without a nameExt attribute gives an empty string; a missing option
        /// also gives an empty string, after the message box.
        /// </summary>
        public static string GetTestTypeExamExt(string testTypeCode)
        {
            string result = string.Empty;
            try
            {
                XmlDocument xmlConfig = new XmlDocument();
                xmlConfig.Load(System.IO.Path.Combine(appPath, configFile));

                var xPath = string.Format("/root/testTypeOptions/option[@code='{0}']", testTypeCode);
                var element = xmlConfig.SelectSingleNode(xPath);

                var attr = element.Attributes["nameExt"];
                if (attr == null)
                {
                    return string.Empty;
                }
                
                result = attr.Value;
            }
            catch (Exception ex)
            {
                MessageBox.Show("ConfigGet: " + ex.Message, "Chyba");
            }
            return result;
        }

        /// <summary>
        /// Keeps, in document order, each range whose forTypes list holds testType exactly, as a
        /// (value, name) pair. For example, forTypes "B,C" matches "C" but not "C1".
        /// </summary>
        public static IList<Tuple<string, string>> GetRangeForTestType(string testType)
        {
            List<Tuple<string, string>> result = new List<Tuple<string, string>>();
            try
            {
                XmlDocument xmlConfig = new XmlDocument();
                xmlConfig.Load(System.IO.Path.Combine(appPath, configFile));

                result.AddRange(xmlConfig.SelectSingleNode("/root/ranges").ChildNodes.Cast<XmlNode>()
                    .Where(range => range.Attributes["forTypes"].Value.Split(',').Contains(testType))
                    .Select(range => new Tuple<string, string>(range.Attributes["value"].Value, range.Attributes["name"].Value)));
            }
            catch (Exception ex)
            {
                MessageBox.Show("ConfigGet: " + ex.Message, "Chyba");
            }
            return result;
        }

        public static string ConfigGet(ConfigKey key)
        {
            // The url app setting wins when it is not blank; otherwise the built-in service
            // address is used, and the XML file is never read.
            if (key == ConfigKey.url)
            {
                string uri = System.Configuration.ConfigurationManager.AppSettings["url"];
                if (!string.IsNullOrWhiteSpace(uri))
                {
                    return uri;
                }

                return "https://etsync2.mdcr.cz/ekomunikaceWSAS/eTestyS.asmx";
            }

            if (key == ConfigKey.currentLicenses)
            {
                return "AM,A1,A2,A,B1,B,B+E,C1,C1+E,C,C+E,D1,D1+E,D,D+E,T";
            }

            string result = string.Empty;
            try
            {
                XmlDocument xmlConfig = new XmlDocument();
                xmlConfig.Load(System.IO.Path.Combine(appPath, configFile));

                XmlNode node = xmlConfig.SelectSingleNode("/root/" + key.ToString());
                if (node == null)
                {
                    // The element is created only in memory and never saved, so the call returns
                    // an empty string and leaves the file unchanged.
                    node = xmlConfig.CreateNode(XmlNodeType.Element, key.ToString(), "");
                    xmlConfig.DocumentElement.AppendChild(node);
                }
                result = node.InnerText;
            }
            catch (Exception ex)
            {
                MessageBox.Show("ConfigGet: " + ex.Message, "Chyba");
            }
            return result;
        }

        public static void ConfigSet(ConfigKey key, string val)
        {
            try
            {
                // url is never written, so ConfigGet(url) keeps its app-setting or built-in value.
                if (key == ConfigKey.url)
                {
                    return;
                }

                XmlDocument xmlConfig = new XmlDocument();
                xmlConfig.Load(System.IO.Path.Combine(appPath, configFile));

                XmlNode node = xmlConfig.SelectSingleNode("/root/" + key.ToString());
                if (node == null)
                {
                    node = xmlConfig.CreateNode(XmlNodeType.Element, key.ToString(), "");
                    xmlConfig.DocumentElement.AppendChild(node);
                }
                node.InnerText = val;
                xmlConfig.Save(System.IO.Path.Combine(appPath, configFile));
            }
            catch (Exception ex)
            {
                MessageBox.Show("ConfigSet: " + ex.Message, "Chyba");
            }
        }

        /// <summary>
        /// True when the login key and URL are both non-empty after the dialog; on Cancel these are
        /// the values read before it.
        /// </summary>
        public static bool ChangeSettings()
        {
            string loginKey = ConfigGet(ConfigKey.loginkey);
            string url = ConfigGet(ConfigKey.url);
            string userName = RegistryUtil.GetKeyCUStr(RegistryUtil.ValueName.ProxyUserName);
            string password = RegistryUtil.GetKeyCUStr(RegistryUtil.ValueName.ProxyPassword);

            using (fSettings fSet = new fSettings())
            {
                // The four values are edited through ref and stored only when the dialog returns
                // OK.
                if (fSet.ShowDialog(ref loginKey, ref url, ref userName, ref password) == DialogResult.OK)
                {
                    ConfigSet(ConfigKey.loginkey, loginKey);
                    ConfigSet(ConfigKey.url, url);
                    RegistryUtil.CreateAndSaveCUKey(RegistryUtil.ValueName.ProxyUserName, userName);
                    RegistryUtil.CreateAndSaveCUKey(RegistryUtil.ValueName.ProxyPassword, password);
                }
            }
            return (loginKey.Length > 0 && url.Length > 0);
        }
    }
}
