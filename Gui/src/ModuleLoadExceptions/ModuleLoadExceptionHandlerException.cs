/*
 * An exception that carries a second, nested exception besides the usual inner one and shows both
 * in its text and serialized form. The nested exception is set by the public constructor or read
 * from serialization data under the key NestedException. GetObjectData writes it under that same
 * key, so the two names must stay in step.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Cryptography;
using System.Windows.Forms;
using CrtImplementationDetails;

namespace ModuleLoadExceptions
{
  [Serializable]
  internal class ModuleLoadExceptionHandlerException : ModuleLoadException
  {
    /// <summary>
    /// Slots: {0} type, {1} message, {2} primary (inner) exception text, {3} nested exception text,
    /// with each block framed by start and end marker lines.
    /// </summary>
    private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";
    private System.Exception nested;

    public System.Exception NestedException
    {
      get
      {
        return this.nested;
      }
      set
      {
        this.nested = value;
      }
    }

    /// <summary>
    /// Runs during deserialization and restores the nested exception that GetObjectData stored.
    /// </summary>
    protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      this.NestedException = (System.Exception) info.GetValue("NestedException", typeof (System.Exception));
      GC.KeepAlive(this);
    }

    public ModuleLoadExceptionHandlerException(string message, System.Exception innerException, System.Exception nestedException)
      : base(message, innerException)
    {
      this.NestedException = nestedException;
    }

    /// <summary>
    /// Builds the four format arguments, turning any null message, inner or nested exception into
    /// an empty string. A missing exception therefore leaves its section empty instead of failing.
    /// </summary>
    public override string ToString()
    {
      string innerText;
      if (this.InnerException != null)
      {
        innerText = this.InnerException.ToString();
      }
      else
      {
        innerText = string.Empty;
      }
      string nestedText;
      if (this.NestedException != null)
      {
        nestedText = this.NestedException.ToString();
      }
      else
      {
        nestedText = string.Empty;
      }
      object[] args = new object[4];
      args[0] = this.GetType();
      string message;
      if (this.Message != null)
      {
        message = this.Message;
      }
      else
      {
        message = string.Empty;
      }
      args[1] = message;
      string innerArg;
      if (innerText != null)
      {
        innerArg = innerText;
      }
      else
      {
        innerArg = string.Empty;
      }
      args[2] = innerArg;
      string nestedArg;
      if (nestedText != null)
      {
        nestedArg = nestedText;
      }
      else
      {
        nestedArg = string.Empty;
      }
      args[3] = nestedArg;
      string text = string.Format(formatString, args);
      GC.KeepAlive(this);
      return text;
    }

    [SecurityCritical]
    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      base.GetObjectData(info, context);
      info.AddValue("NestedException", this.NestedException, typeof (System.Exception));
      GC.KeepAlive(this);
    }
  }
}
