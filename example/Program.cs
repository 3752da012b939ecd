using System;

using VALRELIO.Services.FileService;
using VALRELIO.Services.Identification;
using VALRELIO.Services.Preference.Interface;

namespace VALRELIO.Services.Preference.Example
{
    /// <summary>
    /// Does the hosts' part: starts a session as Identification does, then asks the size limit as FileService does.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            SessionContext context = new SessionContext { UserID = args[0] };
            new SessionContextInitialListener().InitialContext(context);

            foreach (UserPreference p in context.Preferences)
            {
                Console.WriteLine(p.Section + " " + p.Key + " = " + p.Value);
            }

            IAttachmentPreference attachment = new AttachmentPreference();
            Console.WriteLine("file size limit: " + attachment.GetFileLimitMaxSize(args[1], args[2]));
        }
    }
}
