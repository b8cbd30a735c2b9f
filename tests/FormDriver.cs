using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ClassifierSystems;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LogicGames.Tests
{
    /// <summary>
    /// Drives Form1 as a user does: its handlers, its controls, and the dialogs they open.
    /// </summary>
    static class FormDriver
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, Private).GetValue(owner);
        }

        public static void Set(object owner, string field, object value)
        {
            owner.GetType().GetField(field, Private).SetValue(owner, value);
        }

        public static void Click(Form1 form, string handler, object sender = null, EventArgs args = null)
        {
            typeof(Form1).GetMethod(handler, Private).Invoke(form, new object[] { sender, args ?? EventArgs.Empty });
        }

        public static ClassifierSystem Train(Form1 form, string iterations)
        {
            Get<ComboBox>(form, "cbTrainingIterations").SelectedItem = iterations;
            Click(form, "btnStartTraining_Click");
            Assert.True(WhilePumping(Get<Thread>(form, "trainingThread").Join), "the training thread outlives its run");
            return Get<ClassifierSystem>(form, "cfs");
        }

        /// <summary>
        /// Processes the window's messages, as its message loop does, until done returns true or
        /// a minute has passed.
        /// </summary>
        public static bool WhilePumping(Func<int, bool> done)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (!done(0))
            {
                if (clock.ElapsedMilliseconds > 60000)
                    return false;
                Application.DoEvents();
            }
            return true;
        }

        /// <summary>
        /// Runs a handler while a timer answers its modal dialogs: a file dialog gets fileName and
        /// its Open/Save button, a message box is closed. Returns the message boxes' captions.
        /// </summary>
        public static List<string> AnswerDialogs(Form1 form, string fileName, System.Action handler)
        {
            List<string> captions = new List<string>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    foreach (Form dialog in Application.OpenForms.OfType<Form>().ToList())
                    {
                        if (dialog == form)
                            continue;
                        Button ok = null;
                        bool fileDialog = false;
                        foreach (Control c in dialog.Controls)
                        {
                            if (c is ComboBox)
                            {
                                c.Text = fileName;
                                fileDialog = true;
                            }
                            if (c is Button && (ok == null || c.Text == "Open" || c.Text == "Save"))
                                ok = (Button)c;
                        }
                        if (!fileDialog)
                            captions.Add(dialog.Text);
                        dialog.BeginInvoke(new MethodInvoker(ok.PerformClick));
                    }
                };
                timer.Start();
                handler();
            }
            return captions;
        }
    }
}
