// Stand-in for the "590" bus adapter with a DC1812A board and its gas-gauge chip: a device, not
// rebuilt, only answered so that ZALMEREX's own code runs unchanged. It owns a pseudo-terminal,
// prints its slave path on the first line of its output, greets each time the port is opened and
// answers the adapter's commands from a plain register file; nothing changes by itself.
// Options: --board DC1812A-A|DC1812A-B|DC1812A-C, --voltage, --current, --temperature, --acr and
// --status HEX (register values), --unpowered (every chip address is not acknowledged).
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace Board
{
  static class Program
  {
    [StructLayout(LayoutKind.Sequential)]
    struct PollFd { public int fd; public short events; public short revents; }

    const int O_RDWR = 2, O_NOCTTY = 0x100;
    const short POLLIN = 1, POLLHUP = 0x10;

    [DllImport("libc", SetLastError = true)] static extern int posix_openpt(int flags);
    [DllImport("libc")] static extern int grantpt(int fd);
    [DllImport("libc")] static extern int unlockpt(int fd);
    [DllImport("libc")] static extern IntPtr ptsname(int fd);
    [DllImport("libc")] static extern int poll([In, Out] PollFd[] fds, uint nfds, int timeout);
    [DllImport("libc")] static extern IntPtr read(int fd, byte[] buf, IntPtr count);
    [DllImport("libc")] static extern IntPtr write(int fd, byte[] buf, IntPtr count);

    static readonly byte[] registers = new byte[0x18];
    static string board = "DC1812A-A";
    static bool unpowered;
    static int master;

    static void Main(string[] args)
    {
      registers[0x01] = 0x3C;
      SetWord(0x02, 0x7FFF);
      SetWord(0x04, 0xFFFF);
      SetWord(0x08, 0x8A00);
      SetWord(0x0A, 0xFFFF);
      SetWord(0x0E, 0x9000);
      SetWord(0x10, 0xFFFF);
      SetWord(0x14, 0x9200);
      registers[0x16] = 0xFF;
      for (int i = 0; i < args.Length; i++)
      {
        switch (args[i])
        {
          case "--board": board = args[++i]; break;
          case "--unpowered": unpowered = true; break;
          case "--voltage": SetWord(0x08, Hex(args[++i])); break;
          case "--current": SetWord(0x0E, Hex(args[++i])); break;
          case "--temperature": SetWord(0x14, Hex(args[++i])); break;
          case "--acr": SetWord(0x02, Hex(args[++i])); break;
          case "--status": registers[0x00] = (byte)Hex(args[++i]); break;
          default: Console.Error.WriteLine("unknown option " + args[i]); Environment.Exit(2); break;
        }
      }

      master = posix_openpt(O_RDWR | O_NOCTTY);
      if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0)
      {
        Console.Error.WriteLine("no pseudo-terminal");
        Environment.Exit(1);
      }
      Console.WriteLine(Marshal.PtrToStringAnsi(ptsname(master)));
      Console.Out.Flush();

      var fds = new[] { new PollFd { fd = master, events = POLLIN } };
      var buffer = new byte[256];
      bool open = false;
      while (true)
      {
        poll(fds, 1, 50);
        if ((fds[0].revents & POLLHUP) != 0)
        {
          // Nobody holds the port: wait for the next open.
          open = false;
          Thread.Sleep(20);
          continue;
        }
        if (!open)
        {
          // The port was just opened: greet once its opener has set the line up, as a board
          // does when it comes up.
          open = true;
          Thread.Sleep(150);
          Send("ready\n");
        }
        if ((fds[0].revents & POLLIN) != 0)
        {
          int n = (int)read(master, buffer, (IntPtr)buffer.Length);
          for (int i = 0; i < n; i++)
            Take((char)buffer[i]);
        }
      }
    }

    static int Hex(string text)
    {
      return Convert.ToInt32(text, 16);
    }

    static void SetWord(int address, int value)
    {
      registers[address] = (byte)(value >> 8);
      registers[address + 1] = (byte)value;
    }

    static void Send(string text)
    {
      var bytes = Encoding.ASCII.GetBytes(text);
      write(master, bytes, (IntPtr)bytes.Length);
    }

    // Parser state: a pending mode letter, the hex digits of an S byte, and the transaction.
    static bool modeNext, inByte, addressNext, writeNext, acknowledged;
    static string digits = "";
    static int address, pointer;

    static void Take(char c)
    {
      if (modeNext)
      {
        modeNext = false;
        return;
      }
      if (inByte)
      {
        digits += c;
        if (digits.Length == 2)
        {
          inByte = false;
          Byte(Hex(digits));
        }
        return;
      }
      switch (c)
      {
        case 'I': Send("STANDIN,590,D2943,1,0,0," + board + "\n"); break;
        case 'M': modeNext = true; break;
        case 's': addressNext = true; acknowledged = false; break;
        case 'S': inByte = true; digits = ""; break;
        case 'Q':
        case 'R': Read(); break;
        case 'p': acknowledged = false; break;
      }
    }

    static void Byte(int value)
    {
      if (addressNext)
      {
        addressNext = false;
        address = value;
        writeNext = true;
        acknowledged = !unpowered && (value == 0xC8 || value == 0xC9 || (value == 0x19 && registers[0x00] != 0));
        if (!acknowledged)
          Send("N");
        return;
      }
      if (!acknowledged || address != 0xC8)
        return;
      if (writeNext)
      {
        writeNext = false;
        pointer = value;
      }
      else if (pointer < registers.Length)
      {
        registers[pointer++] = (byte)value;
      }
    }

    static void Read()
    {
      if (!acknowledged)
        Send("N");
      else if (address == 0x19)
        Send("C8");
      else
      {
        Send(registers[pointer % registers.Length].ToString("X2"));
        pointer++;
      }
    }
  }
}
