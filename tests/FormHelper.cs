using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Minecraft_Command_Editor.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would: their controls, their handlers, and the
    /// message boxes that they show.
    /// </summary>
    internal static class FormHelper
    {
        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Calls the form's event handler, for events that code cannot raise, such as a user's pick.
        /// </summary>
        public static void Raise(Form form, string handler, EventArgs e)
        {
            MethodInfo method = form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic);
            try
            {
                method.Invoke(form, new object[] { form, e });
            }
            catch (TargetInvocationException error)
            {
                throw error.InnerException;
            }
        }

        public static T Opened<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>
        /// Runs the action, answers each message box that it shows, and returns their texts.
        /// </summary>
        public static List<string> AnswerBoxes(DialogResult answer, Action action)
        {
            List<string> texts = new List<string>();
            HashSet<Form> answered = new HashSet<Form>();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        if (answered.Add(box))
                        {
                            texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                            box.DialogResult = answer;
                        }
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        public static void CloseAll()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
        }
    }
}
