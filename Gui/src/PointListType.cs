/// <summary>
/// Channels of estimates, by the ids that the channel menus and the engine use: a channel's id is
/// its bit in the conversion's channel mask (the surface is 1 &lt;&lt; 16).
/// </summary>
public enum PointListType
{
	SURFEL_ESTIMATES = 16,
	GAUSSIAN_ESTIMATES = 25
}
