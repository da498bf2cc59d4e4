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
		public static IEnumerable<IWinFormsChangeState> FindStatesRecursively(Control pisoStartcontrol)
		{
			if (pisoStartcontrol == null)
				yield break;

			#region common checks
			if (pisoStartcontrol is IStateControl)
			{
				yield return ((IStateControl)pisoStartcontrol).LeadingState;
				yield break;
			}
			#endregion

			#region Ausnahmen
			if (pisoStartcontrol is TextBoxBase)
			{
				yield return new TextChangeState(pisoStartcontrol);
			}
			else if (pisoStartcontrol is CheckBox)
			{
				yield return new BoolConvChangeState(pisoStartcontrol);
			}
			else if (pisoStartcontrol is EnumComboBox)
			{
				yield return new EnumChangeState(pisoStartcontrol);
			}
			else if (pisoStartcontrol is ComboBox)
			{
				yield return new ListChangeState(pisoStartcontrol);
			}
			else if (pisoStartcontrol is DateTimePicker)
			{
				yield return new DateChangeState(pisoStartcontrol);
			}
			else if (pisoStartcontrol is ListBox)
			{
				yield return new ListChangeState(pisoStartcontrol);
			}
			else if (pisoStartcontrol is RadioButton && !(pisoStartcontrol is IEnumRadioButton) && !(((RadioButton)pisoStartcontrol).Parent is EnumRadioGroup))
			{
				yield return new BoolConvChangeState(pisoStartcontrol);
			}
			else if (pisoStartcontrol is EnumRadioGroup)
			{
				yield return new EnumChangeState(pisoStartcontrol);
			}
			else if (pisoStartcontrol is DateControl)
			{
				yield return new DateChangeState(pisoStartcontrol);
			}
			else
			{
				foreach (Control child in pisoStartcontrol.Controls)
					foreach (IWinFormsChangeState state in FindStatesRecursively(child))
						yield return state;
			}
			#endregion
		}
    }
}
