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
