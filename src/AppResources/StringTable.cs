// The program hides some of its own strings behind numeric keys into string data that is not part
// of this source. That data is not decoded or replaced here: every lookup returns string.Empty, so
// the texts, formats and names read through it are empty on screen (see README).
namespace AppResources
{
    public static class StringTable
    {
        public static string GetString(int key)
        {
            return string.Empty;
        }
    }
}
