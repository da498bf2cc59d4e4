/*
 * Tests DialogBase, SimpleDialog and InfoPanelPopup through their public members. It covers the
 * events of showing, hiding and closing, finding the focused control through tab pages, and dirty
 * state coming from a bound list or from a watched panel. It also covers which error provider
 * Validation keeps, the annotation lists, and embedding a dialog that passes help on. Small nested
 * subclasses reach protected members to set up an error control, F1 help and a watched panel.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using com.mivenia.framework.common.services.interfaces;
using com.mivenia.framework.gui.controls;
using com.mivenia.framework.gui.databinding;
using com.mivenia.framework.gui.dialog;
using com.mivenia.framework.gui.dialog.bausteine;
using com.mivenia.framework.gui.dialog.interfaces;
using Xunit;

namespace com.mivenia.framework.gui.tests
{
    public class DialogTests
    {
        /// <summary>
        /// Registers one control under an error name and sets the count to match, so the dialog
        /// holds exactly one error annotation.
        /// </summary>
        private class AnnotatedDialog : SimpleDialog
        {
            public AnnotatedDialog(Control error)
            {
                MapName2ErrorControl.Add("name", error);
                _countErrorControls = 1;
            }

            /// <summary>
            /// Raises the help request the way F1 would, at the cursor position, without a real key
            /// press.
            /// </summary>
            public void PressF1()
            {
                OnHelpRequested(new HelpEventArgs(Cursor.Position));
            }
        }

        /// <summary>
        /// Puts the panel on the list of panels that the dialog checks for dirty content.
        /// </summary>
        private class PanelDialog : DialogBase
        {
            public PanelDialog(Control panel)
            {
                LstCheckDirtyPanels.Add(panel);
            }
        }

        /// <summary>
        /// An error provider of the interface that is not a MiveniaErrorProvider, used to see that
        /// Validation ignores it.
        /// </summary>
        private class OtherErrorProvider : IMiveniaErrorProvider
        {
        }

        [Fact]
        public void ShowingHidingAndClosingRaiseTheDialogEvents()
        {
            var events = new List<string>();
            using (var dialog = new DialogBase { Text = "Customers" })
            {
                dialog.DialogAfterShown += d => events.Add("load");
                dialog.DialogShown += d => events.Add("shown");
                dialog.DialogHiddenOrClosed += d => events.Add("hidden");

                dialog.Show();
                Application.DoEvents();
                Assert.True(dialog.IsShown);

                dialog.Hide();
                Assert.False(dialog.IsShown);

                dialog.Show();
                Application.DoEvents();
                dialog.Close();

                // The expected order: the first Show raises load and shown, Hide and Close each
                // raise hidden, and the second Show raises neither event again.
                Assert.Equal(new[] { "load", "shown", "hidden", "hidden" }, events);
                Assert.Equal("Customers", dialog.ShortDisplay);
                // AuthorizedName has a per-instance suffix after "DialogBase#", so two new dialogs
                // get different names.
                Assert.StartsWith("DialogBase#", dialog.AuthorizedName);
                Assert.NotEqual(dialog.AuthorizedName, new DialogBase().AuthorizedName);
            }
        }

        [Fact]
        public void FocussedControlIsFoundThroughTabPages()
        {
            using (var dialog = new DialogBase())
            {
                var tabs = new TabControl();
                var page = new TabPage();
                var box = new TextBox();
                page.Controls.Add(box);
                tabs.TabPages.Add(page);
                dialog.Controls.Add(tabs);
                dialog.Show();
                // Focus is set after Show, and the message queue is pumped so that the text box
                // holds focus when FocussedControl searches the tab page.
                box.Focus();
                Application.DoEvents();

                Assert.Same(box, dialog.FocussedControl);
            }
        }

        [Fact]
        public void DialogIsDirtyOnceItsBoundListChanges()
        {
            var list = new BindingList<string> { "a" };
            using (var dialog = new DialogBase { BindingSource = new MiveniaBindingSource { DataSource = list } })
            {
                Assert.False(dialog.IsDirty);

                // Adding an item raises ItemAdded, which MiveniaBindingSource counts as a change,
                // so the dialog turns dirty.
                list.Add("b");

                Assert.True(dialog.IsDirty);
            }
        }

        [Fact]
        public void DialogIsDirtyWhenAWatchedPanelHoldsADirtyDialog()
        {
            var list = new BindingList<string> { "a" };
            // With TopLevel false, the dialog can sit inside a panel as a child control.
            var embedded = new DialogBase { TopLevel = false, BindingSource = new MiveniaBindingSource { DataSource = list } };
            var panel = new Panel();
            panel.Controls.Add(embedded);

            using (var dialog = new PanelDialog(panel))
            {
                Assert.False(dialog.IsDirty);

                // Removing an item raises ItemDeleted in the embedded dialog's source. The outer
                // dialog is expected to see this through its watched panel, the way
                // ControlDirtyExtensions.IsDirty searches a control's children for a dirty dialog.
                list.RemoveAt(0);

                Assert.True(dialog.IsDirty);
            }
        }

        [Fact]
        public void ValidationKeepsOnlyAMiveniaErrorProvider()
        {
            using (var dialog = new DialogBase())
            {
                var provider = new MiveniaErrorProvider();
                dialog.Validation = provider;
                // The second value is only an IMiveniaErrorProvider; the test expects it to be
                // dropped and the first provider kept, both as Validation and as ErrorProvider.
                dialog.Validation = new OtherErrorProvider();

                Assert.Same(provider, dialog.Validation);
                Assert.Same(provider, dialog.ErrorProvider);
            }
        }

        [Fact]
        public void SimpleDialogReportsItsAnnotations()
        {
            var box = new TextBox();
            using (var dialog = new AnnotatedDialog(box))
            {
                Assert.Equal(new Control[] { box }, dialog.ErrorControls);
                Assert.Empty(dialog.WarningControls);
                Assert.Empty(dialog.InfoControls);
                Assert.True(dialog.HasAnnotations);
                // A subclass is expected to report its plain type name, without the per-instance
                // suffix that a plain DialogBase gets.
                Assert.Equal("AnnotatedDialog", dialog.AuthorizedName);
            }
        }

        [Fact]
        public void InfoPanelPopupEmbedsADialogAndPassesUnansweredHelpOn()
        {
            using (var popup = new InfoPanelPopup())
            {
                var embedded = new AnnotatedDialog(new TextBox()) { TopLevel = false, HelpButton = true };
                bool helpRequested = false;
                popup.HelpRequested += (sender, e) => helpRequested = true;

                popup.EmbeddedDialog = embedded;
                popup.Show();
                // Help raised in the embedded dialog is expected to reach the popup's
                // HelpRequested handler.
                embedded.PressF1();

                // Embedding is expected to move the dialog into the private modulePanel, docked to
                // fill it and visible.
                Assert.Same(TestSupport.Field<Panel>(popup, "modulePanel"), embedded.Parent);
                Assert.Equal(DockStyle.Fill, embedded.Dock);
                Assert.True(embedded.Visible);
                Assert.True(helpRequested);
            }
        }
    }
}
