public class MapNode
{
	public int x;
	public int y;
	public MapNode parent;
	public uint G;
	public uint H;
	public uint F;
	public bool isCorner;
	public uint tile_idx;

	/// <summary>
	/// Resets all fields, parent included, and returns this same node.
	/// </summary>
	public MapNode Dispos ()
	{
		x = 0;
		y = 0;
		parent = null;
		G = 0;
		H = 0;
		F = 0;
		isCorner = false;
		tile_idx = 0;
		return this;
	}

}
