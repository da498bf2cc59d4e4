/*
 * Walks a control tree and yields one change-state object per data-bearing control, choosing the
 * state class from the control's type. A control that implements IStateControl supplies its own
 * LeadingState, and its children are not searched. Each listed editor type gets a matching state
 * and is treated as a leaf. Any other control is taken as a container whose children are searched
 * depth-first in Controls order.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using com.mivenia.framework.gui.controls.helper;
using com.mivenia.framework.gui.date;
using com.mivenia.framework.common;
using com.mivenia.framework.common.services;
using com.mivenia.framework.common.services.interfaces;
using com.mivenia.framework.states;
using com.mivenia.framework.states.winforms;
using com.mivenia.framework.gui.dialog;
using com.mivenia.framework.gui.dialog.bausteine;
using com.mivenia.framework.gui.dialog.Interfaces;
using com.mivenia.framework.gui.databinding;

namespace com.mivenia.framework.gui.controls.helper
{
    #region Enums

    #endregion Enums

    public static class StateControl
    {
		public static IEnumerable<IWinFormsChangeState> FindStatesRecursively(Control pStartControl)
		{
			// A null start yields an empty sequence instead of throwing.
			if (pStartControl == null)
				yield break;

			#region common checks
			if (pStartControl is IStateControl)
			{
				yield return ((IStateControl)pStartControl).LeadingState;
				// Ends the walk here, so controls nested inside an IStateControl are never
				// visited, even when they contain editors.
				yield break;
			}
			#endregion

			#region Ausnahmen
			if (pStartControl is TextBoxBase)
			{
				yield return new TextChangeState(pStartControl);
			}
			else if (pStartControl is CheckBox)
			{
				yield return new BoolConvChangeState(pStartControl);
			}
			else if (pStartControl is EnumComboBox)
			{
				// EnumComboBox derives from ComboBox, so this test must stay ahead of the ComboBox
				// test; if they were swapped, enum combos would get a ListChangeState.
				yield return new EnumChangeState(pStartControl);
			}
			else if (pStartControl is ComboBox)
			{
				yield return new ListChangeState(pStartControl);
			}
			else if (pStartControl is DateTimePicker)
			{
				yield return new DateChangeState(pStartControl);
			}
			else if (pStartControl is ListBox)
			{
				yield return new ListChangeState(pStartControl);
			}
			else if (pStartControl is RadioButton && !(pStartControl is IEnumRadioButton) && !(((RadioButton)pStartControl).Parent is EnumRadioGroup))
			{
				yield return new BoolConvChangeState(pStartControl);
			}
			else if (pStartControl is EnumRadioGroup)
			{
				// The group yields one EnumChangeState and its radio buttons are not searched,
				// since only the else branch recurses.
				yield return new EnumChangeState(pStartControl);
			}
			else if (pStartControl is DateControl)
			{
				yield return new DateChangeState(pStartControl);
			}
			else
			{
				// The recursion is lazy: children are visited only as the caller enumerates, and
				// every matched branch above is a leaf whose children are never searched.
				foreach (Control child in pStartControl.Controls)
					foreach (IWinFormsChangeState state in FindStatesRecursively(child))
						yield return state;
			}
			#endregion
		}
    }
}
