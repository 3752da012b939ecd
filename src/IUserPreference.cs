using System.Collections.Generic;

namespace VALRELIO.Services.Preference
{
    /// <summary>
    /// One user's saved values in a section.
    /// </summary>
    public interface IUserPreference
    {
        Dictionary<string, string> SectionPreferences { get; }
    }
}
