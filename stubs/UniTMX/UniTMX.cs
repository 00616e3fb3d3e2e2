// Stand-in for the UniTMX package (namespace X_UniTMX): a Tiled map on a component, with the
// orientation and the tile index <-> world point conversions that the scripts call. Not its code:
// written from the callers. Only the orthogonal layout is modelled: tile (0, 0) has its top-left
// corner at Origin, columns run right and rows run down (as in a Tiled file), each tile
// TileWidth by TileHeight world units. Other orientations are kept as a value and use the same grid.
using UnityEngine;

namespace X_UniTMX
{
    public enum Orientation
    {
        Orthogonal,
        Isometric
    }

    // A tile of a tile set; the conversions take one but need nothing from it here.
    public class Tile
    {
    }

    public class Map
    {
        public Orientation Orientation = Orientation.Orthogonal;
        public float TileWidth = 1f;
        public float TileHeight = 1f;
        public Vector2 Origin = Vector2.zero;

        // The column and row of the tile that holds a world point.
        public Vector2 WorldPointToTileIndex(Vector2 worldPoint)
        {
            float column = Mathf.Floor((worldPoint.x - Origin.x) / TileWidth);
            float row = Mathf.Floor((Origin.y - worldPoint.y) / TileHeight);
            return new Vector2(column, row);
        }

        // The world point of a tile's top-left corner, from its column and row.
        public Vector2 TiledPositionToWorldPoint(Vector2 tileIndex, Tile tile)
        {
            return new Vector2(Origin.x + tileIndex.x * TileWidth, Origin.y - tileIndex.y * TileHeight);
        }
    }

    public class TiledMapComponent : MonoBehaviour
    {
        public Map TiledMap = new Map();
    }
}
