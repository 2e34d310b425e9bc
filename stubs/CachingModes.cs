// Stand-in for the third-party Windows share-caching interop library (Win32.ShareCaching):
// only the caching modes that ActivMan holds.
namespace Win32.ShareCaching
{
    /// <summary>
    /// Offline caching of a network share.
    /// </summary>
    public enum CachingModes
    {
        Manual,
        Documents,
        Programs,
        None
    }
}
