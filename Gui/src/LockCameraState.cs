/// <summary>
/// Whether views 1 and 2 move together; any value but unlocked locks them.
/// </summary>
public enum LockCameraState
{
	unlocked
}
