namespace VALRELIO.Services.Preference
{
    /// <summary>
    /// A section's platform values; the indexer gives null for a key that the section lacks.
    /// </summary>
    public interface IPlatPreference
    {
        string SectionID { get; }

        string this[string key] { get; }
    }
}
