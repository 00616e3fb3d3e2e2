/*
 * Moves SelectedTile onto the tile under the mouse by converting the screen point to world space,
 * then to a tile index, and then back to that tile's world position plus an orientation offset.
 */
using UnityEngine;

using X_UniTMX;

public class MouseTestScript : MonoBehaviour 
{
    public TiledMapComponent TMComponent;
    public GameObject SelectedTile;

    private Vector3 mouseWorldPos;
    private Vector2 offset = Vector2.zero;

	// Use this for initialization
	void Start () 
    {
        if (TMComponent.TiledMap.Orientation == Orientation.Isometric)
        {
            // Isometric maps shift the marker half a unit left; the offset is set once here.
            offset.x = -0.5f;            
        }

    }
	
	// Update is called once per frame
	void Update () 
    {
	    if(TMComponent != null && SelectedTile != null)
        {
            mouseWorldPos = Input.mousePosition;
            // Sets the depth, in world units in front of the camera, at which ScreenToWorldPoint
            // places the point.
            mouseWorldPos.z = 10;
            mouseWorldPos = Camera.main.ScreenToWorldPoint(mouseWorldPos);
            SelectedTile.transform.position = TMComponent.TiledMap.TiledPositionToWorldPoint(
                TMComponent.TiledMap.WorldPointToTileIndex(mouseWorldPos), (Tile)null) + offset;
        }
	}
}
