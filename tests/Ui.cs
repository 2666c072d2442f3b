/*
 * Runs an action on its own STA thread and answers the program's dialogs while it runs, returning
 * the text of every message box that appeared. A Windows Forms timer on that thread ticks every 50
 * ms whenever a message loop is pumping, for instance during a modal dialog, and each tick calls
 * Answer on the visible forms. Any exception from the action is caught on that thread and rethrown
 * on the caller's thread once the thread ends. Call, Field and Click reach private members through
 * reflection using the Any flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Runs the program's windows on one STA thread and answers their dialogs: a message box is
    /// closed and its text kept; a file or folder dialog is accepted with the name set on it.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// Covers instance and static, public and non-public members, so private handlers and
        /// fields can be found.
        /// </summary>
        public const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static List<string> Run(Action action)
        {
            List<string> messages = new List<string>();
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                // The timer is created on the STA thread, so it ticks only while that thread pumps
                // messages.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => Answer(messages);
                timer.Start();
                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                finally
                {
                    timer.Dispose();
                    // Copies OpenForms first, because disposing a form removes it from the
                    // collection being enumerated; disposing all of them leaves no window for the
                    // next test.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        form.Dispose();
                    }
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
            {
                // Wraps the caught exception so it can be rethrown on the calling thread while the
                // original stays reachable as the inner exception.
                throw new TargetInvocationException(error);
            }
            return messages;
        }

        private static void Answer(List<string> messages)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Visible)
                {
                    continue;
                }
                // Dialogs are found by the full name of the WinForms implementation's internal
                // form types; the box's text is read from its non-public msgbox_text field.
                if (form.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm")
                {
                    messages.Add((string)form.GetType().GetField("msgbox_text", Any).GetValue(form));
                    // Hiding first means a later tick skips this form even if the close has not
                    // completed yet.
                    form.Hide();
                    form.Close();
                }
                else if (form.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm")
                {
                    // First throws when the dialog has no OK, Save or Open button.
                    Button accept = form.Controls.OfType<Button>().First(b => b.Text == "OK" || b.Text == "Save" || b.Text == "Open");
                    accept.PerformClick();
                }
            }
        }

        public static object Call(object target, string method, params object[] arguments)
        {
            try
            {
                return target.GetType().GetMethod(method, Any).Invoke(target, arguments);
            }
            catch (TargetInvocationException ex)
            {
                // Rethrows the handler's own exception so a test sees it instead of the reflection
                // wrapper.
                throw ex.InnerException;
            }
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, Any).GetValue(target);
        }

        public static T Field<T>(Type type, string name)
        {
            // A null target reads a static field.
            return (T)type.GetField(name, Any).GetValue(null);
        }

        public static void Click(object form, string button)
        {
            // Calls the handler named button + "_Click" with a null sender and empty event
            // arguments.
            Call(form, button + "_Click", null, EventArgs.Empty);
        }
    }
}
