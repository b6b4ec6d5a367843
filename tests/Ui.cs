using Brisalin.LANLEVO.PRD.Client.Shell;
using Brisalin.LANLEVO.PRD.Stubs;
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Brisalin.LANLEVO.PRD.Tests
{
    /// <summary>
    /// Joins the module to the stand-in as the start does, and works a form as a user would.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// Fresh seed data, every proxy handed its service, the first seeded user signed in.
        /// </summary>
        public static DataStore Start()
        {
            DataStore store = DataStore.Load();
            Program.Connect(store);
            Assert.True(Program.SignIn(store, null));
            return store;
        }

        /// <summary>
        /// A control or field of a form, by its designer name.
        /// </summary>
        public static T Get<T>(object form, string name)
        {
            for (Type type = form.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                {
                    return (T)field.GetValue(form);
                }
            }
            throw new MissingFieldException(form.GetType().Name, name);
        }

        /// <summary>
        /// Raises a protected On... event method of a control, as the user's action would.
        /// </summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Runs the action on the UI thread once the next modal window is up (from a timer).
        /// </summary>
        public static void WhenShown(Action action)
        {
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                timer.Dispose();
                action();
            };
            timer.Start();
        }
    }
}
