using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// Forms share one display and the static body text: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Ui
{
    /// <summary>Runs the action while a timer hands each open form to handle, until handle says it is done.</summary>
    public static void WhileOpen(Func<Form, bool> handle, Action action)
    {
        using (Timer timer = new Timer { Interval = 50 })
        {
            timer.Tick += (s, e) =>
            {
                if (Application.OpenForms.Cast<Form>().ToList().Any(handle)) timer.Stop();
            };
            timer.Start();
            action();
        }
    }

    /// <summary>Runs the action, answers the message box it shows, and returns that box's caption.</summary>
    public static string Answer(DialogResult answer, Action action)
    {
        string text = null;
        WhileOpen(f =>
        {
            if (f.GetType().Name != "MessageBoxForm") return false;
            text = f.Text;
            f.DialogResult = answer;
            return true;
        }, action);
        return text;
    }

    public static void PumpUntil(Func<bool> done)
    {
        DateTime end = DateTime.Now.AddSeconds(20);
        while (!done() && DateTime.Now < end) Application.DoEvents();
        Assert.True(done());
    }

    public static T Open<T>() where T : Form
    {
        return Application.OpenForms.OfType<T>().Last();
    }

    public static ToolStripItem Item(ToolStrip strip, string text)
    {
        return strip.Items.Cast<ToolStripItem>().Single(i => i.Text == text);
    }
}
