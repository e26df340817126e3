/*
 * Draws each child path group's points as editor gizmos, with spheres joined by lines in name
 * order, whenever AlwaysDrawWaypoints is set.
 */
using UnityEngine;
using System.Linq;

public class WaypointHelper : MonoBehaviour
{
	
	public bool AlwaysDrawWaypoints;
	
	void OnDrawGizmos() 
	{
		if (AlwaysDrawWaypoints) 
		{
			if (transform.childCount > 0) 
			{
			    foreach(Transform pathGroup in transform)
				{
					// Groups with fewer than two points are skipped, since they give no line.
					if(pathGroup.childCount < 2){
						continue;
					}
					var colorTag = pathGroup.GetComponent<pathColor>();
					if(colorTag == null || colorTag.visibleInEditor){
						bool first = true;
						Vector3 lastPos = Vector3.zero;
						// Names set the line order, not hierarchy order; for example "wp10" sorts
						// before "wp2".
						foreach(Transform point in pathGroup.Cast<Transform>().OrderBy(t=>t.name))
						{
							if (colorTag != null) 
							{
								Gizmos.color = colorTag.lineColor;
							} 
							else 
							{
								Gizmos.color = Color.red;
							}
							Gizmos.DrawSphere(point.position, 1);
							if(first) first = false;
							else {
								 Gizmos.DrawLine(lastPos, point.position);
							}
							lastPos = point.position;
						}
					}
				}
			}
		}
	}
}
