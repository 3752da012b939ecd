using System.Collections.Generic;

namespace VALRELIO.Services.Preference
{
    /// <summary>
    /// Every platform section, in file order.
    /// </summary>
    public interface IAllPreferenceSections
    {
        List<PreferenceSection> List { get; }
    }
}
