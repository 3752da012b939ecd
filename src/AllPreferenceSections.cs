/*
 * Settable section list, handed out through the read-only IAllPreferenceSections.
 */
using System.Collections.Generic;

namespace VALRELIO.Services.Preference
{
    public class AllPreferenceSections : IAllPreferenceSections
    {
        public List<PreferenceSection> List { get; set; }
    }
}
