/*
 * Test helpers that drive the program's WinForms windows through reflection and synthetic events
 * instead of real input. Open builds Form1 on the game.xml in the test's base directory. The other
 * helpers find controls under it by name or by player id and call the controls' protected On...
 * handlers directly, so each event runs synchronously on the calling thread. Modal dialogs block
 * the caller, so AnswerModal answers them from timer ticks that run inside the dialog's message
 * loop, and WaitFor pumps messages until a condition holds.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using eGrepAdv4Win;
using Xunit;

// The tests share one X display and Mono's WinForms: run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace eGrepAdv4Win.Tests
{
    /// <summary>
    /// Drives the program's own windows: controls by their designer names, events as the user
    /// raises them, and modal dialogs answered from a timer.
    /// </summary>
    internal static class Ui
    {
        /// <summary>
        /// NonPublic is needed because designer-generated fields and the On... handlers are private
        /// or protected.
        /// </summary>
        private const BindingFlags AnyInstance = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static string GamePath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "game.xml"); }
        }

        public static Form1 Open()
        {
            Form1 form = new Form1(GamePath);
            form.Show();
            return form;
        }

        public static ucEgaMain Recorder(Form1 form)
        {
            return Get<ucEgaMain>(form, "ucEgaMain1");
        }

        public static T Get<T>(Control root, string name) where T : Control
        {
            // Find with true searches all descendants, and Single throws if the name matches no
            // control or more than one.
            return (T)root.Controls.Find(name, true).Single();
        }

        public static T Field<T>(object owner, string name)
        {
            // GetType looks only at the runtime type, so a private field declared in a base class
            // is not found and GetValue fails on null.
            return (T)owner.GetType().GetField(name, AnyInstance).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            // An overloaded name makes GetMethod throw AmbiguousMatchException, and a missing one
            // leaves null.
            return owner.GetType().GetMethod(name, AnyInstance).Invoke(owner, args);
        }

        public static void Raise(Control control, string onEvent, EventArgs e)
        {
            // Invoking the virtual base method still dispatches to any override in the control's
            // own class.
            typeof(Control).GetMethod(onEvent, AnyInstance).Invoke(control, new object[] { e });
        }

        public static void MouseUp(Control control, int x, int y, MouseButtons button = MouseButtons.Left)
        {
            Raise(control, "OnMouseUp", new MouseEventArgs(button, 1, x, y, 0));
        }

        public static void DoubleClick(Control control)
        {
            Raise(control, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
        }

        public static void ClickRink(ucEgaMain recorder, int x, int y, MouseButtons button = MouseButtons.Left)
        {
            MouseUp(Get<PictureBox>(recorder, "picIceRink"), x, y, button);
        }

        /// <summary>
        /// A click on the player's button (its name label), found by player id.
        /// </summary>
        public static void ClickPlayer(ucEgaMain recorder, int playerId)
        {
            MouseUp(PlayerButton(recorder, playerId).Controls.OfType<Label>().First(), 5, 5);
        }

        public static Panel PlayerButton(ucEgaMain recorder, int playerId)
        {
            // Every panel's Tag must hold a boxed int, or the cast throws, and the id must occur
            // once across both teams.
            return Get<FlowLayoutPanel>(recorder, "flpHome").Controls.OfType<Panel>()
                .Concat(Get<FlowLayoutPanel>(recorder, "flpAway").Controls.OfType<Panel>())
                .Single(p => (int)p.Tag == playerId);
        }

        public static void Key(Form form, Keys key)
        {
            Raise(form, "OnKeyDown", new KeyEventArgs(key));
        }

        /// <summary>
        /// Runs open, which shows a modal dialog, and hands that dialog to answer once it is up.
        /// </summary>
        public static void AnswerModal(Action<Form> answer, Action open)
        {
            // The WinForms timer ticks through the message loop that ShowDialog runs inside open,
            // so ticks arrive while open is still blocked.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().ToArray().LastOrDefault(f => f.Modal);
                    // With no modal form yet, the timer keeps ticking every 100 ms.
                    if (dialog == null) return;
                    // Stopping before answer keeps later ticks from answering the same or a
                    // following dialog again.
                    timer.Stop();
                    answer(dialog);
                };
                timer.Start();
                open();
            }
        }

        public static void Press(Control dialog, string text)
        {
            // Removing the mnemonic ampersand lets "&Yes" match "Yes"; First throws if no button
            // matches.
            Button button = Descendants(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == text);
            button.PerformClick();
        }

        private static Control[] Descendants(Control root)
        {
            return root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c))).ToArray();
        }

        public static bool WaitFor(Func<bool> condition, int seconds = 20)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end) return false;
                // DoEvents lets queued UI work proceed on this thread; a timeout returns false
                // instead of throwing.
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return true;
        }
    }
}
