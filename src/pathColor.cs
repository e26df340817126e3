using UnityEngine;

// pathColor - is a very basic script, it doesn't do much except contain information about a path that we will use later on
// It is attached to any Transform in pathManager that is a valid flight path (so just the paths, not the manager object)

public class pathColor : MonoBehaviour {

	/// <summary>
	/// Holds per-path display data; this script itself never reads it.
	/// </summary>
	public Color lineColor;

	public bool visibleInEditor =true;

}
