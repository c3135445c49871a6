/*
 * Entry point that hands startup to AppLauncher.StartApplication on a single-threaded apartment
 * thread.
 */
namespace StartupLauncher
{
    internal static class Program
    {
        [System.STAThread]
        static void Main()
        {
            AppLauncher.StartApplication();
        }
    }
}
