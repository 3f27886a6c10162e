namespace Core.Protobuf.Common
{
    /// <summary>
    /// How a list is logged: None writes only its count, LogAll every entry, and
    /// OnlyIfTestToolsEnabled every entry when the log builder has test tools on and nothing
    /// otherwise.
    /// </summary>
    public enum ListPropertyOptions
    {
        None,
        LogAll,
        OnlyIfTestToolsEnabled
    }
}
