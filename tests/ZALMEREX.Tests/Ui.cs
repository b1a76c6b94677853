using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace ZALMEREX.Tests
{
  // Reaches the form's private controls and handlers by name, pumps its timers and answers the
  // message boxes it shows.
  static class Ui
  {
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    public static T Get<T>(object owner, string name)
    {
      return (T)owner.GetType().GetField(name, Any).GetValue(owner);
    }

    public static void Set(object owner, string name, object value)
    {
      owner.GetType().GetField(name, Any).SetValue(owner, value);
    }

    public static object Call(object owner, string name, params object[] args)
    {
      return owner.GetType().GetMethod(name, Any).Invoke(owner, args);
    }

    // Types the text over what the box holds, one key at a time, as a user does.
    public static void Type(NumericUpDown box, string text)
    {
      var edit = Get<TextBox>(box, "txtView");
      edit.SelectAll();
      foreach (var key in text)
        edit.SelectedText = key.ToString();
    }

    // Runs the action and closes each message box it shows; returns their texts.
    public static string[] Answer(Action action)
    {
      var texts = new System.Collections.Generic.List<string>();
      var timer = new System.Windows.Forms.Timer { Interval = 50 };
      timer.Tick += (sender, e) =>
      {
        foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
        {
          texts.Add(Get<string>(box, "msgbox_text"));
          box.Close();
        }
      };
      timer.Start();
      try
      {
        action();
      }
      finally
      {
        timer.Dispose();
      }
      return texts.ToArray();
    }

    // Runs the message loop for the given time, then the action inside it. Under Mono a form
    // that polls keeps Application.DoEvents busy and starves other timers, so the action is
    // posted to the form from another thread, and while the form polls it has to stop it.
    public static void Pump(int milliseconds, Action then = null)
    {
      var form = Application.OpenForms[0];
      var done = false;
      new Thread(() =>
      {
        Thread.Sleep(milliseconds);
        form.BeginInvoke((Action)(() => { then?.Invoke(); done = true; }));
      }).Start();
      while (!done)
      {
        Application.DoEvents();
        Thread.Sleep(5);
      }
    }
  }
}
