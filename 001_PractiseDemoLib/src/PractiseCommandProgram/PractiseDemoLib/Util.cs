/*
 * Exposes the process's current working directory, read afresh on every access, as a static root
 * path.
 */
namespace PractiseDemoLib
{
    public class Util
    {
        public static string RootPath
        {
            get
            {
                return System.Environment.CurrentDirectory;
            }
        }

    }
}
