// Stand-in for IWshRuntimeLibrary, Windows Script Host's COM interop types: only the members
// CriarAtalho calls. There is no COM on Mono, so these are never instantiated here: the start
// script lays the shortcut file that Windows' shell would have made (see README).
namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string Description { get; set; }
        string Arguments { get; set; }
        string TargetPath { get; set; }
        void Save();
    }

    public interface WshShell
    {
        object CreateShortcut(string PathLink);
    }
}
