namespace com.mivenia.framework.common
{
    #region Klassendefinition

    /// <summary>
    /// Identifies a node of a hierarchy.
    /// </summary>
    public class Id
    {
    }

    #endregion Klassendefinition
}
