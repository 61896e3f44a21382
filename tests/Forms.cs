using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

// Drives a program's form as a user would: reads and sets its (private) controls, calls the
// handlers the designer wired, and answers the modal dialogs a job opens.
public static class Forms
{
    const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

    public static T Get<T>(object form, string field) { return (T)form.GetType().GetField(field, Any).GetValue(form); }

    public static void Call(object form, string handler, EventArgs e = null)
    {
        form.GetType().GetMethod(handler, Any).Invoke(form, new object[] { form, e ?? EventArgs.Empty });
    }

    // Runs the job; a timer on the same thread closes each message box (its text is returned)
    // and hands any other modal form to answer.
    public static List<string> Run(Action job, Action<Form> answer = null)
    {
        List<string> shown = new List<string>();
        using (System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 200 })
        {
            t.Tick += delegate {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", Any);
                    if (text != null) { shown.Add((string)text.GetValue(f)); f.Close(); }
                    else if (answer != null) answer(f);
                }
            };
            t.Start();
            job();
        }
        return shown;
    }

    // What a started OS program records lands in device.log shortly after the start.
    public static bool Logged(string line)
    {
        for (int i = 0; i < 100 && !Device.Log.Contains(line); i++) Thread.Sleep(100);
        return Device.Log.Contains(line);
    }
}
