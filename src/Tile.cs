using System.Collections.Generic;
using FishNet.Object;

/// <summary>
/// A tile of the board: its type and its neighbour on each side
/// </summary>
public class Tile : NetworkBehaviour
{
    public int type;
    public Dictionary<string, Tile> adjacent = new Dictionary<string, Tile>();

    private static readonly Dictionary<string, string> opposite = new Dictionary<string, string>
    {
        { "L", "R" }, { "R", "L" }, { "SL", "NR" }, { "NR", "SL" }, { "SR", "NL" }, { "NL", "SR" }
    };

    /// <summary>
    /// Stores tile on side and, when both, this tile on tile's opposite side
    /// </summary>
    public void SetAdjacency(string side, Tile tile, bool both)
    {
        // Overwrites any neighbour already stored on that side.
        adjacent[side] = tile;
        if (both)
        {
            // Passing false keeps the back-link from linking back again, and side must be one of
            // the six keys of opposite.
            tile.SetAdjacency(opposite[side], this, false);
        }
    }

    public void SetType(int type)
    {
        this.type = type;
    }
}
