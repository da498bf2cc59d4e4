/*
 * Builds one WinForms window that puts several library controls side by side in a flow layout and
 * runs it as the application's message loop. Main adds an image panel with a drawn bitmap, a date
 * control that reports its content to a label, a plus/minus control that changes a counter label,
 * a grid bound to a sortable list of people, and a button that opens an info panel popup. The
 * controls share no state except the labels captured by their event handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using com.mivenia.framework.gui.controls;
using com.mivenia.framework.gui.date;
using com.mivenia.framework.gui.dialog.bausteine;
using com.mivenia.framework.gui.grid;

namespace com.mivenia.framework.gui.example
{
    /// <summary>
    /// One window to try the library's controls.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Rows for the grid: with DataSource set, DataGridView makes one column from each public
        /// property, and Anton's missing Birthday shows as an empty cell.
        /// </summary>
        public class Person
        {
            public string Name { get; set; }
            public int Age { get; set; }
            public DateTime? Birthday { get; set; }
        }

        /// <summary>
        /// WinForms needs a single-threaded apartment for its COM-based parts, such as the
        /// clipboard and drag and drop.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            var form = new Form { Text = "Mivenia framework controls", ClientSize = new Size(760, 420) };
            var flow = new FlowLayoutPanel { Dock = DockStyle.Fill };
            form.Controls.Add(flow);

            // The graphics object and brush are disposed after drawing, but the bitmap stays alive
            // because the panel keeps showing it.
            var picture = new Bitmap(400, 300);
            using (var graphics = Graphics.FromImage(picture))
            using (var brush = new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(0, 0, 400, 300), Color.Navy, Color.Gold, 45f))
            {
                graphics.FillRectangle(brush, 0, 0, 400, 300);
                graphics.FillEllipse(Brushes.Crimson, 120, 80, 160, 140);
            }
            flow.Controls.Add(new XImagePanel { Image = picture, Size = new Size(300, 220) });

            var date = new DateControl { Width = 200 };
            var dateContent = new Label { AutoSize = true, Text = "Content: (none)" };
            // The handler runs on each content change and rewrites the label from the control's
            // current Content.
            date.ContentChanged += (sender, e) => dateContent.Text = "Content: " + date.Content;
            flow.Controls.Add(date);
            flow.Controls.Add(dateContent);

            var counter = new Label { AutoSize = true, Text = "0" };
            var plusMinus = new PlusMinusControl();
            // The label text is the only store of the count, so each click parses it and writes it
            // back, for example "0" becomes "1" and a minus click then gives "0" again.
            plusMinus.PlusClick += (sender, e) => counter.Text = (int.Parse(counter.Text) + 1).ToString();
            plusMinus.MinusClick += (sender, e) => counter.Text = (int.Parse(counter.Text) - 1).ToString();
            flow.Controls.Add(plusMinus);
            flow.Controls.Add(counter);

            var people = new SortableBindingList<Person>
            {
                new Person { Name = "Mara", Age = 41, Birthday = new DateTime(1985, 3, 2) },
                new Person { Name = "Anton", Age = 29 },
                new Person { Name = "Lea", Age = 35, Birthday = new DateTime(1991, 11, 20) }
            };
            var grid = new DataGridView { DataSource = people, Size = new Size(340, 130) };
            flow.Controls.Add(grid);
            // A flow break puts the next control, the popup button, on a new row below the grid.
            flow.SetFlowBreak(grid, true);

            var openPopup = new Button { Text = "Info panel...", AutoSize = true };
            openPopup.Click += (sender, e) =>
            {
                var popup = new InfoPanelPopup { Text = "Info panel" };
                // A Form can only be placed inside another control when TopLevel is false.
                var embedded = new SimpleDialog { TopLevel = false, FormBorderStyle = FormBorderStyle.None };
                embedded.Controls.Add(new Label { Text = "An embedded SimpleDialog", AutoSize = true });
                popup.EmbeddedDialog = embedded;
                // Each click creates a new popup, shown with the main form as its owner.
                popup.Show(form);
            };
            flow.Controls.Add(openPopup);

            // Blocks until the main form closes.
            Application.Run(form);
        }
    }
}
