using System.IO.Ports;
using Xunit;

namespace ZALMEREX.Tests
{
  // Run apart, against the board stand-in started with --unpowered (see the README).
  public class UnpoweredTests
  {
    [Fact, Trait("Category", "Unpowered")]
    public void AChipWithoutPowerIsReportedAndTheProgramCloses()
    {
      var form = new Form1();
      var texts = Ui.Answer(form.Show);
      Assert.Equal(new[] { "Nak Recieved, Check Address and Ensure OBDEREN2943/OBDEREN2944 has Power." }, texts);
      Assert.False(Ui.Get<SerialPort>(form, "_serialPort").IsOpen);
      form.Dispose();
    }
  }
}
