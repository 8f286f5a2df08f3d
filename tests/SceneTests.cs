/*
 * Runs Program.Load and checks the stub server's spawn list. A server gets 64 tiles with the
 * expected names, types, positions and neighbours. A client spawns nothing and turns on the camera
 * that matches the lobby count.
 */
using System.Linq;
using FishNet;
using Xunit;

public class SceneTests
{
    [Fact]
    public void ServerSpawnsLinkedTypedBoard()
    {
        Program.Load(true, 1);
        var tiles = InstanceFinder.ServerManager.Spawned.ConvertAll(obj => obj.GetComponent<Tile>());
        Assert.Equal(64, tiles.Count);
        var tile = tiles[27];
        Assert.Equal(("Tile 3 3", 2, 3.5f, 2.625f), (tile.name, tile.type, tile.transform.position.x, tile.transform.position.z));
        Assert.Equal("L 2 3,NL 3 4,NR 4 4,R 4 3,SL 3 2,SR 4 2", Sides(tile));
        Assert.Equal("NR 0 3,R 1 2,SR 0 1", Sides(tiles[16]));
        Assert.Equal("L 6 7,SL 7 6", Sides(tiles[63]));
    }

    /// <summary>
    /// Sorts the side keys and appends each neighbour's name minus its first four characters, so
    /// "Tile 2 3" on L gives "L 2 3".
    /// </summary>
    private static string Sides(Tile tile) => string.Join(",", tile.adjacent.Keys.Order().Select(side => side + tile.adjacent[side].name[4..]));

    [Theory, InlineData(1), InlineData(2)]
    public void CameraFollowsLobbyCount(int players)
    {
        var cameras = Program.Load(false, players);
        Assert.Equal((players == 1, players == 2), (cameras[0].activeSelf, cameras[1].activeSelf));
        Assert.Empty(InstanceFinder.ServerManager.Spawned);
    }
}
