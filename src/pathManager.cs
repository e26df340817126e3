using UnityEngine;
using System.Linq;

// IMPORTANT : all paths must be children of pathManager for this to work!!!
// paths don't need to be evenly spaced of have the same waypoint count

public class pathManager : MonoBehaviour {

	// pathDetails is a very basic nested class its only jon is to carry details that we will use in game

	public class pathDetails {

		// this array will hold Unity/TK2D transform info that we can easily use in the game

		public Transform [] pathData;

		public string pathName;

		public pathDetails( string sPathName, int length )
		{
			pathName = sPathName;
			// It is sized from the child count, so setDataFrom fills every slot.
			pathData = new Transform[length];
		}

		// just reads all child transforms of 'parent' and places them in order in pathData 

		public void setDataFrom(Transform parent)
		{
			int current_node = 0;
			
			// Sorting is by name string, so "node10" comes before "node2"; zero-padded numbers
			// keep the order.
			foreach (Transform node in parent.Cast<Transform>().OrderBy(t=>t.name)) 
			{
				pathData[ current_node ] = node;
				current_node++;
			}
		}

	}

	private pathDetails[]	paths;
	private int 			numPaths;
	static private pathManager s_Instance = null;

	// Use this for initialization
	void Start () {

		// Direct children are paths, and their children are waypoints.
		paths = new pathDetails[ transform.childCount ];

		int currentPath = 0;

		// lets find all the children in the pathManager and store them in paths* as required.

		foreach (Transform tPath in transform.Cast<Transform>().OrderBy(t=>t.name) ) 
		{
			paths[ currentPath ] = new pathDetails( tPath.name, tPath.childCount);
			paths[ currentPath ].setDataFrom( tPath );
			currentPath++;
		}

		numPaths = currentPath;

	}
	
	// nothing fancy about these, we return a random path or just a path by index. The name is really only there for tools. 

	public pathDetails getRandomPath()
	{
		// The int maximum of Random.Range is exclusive, giving 0 to numPaths-1; at least one path
		// is needed.
		int path = Random.Range( 0 , numPaths );
		return paths[path];
	}

	public pathDetails getRandomPath( int betweenThis, int andThis )
	{
		// The +1 makes both bounds inclusive, and callers must pass valid indices.
		int path = Random.Range( betweenThis , andThis + 1);
		return paths[path];
	}

	public pathDetails getPathByIndex( int iIndex )
	{
		if ( iIndex >= 0 && iIndex < numPaths )
		{
			return paths[iIndex];
		}

		return null;
	}
	
	public pathDetails getPathByName(string sName)
	{
		for ( int i=0; i < numPaths; i++)
		{
			// With duplicate names, the lowest index wins.
			if ( paths[i].pathName == sName )
			{
				return paths[i];
			}
		}

		return null;
	}

	public static pathManager instance
	{
		
		get{
			
			if (s_Instance == null)
			{
				s_Instance = FindObjectOfType( typeof(pathManager) ) as pathManager;
			}
			
			// A new manager is created if none is found, though it starts with no paths.
			if (s_Instance == null)
			{
				var go = new GameObject( "pathManager" );
				s_Instance = go.AddComponent( typeof(pathManager) ) as pathManager ;
				Debug.Log("no pathManager in scene, one was added automagically") ;
				
				
			}
			
			return s_Instance ;
		}
		
	}

}
