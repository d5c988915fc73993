/// <summary>
/// Layers of shapes that the views draw: 0 and 1 come with the start, feature codes take 3 and up.
/// </summary>
public enum LayerId
{
	PICKED_POINTS = 2
}
