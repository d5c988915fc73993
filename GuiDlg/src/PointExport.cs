using System.Runtime.CompilerServices;
using System.Security;

/// <summary>
/// Declares no members, so an instance carries no state.
/// </summary>
public partial class PointExport
{
}
