// Stand-in for the Identification service, which can't be had here: only the members this service uses.
using System.Collections.Generic;

namespace VALRELIO.Services.Identification
{
    public class SessionContext
    {
        public string UserID { get; set; }

        public List<UserPreference> Preferences { get; private set; }

        public void InitSetPreferences(List<UserPreference> preferences)
        {
            this.Preferences = preferences;
        }
    }

    public class UserPreference
    {
        public string Section { get; set; }

        public string Key { get; set; }

        public string Value { get; set; }
    }
}

namespace VALRELIO.Services.Identification.Context
{
    public interface ISessionContextInitialListener
    {
        void InitialContext(SessionContext context);

        bool Priority { get; }

        void UninitialContext(SessionContext context);

        void ContextLoaded(SessionContext context);

        void ContextUpdated(SessionContext context);

        void ContextUnloaded(string contextUserCode, string contextKey, int unloadReason);
    }
}
