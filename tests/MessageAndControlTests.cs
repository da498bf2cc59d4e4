/*
 * Covers several dialogs and controls through their public properties and a few private fields:
 * the progress dialog, the message box form, the most-recently-used menus, the plus-minus control
 * and the HTML event proxy. Most tests build a control, drive it as user code would and compare
 * what it exposes. The progress test also sets text from a worker thread while pumping messages.
 * The proxy test fires events on a StandInHtmlElement before and after disposing the proxy.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using com.mivenia.framework.gui.controls;
using com.mivenia.framework.gui.dialog;
using com.mivenia.framework.gui.message;
using com.mivenia.framework.gui.message.xmessagebox;
using mshtml;
using Xunit;

namespace com.mivenia.framework.gui.tests
{
    public class MessageAndControlTests
    {
        [Fact]
        public void ProgressTextShowsOnTheMessageLabelFromAnyThread()
        {
            using (var dialog = new DlgProgress())
            {
                dialog.Show();
                // labelMessage is a private designer field, read through reflection to see what
                // the dialog actually displays.
                var label = TestSupport.Field<Label>(dialog, "labelMessage");

                dialog.ProgressText = "Loading";
                Assert.Equal("Loading", label.Text);

                var worker = new Thread(() => dialog.ProgressText = "Saving");
                worker.Start();
                // Pumping the message loop while the worker runs lets a setter that hands its work
                // to the UI thread complete. A blocking Join here could wait forever if the setter
                // waited on the UI thread.
                while (worker.IsAlive)
                    Application.DoEvents();

                Assert.Equal("Saving", label.Text);
            }
        }

        [Fact]
        public void MessageBoxFormShowsCaptionAndMessage()
        {
            using (var form = new XMessageBoxForm())
            {
                var font = new Font(FontFamily.GenericSansSerif, 14f);
                form.Caption = "Question";
                form.MessageText = "Save the changes?";
                form.MessageFont = font;

                // The form must hold exactly one XRichMessageBox, since Single throws otherwise.
                var box = form.Controls.OfType<XRichMessageBox>().Single();
                Assert.Equal("Question", form.Text);
                Assert.Equal("Save the changes?", box.Text);
                Assert.Equal(font, box.Font);
                // Nothing in these tests suppresses a message, so the static SuppressedMessages
                // collection is expected to be empty.
                Assert.Empty(XMessageBox.SuppressedMessages);
            }
        }

        [Fact]
        public void MruMenusFindTheirEntries()
        {
            var owning = new ToolStripMenuItem("File");
            var recent = new ToolStripMenuItem("Recent");
            var menu = new MruStripMenu(recent);

            // With no entries in the submenu, MostRecent throws a plain Exception with this
            // message.
            Assert.Equal("No MenuItem is present!", Assert.Throws<Exception>(() => menu.MostRecent).Message);

            recent.DropDownItems.Add(new MruStripMenu.MruMenuItem { Filename = "b.txt" });
            recent.DropDownItems.Add(new MruStripMenu.MruMenuItem { Filename = "a.txt" });

            // The first added entry, b.txt, counts as most recent. With two entries, EndIndex is
            // 1, the last entry's index.
            Assert.Equal("b.txt", menu.MostRecent);
            Assert.Equal(1, menu.EndIndex);

            // inline: the entries stand in the owning menu, from the first entry on
            var first = new MruStripMenu.MruMenuItem { Filename = "d.txt" };
            owning.DropDownItems.Add(new ToolStripMenuItem("Open"));
            owning.DropDownItems.Add(first);
            owning.DropDownItems.Add(new MruStripMenu.MruMenuItem { Filename = "c.txt" });
            owning.DropDownItems.Add(new ToolStripMenuItem("Exit"));
            // Inline entries start at the first entry's index in the owning menu, 1 after Open,
            // and with NumEntries 2 they end at index 2, just before Exit.
            var inline = new MruStripMenuInline(owning, first) { NumEntries = 2 };

            Assert.True(inline.IsInline);
            Assert.Same(owning.DropDownItems, inline.MenuItems);
            Assert.Equal(1, inline.StartIndex);
            Assert.Equal(2, inline.EndIndex);
            Assert.Equal("d.txt", inline.MostRecent);
        }

        [Fact]
        public void PlusMinusButtonsRaiseTheirClicks()
        {
            using (var control = new PlusMinusControl())
            {
                var clicks = "";
                control.PlusClick += (sender, e) => clicks += "+";
                control.MinusClick += (sender, e) => clicks += "-";
                // The buttons are taken in Controls order, plus first and then minus, as the
                // expected click string +- confirms.
                var buttons = control.Controls.OfType<FramelessImageButton>().ToList();

                buttons[0].PerformClick();
                buttons[1].PerformClick();
                control.MinusEnabled = false;

                Assert.Equal("+-", clicks);
                Assert.False(buttons[1].Enabled);
                Assert.Equal(buttons[0].Bounds, control.PlusButton.Bounds);
                Assert.Equal(buttons[1].Name, control.MinusButton.Name);
            }
        }

        [Fact]
        public void HtmlEventProxyCallsTheHandlerUntilDisposed()
        {
            var element = new StandInHtmlElement();
            var sender = new object();
            var calls = 0;
            // The handler adds 1 only when it receives the given sender, so a total of 100 or more
            // would reveal a wrong sender.
            var proxy = new HtmlEventProxy(element, "onclick", sender, (s, e) => calls += s == sender ? 1 : 100);

            element.FireEvent("onclick");
            // onblur is not the proxied event name, so it must not call the handler.
            element.FireEvent("onblur");
            Assert.Equal(1, calls);
            // The proxy implements IReflect, reporting HtmlEventProxy as its underlying type and
            // finding its own public Dispose method.
            Assert.Same(typeof(HtmlEventProxy), ((IReflect)proxy).UnderlyingSystemType);
            Assert.NotNull(((IReflect)proxy).GetMethod("Dispose", BindingFlags.Public | BindingFlags.Instance));

            // After Dispose, firing onclick again leaves the count at 1.
            proxy.Dispose();
            element.FireEvent("onclick");
            Assert.Equal(1, calls);
        }
    }
}
