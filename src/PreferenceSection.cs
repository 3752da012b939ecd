using System.Collections.Generic;

namespace VALRELIO.Services.Preference
{
    /// <summary>
    /// One section of the preference file: its ID and its values, for the platform or for one user.
    /// </summary>
    public class PreferenceSection : IPlatPreference, IUserPreference
    {
        public string SectionID { get; set; }

        public Dictionary<string, string> SectionPreferences { get; } = new Dictionary<string, string>();

        public string this[string key]
        {
            get { return this.SectionPreferences.GetValueOrDefault(key); }
        }
    }
}
