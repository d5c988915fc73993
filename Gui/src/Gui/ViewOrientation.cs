/*
 * An empty 300 by 300 form that owns a component container. Both construction and disposal make
 * sure the base form is disposed even when an inner step throws.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Gui
{
  public class ViewOrientation : Form
  {
    private Container components;

    public ViewOrientation()
    {
      bool initialized = false;
      // If InitializeComponent throws, the partly built form is disposed before the exception
      // propagates.
      try
      {
        this.InitializeComponent();
        initialized = true;
      }
      finally
      {
        if (!initialized)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Reached only through Dispose(true). The container is skipped when it is null.
    /// </summary>
    private void DisposeComponents()
    {
      if (this.components != null)
        this.components.Dispose();
      GC.KeepAlive(this);
    }

    /// <summary>
    /// The container created here is the one DisposeComponents later frees. No controls are added,
    /// so the form opens empty.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new Container();
      this.Size = new Size(300, 300);
      this.Text = "ViewOrientation";
      this.Padding = new Padding(0);
      this.AutoScaleMode = AutoScaleMode.Font;
    }

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        // base.Dispose still runs when disposing the components throws.
        try
        {
          this.DisposeComponents();
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
        base.Dispose(false);
    }
  }
}
