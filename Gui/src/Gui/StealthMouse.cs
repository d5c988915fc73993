/*
 * Owns the stealth mouse handle and its reader thread. startHandler stops any earlier reader and
 * then runs threadSM.read on a new named thread, which stores the handle it opens. close stops the
 * reader before closing that handle and clearing it.
 */
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;

namespace Gui
{
  public class StealthMouse
  {
    public static unsafe void* ftHandle;

    public static Thread readThreadHandle;

    private static readonly ThreadStealthMouse threadSM = new ThreadStealthMouse();

    public static unsafe void close()
    {
      // stop waits until the reader has left its loop, so the handle is closed only after the
      // thread is done with it.
      StealthMouse.threadSM.stop();
      if (StealthMouse.ftHandle == null)
        return;
      Module1.FT_Close(StealthMouse.ftHandle);
      StealthMouse.ftHandle = null;
    }

    public static void startHandler(Form ourWindow)
    {
      StealthMouse.threadSM.stop();
      StealthMouse.readThreadHandle = new Thread(new ParameterizedThreadStart(StealthMouse.threadSM.read));
      StealthMouse.readThreadHandle.Name = "TerraStereo Stealth Mouse Thread";
      StealthMouse.readThreadHandle.Start(ourWindow);
    }

    public StealthMouse()
    {
    }
  }
}
