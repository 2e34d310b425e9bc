// Stand-in for the third-party Windows shell image list library (SystemImageList): ActivMan only
// holds one, so the class is empty.
namespace SystemImageList
{
    /// <summary>
    /// The shell's list of file and folder icons.
    /// </summary>
    public class SystemImageList
    {
    }
}
