using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Gui
{
  public class ThreadStealthMouse
  {
    private bool keepRunning;

    private bool exited;

    public ThreadStealthMouse()
    {
      this.exited = true;
      this.keepRunning = false;
    }

    /// <summary>
    /// The reader's thread: it opens the stealth mouse and holds it until stop; without a device
    /// it ends at once.
    /// </summary>
    public unsafe void read(object ourWindow)
    {
      this.exited = false;
      this.keepRunning = true;
      void* handle;
      if (Module1.FT_Open(0, &handle) == 0)
      {
        StealthMouse.ftHandle = handle;
        while (this.keepRunning)
          Module1.Sleep(1U);
      }
      this.exited = true;
    }

    /// <summary>
    /// Signals the reader to stop, then blocks, polling every millisecond, until it has exited.
    /// </summary>
    public void stop()
    {
      this.keepRunning = false;
      if (this.exited)
        return;
      do
      {
        Module1.Sleep(1U);
      }
      while (!this.exited);
    }
  }
}
