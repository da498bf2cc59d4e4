namespace com.mivenia.framework.gui.debugService
{
    /// <summary>
    /// The client of the debug web service whose address stands in the settings.
    /// </summary>
    public class MiveniaDebugService
    {
    }
}
