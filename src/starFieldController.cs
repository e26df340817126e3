/*
 * Keeps a 3-by-3 grid of star tiles around a moving point, so the field looks endless. When given
 * a position, checkStarFieldPosition shifts the whole grid by one tile once that position strays
 * more than half a tile from the grid's centre.
 */
using UnityEngine;

public class starFieldController : MonoBehaviour 
{
	public Transform starTile;
	public int starTileSize 			= 1000;
	private Transform[,] starsPool;

	// Use this for initialization
	void Start () 
	{
		createStarfield();
	}
	
	
	private Vector3 starFieldHome;
	private void createStarfield()
	{
		starsPool 					= new Transform[3,3];
		starFieldHome				= transform.position;
		
		int tileX					= -starTileSize;
		int tileZ					= 0;
		
		for( int x = 0 ; x < 3 ; x++ ){
			
			tileZ					= -starTileSize;
			for( int z = 0 ; z < 3 ; z++ ){
				// Tiles sit at offsets of -size, 0 and +size on x and z, 200 units below home;
				// with a size of 1000 the corner tiles are at ±1000.
				starsPool[x,z] 		= Instantiate( starTile , starFieldHome + new Vector3( tileX , -200f , tileZ ) , transform.rotation ) as Transform;
				starsPool[x,z].parent = transform;
				tileZ				+= starTileSize;
			}
			
			tileX					+= starTileSize;
		}
	}
	
	
	public void checkStarFieldPosition( Vector3 checkAgainst )
	{
		float myDeltaX				= checkAgainst.x - starFieldHome.x;
		float myDeltaZ				= checkAgainst.z - starFieldHome.z;
		
		Vector3 transVector			= new Vector3( 0.0f , 0.0f , 0.0f );
		bool moveX_or_Z				= false;
		
		// Integer division: a size of 1000 gives a threshold of 500, so an x delta of 501 shifts
		// the grid by +1000. The x and z axes are tested separately, so both can shift in one
		// call.
		if( myDeltaX > starTileSize / 2 ){
			transVector.x			= starTileSize;
			moveX_or_Z				= true;
		}
		else if( myDeltaX < -(starTileSize / 2 ) ){
			transVector.x			= -starTileSize;
			moveX_or_Z				= true;
		}
		
		if( myDeltaZ > starTileSize / 2 ){
			transVector.z			= starTileSize;
			moveX_or_Z				= true;
		}
		else if( myDeltaZ < -(starTileSize / 2 ) ){
			transVector.z			= -starTileSize;
			moveX_or_Z				= true;
		}
		
		
		if( moveX_or_Z ){
			// Home moves with the tiles, so the next check measures from the new centre.
			starFieldHome			+= transVector;
			for( int x = 0 ; x < 3 ; x++ ){
				for( int z = 0 ; z < 3 ; z++ ){
					starsPool[x,z].position	+= transVector;
				}
			}
		}
	}
}
