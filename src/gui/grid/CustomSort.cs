namespace com.mivenia.framework.gui.grid
{
    /// <summary>
    /// Lets a handler decide the order of two values; it sets Handled and SortResult.
    /// </summary>
    public delegate void CustomSort(object sender, SortableBindingListSortCompareEventArgs e);
}
