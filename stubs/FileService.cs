// Stand-in for the FileService, which can't be had here: the interface it asks this service through.
namespace VALRELIO.Services.FileService
{
    public interface IAttachmentPreference
    {
        long GetFileLimitMaxSize(string sectionID, string key);
    }
}
