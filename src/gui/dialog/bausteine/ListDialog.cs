/*
 * SimpleDialog subclass that adds a field for a context item.
 */
namespace com.mivenia.framework.gui.dialog.bausteine
{
    #region Class definition

    public class ListDialog : SimpleDialog
    {
        #region Members

        private object _mContextItem;

        #endregion Members
    }

    #endregion Class definition
}
