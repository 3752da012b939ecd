/*
 * Tests session start and the attachment size limit with xUnit. xUnit makes a new instance per
 * test, so the constructor writes a fresh temporary preference file and points the static FileName
 * at it before each test.
 */
using System;
using System.IO;

using VALRELIO.Services.FileService;
using VALRELIO.Services.Identification;
using VALRELIO.Services.Preference.Interface;
using Xunit;

namespace VALRELIO.Services.Preference.Tests
{
    public class PreferenceTests
    {
        public PreferenceTests()
        {
            LocalPreferenceManager.FileName = Path.GetTempFileName();
            // Bob's Attachment section precedes the platform one; Mail exists empty for the
            // platform and with one value for alice.
            File.WriteAllText(LocalPreferenceManager.FileName, "<preferences>"
                + "<section id='Attachment' user='bob'><add key='MaxSize' value='4096' /></section>"
                + "<section id='Attachment'><add key='MaxSize' value='2048' /><add key='Type' value='doc' /></section>"
                + "<section id='Mail' />"
                + "<section id='Mail' user='alice'><add key='Sign' value='a' /></section>"
                + "</preferences>");
        }

        [Fact]
        public void SessionStartAddsOnlyTheUsersPreferencesWithTheirSection()
        {
            SessionContext context = new SessionContext { UserID = "alice" };
            new SessionContextInitialListener().InitialContext(context);

            // Only alice's own Mail value is added; bob's section and the platform sections are
            // not.
            UserPreference p = Assert.Single(context.Preferences);
            Assert.Equal("Mail Sign a", p.Section + " " + p.Key + " " + p.Value);
        }

        [Fact]
        public void SessionStartRefusesAnEmptyUserID()
        {
            SessionContext context = new SessionContext { UserID = "" };
            // Throws<Exception> demands exactly Exception, not a subtype.
            Assert.Throws<Exception>(() => new SessionContextInitialListener().InitialContext(context));
        }

        [Fact]
        public void FileLimitMaxSize()
        {
            IAttachmentPreference prefs = new AttachmentPreference();
            // 2048, not bob's 4096: the size comes from the platform section.
            Assert.Equal(2048, prefs.GetFileLimitMaxSize("Attachment", "MaxSize"));
            // An unknown section gives 0, while an unknown key in a known section throws.
            Assert.Equal(0, prefs.GetFileLimitMaxSize("Video", "MaxSize"));
            Assert.Throws<ArgumentNullException>(() => prefs.GetFileLimitMaxSize("Attachment", "Missing"));
            Assert.Throws<FormatException>(() => prefs.GetFileLimitMaxSize("Attachment", "Type"));
        }
    }
}
