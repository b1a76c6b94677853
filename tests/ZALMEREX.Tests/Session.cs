using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace ZALMEREX.Tests
{
  // One Form1 as Program.Main makes it, shown so that Form1_Load finds the board stand-in, and the
  // program's own OBDEREN294X to read back what reached the board.
  sealed class Session : IDisposable
  {
    public readonly Form1 Form = new Form1();

    public Session()
    {
      Form.Show();
      Ui.Pump(200);
    }

    public SerialPort Port { get { return Ui.Get<SerialPort>(Form, "_serialPort"); } }

    public OBDEREN294X Device { get { return Ui.Get<OBDEREN294X>(Form, "OBDEREN294X"); } }

    public T Control<T>(string name) where T : System.Windows.Forms.Control
    {
      return Ui.Get<T>(Form, name);
    }

    // Brings the button's tab to the front first, as a user does; a hidden button does not click.
    public void Click(string button)
    {
      var control = Control<Button>(button);
      for (var parent = control.Parent; parent != null; parent = parent.Parent)
      {
        if (parent is TabPage)
          ((TabControl)parent.Parent).SelectedTab = (TabPage)parent;
      }
      control.PerformClick();
    }

    public void Check(string radio)
    {
      Control<RadioButton>(radio).Checked = true;
    }

    public int ControlRegister { get { return Convert.ToInt32(Device.getControlReg(), 16); } }

    public string Acr { get { DateTime t; return Device.getCharge(out t); } }

    public void Dispose()
    {
      Port.Close();
      Form.Dispose();
    }
  }
}
