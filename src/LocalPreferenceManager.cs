/*
 * Serves platform and per-user preference sections from one XML file of section elements holding
 * add key/value pairs. Every public lookup calls _getSections, which reloads the file at FileName,
 * so a reassigned FileName or an edited file shows on the next call; nothing is cached.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace VALRELIO.Services.Preference
{
    /// <summary>
    /// Reads the preferences from the local preference file on each call.
    /// </summary>
    public class LocalPreferenceManager
    {
        public static string FileName = Path.Combine(AppContext.BaseDirectory, "Preference.xml");

        /// <summary>
        /// The file's sections whose user attribute is userID; "" gives the platform's, which have none.
        /// </summary>
        private static List<PreferenceSection> _getSections(string userID)
        {
            List<PreferenceSection> ret = new List<PreferenceSection>();
            XmlDocument doc = new XmlDocument();
            doc.Load(FileName);

            foreach (XmlElement element in doc.DocumentElement.SelectNodes("section"))
            {
                // An absent attribute reads as "", so passing "" picks the sections that have no
                // user attribute.
                if (element.GetAttribute("user") == userID)
                {
                    PreferenceSection section = new PreferenceSection { SectionID = element.GetAttribute("id") };

                    foreach (XmlElement add in element.SelectNodes("add"))
                    {
                        // A repeated key in one section keeps its last value.
                        section.SectionPreferences[add.GetAttribute("key")] = add.GetAttribute("value");
                    }

                    ret.Add(section);
                }
            }

            return ret;
        }

        public static IPlatPreference GetPlatPreference(string sectionID)
        {
            // An unknown section yields an empty one whose indexer gives null; among duplicate IDs
            // the first in file order wins.
            return _getSections("").Find(s => s.SectionID == sectionID) ?? new PreferenceSection();
        }

        public static IAllPreferenceSections GetAllPreferenceSections()
        {
            return new AllPreferenceSections { List = _getSections("") };
        }

        public static IUserPreference GetUserPreference(string userID, string sectionID)
        {
            // Unlike the platform lookup, an unknown section gives null here.
            return _getSections(userID).Find(s => s.SectionID == sectionID);
        }
    }
}
