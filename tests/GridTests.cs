/*
 * Exercises the sortable binding list behind the grids and the dirty tracking of the check-dirty
 * grid view. Three people with distinct ages and salaries, one of them without a birthday, give
 * each sort a single expected order, read back through Names. A sort comes either from a bound
 * DataGridView, which the list answers with one Reset notification, or directly from
 * IBindingList.ApplySort with descriptors from Property. A static SortEvent lets a handler decide
 * single comparisons. The grid test edits a cell twice to show that only a changed value raises
 * DirtyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using com.mivenia.framework.gui.grid;
using Xunit;

namespace com.mivenia.framework.gui.tests
{
    public class GridTests
    {
        public class Person
        {
            public string Name { get; set; }
            public int Age { get; set; }
            public decimal Salary { get; set; }
            public DateTime? Birthday { get; set; }
        }

        /// <summary>
        /// Minimal subclass with no cell converters and a blank entity, since the dirty test needs
        /// neither conversion nor entity building.
        /// </summary>
        private class PersonGrid : CheckDirtyDataGridView<Person>
        {
            protected override IEnumerable<CellConverter> CellConverters()
            {
                return new CellConverter[0];
            }

            protected override Person BuildEntity(IDictionary<string, object> properties)
            {
                return new Person();
            }
        }

        private static SortableBindingList<Person> People()
        {
            return new SortableBindingList<Person>
            {
                new Person { Name = "Mara", Age = 41, Salary = 10.5m, Birthday = new DateTime(1985, 3, 2) },
                new Person { Name = "Anton", Age = 9, Salary = 2m },
                new Person { Name = "Zed", Age = 35, Salary = 100m, Birthday = new DateTime(1991, 11, 20) }
            };
        }

        private static string[] Names(IEnumerable<Person> people)
        {
            return people.Select(p => p.Name).ToArray();
        }

        private static PropertyDescriptor Property(string name)
        {
            // Looks the descriptor up by property name; a misspelled name gives null from the
            // collection indexer.
            return TypeDescriptor.GetProperties(typeof(Person))[name];
        }

        [Fact]
        public void GridSortsItsListByAColumn()
        {
            var people = People();
            var resets = 0;
            people.ListChanged += (sender, e) => resets += e.ListChangedType == ListChangedType.Reset ? 1 : 0;

            using (var form = new Form())
            {
                var grid = new DataGridView { DataSource = people };
                form.Controls.Add(grid);
                form.Show();
                // Binding and showing the form can already raise Reset events, so the counter is
                // cleared before the sort under test.
                resets = 0;

                // Ages 41, 9 and 35 sorted ascending give Anton (9), Zed (35), Mara (41).
                grid.Sort(grid.Columns["Age"], ListSortDirection.Ascending);

                Assert.Equal(new[] { "Anton", "Zed", "Mara" }, Names(people));
                Assert.Equal(1, resets);
                IBindingList list = people;
                Assert.True(list.IsSorted);
                Assert.Equal("Age", list.SortProperty.Name);
                Assert.Equal(ListSortDirection.Ascending, list.SortDirection);

                // RemoveSort clears IsSorted; the item order afterwards is not checked.
                list.RemoveSort();
                Assert.False(list.IsSorted);
            }
        }

        [Fact]
        public void SortsDescendingAndPutsNullsFirstAscending()
        {
            var people = People();
            IBindingList list = people;

            // Salaries 100, 10.5 and 2 sorted descending give Zed, Mara, Anton.
            list.ApplySort(Property("Salary"), ListSortDirection.Descending);
            Assert.Equal(new[] { "Zed", "Mara", "Anton" }, Names(people));

            // Zed's 1991 birthday is later than Mara's 1985 one. Anton's null birthday sorts last
            // when descending and first when ascending, as the next sort shows.
            list.ApplySort(Property("Birthday"), ListSortDirection.Descending);
            Assert.Equal(new[] { "Zed", "Mara", "Anton" }, Names(people));

            list.ApplySort(Property("Birthday"), ListSortDirection.Ascending);
            Assert.Equal(new[] { "Anton", "Mara", "Zed" }, Names(people));
        }

        [Fact]
        public void HandledSortEventDecidesTheOrder()
        {
            // Zed goes first; every other pair is left to the default comparison
            CustomSort zedFirst = (sender, e) =>
            {
                // Pairs without Zed stay unhandled, so the default name comparison still puts
                // Anton before Mara.
                if (!Equals(e.Value1, "Zed") && !Equals(e.Value2, "Zed"))
                    return;
                e.Handled = true;
                // A negative result puts Value1 first: -1 when Value1 is Zed, 1 when Value2 is,
                // and 0 for Zed against itself.
                e.SortResult = Equals(e.Value1, e.Value2) ? 0 : Equals(e.Value1, "Zed") ? -1 : 1;
            };
            var people = People();
            SortableBindingList<Person>.SortEvent += zedFirst;
            try
            {
                ((IBindingList)people).ApplySort(Property("Name"), ListSortDirection.Ascending);
            }
            finally
            {
                // SortEvent is static on the closed generic type, so the handler is removed in
                // finally to keep it from reordering other Person lists.
                SortableBindingList<Person>.SortEvent -= zedFirst;
            }

            Assert.Equal(new[] { "Zed", "Anton", "Mara" }, Names(people));
        }

        [Fact]
        public void EditingACellToAnotherValueRaisesDirtyChanged()
        {
            using (var form = new Form())
            {
                var grid = new PersonGrid { DataSource = People() };
                form.Controls.Add(grid);
                form.Show();
                int dirty = 0;
                grid.DirtyChanged += (sender, e) => dirty++;

                grid.CurrentCell = grid[grid.Columns["Name"].Index, 0];
                // Beginning and ending an edit without changing the text leaves the value as Mara,
                // so no DirtyChanged is expected.
                grid.BeginEdit(false);
                grid.EndEdit();
                Assert.Equal(0, dirty);

                grid.BeginEdit(false);
                // Changing Mara to Marianne through the editing control is a real change and
                // raises exactly one DirtyChanged.
                grid.EditingControl.Text = "Marianne";
                grid.EndEdit();
                Assert.Equal(1, dirty);
            }
        }
    }
}
