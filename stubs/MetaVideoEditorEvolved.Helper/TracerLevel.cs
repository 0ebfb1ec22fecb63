// Stand-in for the host's MetaVideoEditorEvolved.Helper assembly: only the trace levels the add-in lists.
namespace MetaVideoEditorEvolved.Helper
{
    public enum TracerLevel
    {
        Off,
        Error,
        Warning,
        Info,
        Verbose
    }
}
