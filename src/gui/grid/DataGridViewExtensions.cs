/*
 * Holds two private row selectors, each returning the row's Tag object as it stands.
 */
using System;
using System.Windows.Forms;
using com.mivenia.framework.common.logging;

namespace com.mivenia.framework.gui.grid
{
    public static class DataGridViewExtensions
    {
        private static Func<DataGridViewRow, Object> hasNoErrorFunc = r => r.Tag;

        private static Func<DataGridViewRow, Object> HasInvalidValue = r => r.Tag;
    }
}
