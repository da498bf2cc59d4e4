using System.Collections.Generic;
using System.Windows.Forms;

namespace com.mivenia.framework.gui.dialog
{
    #region Klassendefinition

    /// <summary>
    /// Finds controls of a dialog and shows the help that the dialog has for them.
    /// </summary>
    public class DialogTools
    {
        #region Felder

        private readonly IDictionary<Control, string> _mMapHelpTexts;

        #endregion Felder

        #region Konstruktoren

        public DialogTools(IDictionary<Control, string> pMapHelpTexts)
        {
            _mMapHelpTexts = pMapHelpTexts;
        }

        #endregion Konstruktoren

        #region Methoden

        /// <summary>
        /// The focused control below the start control, found through tab pages too, or null.
        /// </summary>
        public Control MapTabControlPageTreeRecursively(Control pStartControl, string pstrPath)
        {
            foreach (Control child in pStartControl.Controls)
            {
                if (child.Focused)
                    return child;

                var focused = MapTabControlPageTreeRecursively(child, pstrPath + "/" + child.Name);
                if (focused != null)
                    return focused;
            }

            return null;
        }

        /// <summary>
        /// Shows the help text of the control; false where it has none.
        /// </summary>
        public bool ShowHelpForControl(Control pControl)
        {
            string strHelp;
            if (pControl == null || !_mMapHelpTexts.TryGetValue(pControl, out strHelp))
                return false;

            Help.ShowPopup(pControl, strHelp, Control.MousePosition);
            return true;
        }

        /// <summary>
        /// Shows the help text of the nearest container of the control; false where none has one.
        /// </summary>
        public bool ShowContextHelp(Control pControl)
        {
            for (var parent = pControl == null ? null : pControl.Parent; parent != null; parent = parent.Parent)
            {
                if (ShowHelpForControl(parent))
                    return true;
            }

            return false;
        }

        #endregion Methoden
    }

    #endregion Klassendefinition
}
