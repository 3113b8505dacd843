// Stand-in for the Windows shell COM types (namespace Shell32, "Microsoft Shell Controls And
// Automation"), used by 012 MainForm only: the members it calls, nothing more.
namespace Shell32
{
    public interface Shell
    {
        Folder NameSpace(object vDir);
    }

    public interface Folder
    {
        FolderItems Items();
    }

    public interface FolderItems
    {
        FolderItem Item(object index);
    }

    public interface FolderItem
    {
        object GetLink { get; }
        string Name { get; }
    }

    public interface ShellLinkObject
    {
        string Description { get; }
        string Path { get; }
        string WorkingDirectory { get; }
        string Arguments { get; }
    }
}
