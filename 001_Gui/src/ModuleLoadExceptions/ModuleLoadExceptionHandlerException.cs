using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Cryptography;
using System.Windows.Forms;
using j;

namespace ModuleLoadExceptions
{
  /// <summary>
  /// Holds a nested exception besides InnerException. Both show in ToString and survive
  /// serialization.
  /// </summary>
  [Serializable]
  internal class ModuleLoadExceptionHandlerException : ModuleLoadException
  {
    /// <summary>
    /// Placeholders 0 to 3 are the type, the message, the primary (inner) text and the nested text.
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

    protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      System.Type type = typeof (System.Exception);
      // This key must match the one written in GetObjectData.
      this.NestedException = (System.Exception) info.GetValue("NestedException", type);
      GC.KeepAlive((object) this);
    }

    public ModuleLoadExceptionHandlerException(string message, System.Exception innerException, System.Exception nestedException)
      : base(message, innerException)
    {
      this.NestedException = nestedException;
    }

    /// <summary>
    /// A null inner exception, nested exception or message becomes an empty string.
    /// </summary>
    public override string ToString()
    {
      string str1;
      if (this.InnerException != (System.Exception) null)
      {
        str1 = this.InnerException.ToString();
      }
      else
      {
        str1 = string.Empty;
      }
      string str2;
      if (this.NestedException != (System.Exception) null)
      {
        str2 = this.NestedException.ToString();
      }
      else
      {
        str2 = string.Empty;
      }
      object[] objArray = new object[4];
      System.Type type1 = this.GetType();
      objArray[0] = (object) type1;
      string str3;
      if (this.Message != null)
      {
        str3 = this.Message;
      }
      else
      {
        str3 = string.Empty;
      }
      objArray[1] = (object) str3;
      string str4;
      if (str1 != null)
      {
        str4 = str1;
      }
      else
      {
        str4 = string.Empty;
      }
      objArray[2] = (object) str4;
      string str5;
      if (str2 != null)
      {
        str5 = str2;
      }
      else
      {
        str5 = string.Empty;
      }
      objArray[3] = (object) str5;
      string str6 = string.Format(formatString, objArray);
      GC.KeepAlive((object) this);
      return str6;
    }

    [SecurityCritical]
    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      // Base data is written first, then the nested exception under the NestedException key.
      base.GetObjectData(info, context);
      System.Type type = typeof (System.Exception);
      System.Exception nestedException = this.NestedException;
      info.AddValue("NestedException", (object) nestedException, type);
      GC.KeepAlive((object) this);
    }
  }
}
