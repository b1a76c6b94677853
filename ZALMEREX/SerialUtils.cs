using System;
using System.IO.Ports;
using System.Globalization;
using System.Text;
using System.Threading;

namespace ZALMEREX
{
  public class NakException : ApplicationException
  {
    public NakException(string msg) :
      base(msg)
    {
    }
  }

  public class NullException : ApplicationException
  {
    public NullException(string msg) :
      base(msg)
    {
    }
  }

  public static class SerialUtils
  {
    /// <summary>
    /// Within the timeout, the 590 ought to send back two bytes.  Return them as a string, or null if they don't arrive in time.
    /// </summary>
    /// <param name="port">An open serial port</param>
    /// <returns>string</returns>
    public static string Read590(this SerialPort port, int timeout = 400)
    {
      var buffer = new byte[2];
      var readPointer = 0;
      var timeoutPoint = DateTime.Now.AddMilliseconds(timeout);
      while (true)
      {
        readPointer += port.Read(buffer, readPointer, 2 - readPointer);
        if (readPointer == 2)
        {
          // The two bytes are expected to be ASCII hex digits, such as "3F".
          return Encoding.ASCII.GetString(buffer);
        }
        if (DateTime.Now > timeoutPoint)
        {
          return null;
        }
        else
        {
          Thread.Sleep(10);
        }
      }
    }

    /// <summary>
    /// Read the two characters the 590 sends back and parse them as a hexadecimal byte.
    /// </summary>
    /// <param name="port">An open serial port</param>
    /// <returns></returns>
    public static byte Read590Byte(this SerialPort port, int timeout = 100)
    {
      // A reply that times out passes null to byte.Parse, which throws; non-hex characters throw
      // FormatException.
      return byte.Parse(port.Read590(timeout), NumberStyles.HexNumber);
    }
  }
}
