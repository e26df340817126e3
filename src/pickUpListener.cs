/*
 * Receives despawn events from pick-ups' TriggeredDespawner and, for OnTrigger events only,
 * applies the bonus of whichever pick-up component the object carries and adds its score value.
 */
using UnityEngine;

public class pickUpListener : TriggeredDespawnerListener {
	
	private int triggerCount = 0;
	private static pickUpListener s_Instance = null;
	
	/// <summary>
	/// Finds the scene's listener on first use, creating a carrier object if there is none.
	/// </summary>
	public static pickUpListener instance{
		get{
		if(s_Instance == null){
			s_Instance = FindObjectOfType(typeof(pickUpListener)) as pickUpListener;
		}
	
		if (s_Instance == null)
			{
				GameObject obj = new GameObject("pickUpListener");
				s_Instance = obj.AddComponent(typeof(pickUpListener)) as pickUpListener;
			}
			return s_Instance;						
		}
	}
	
    public override void Despawning(TriggeredSpawner.EventType eType, Transform transDespawning)
    {
        if (eType == TriggeredSpawner.EventType.OnTrigger)
        {
			int iScoreAdd = 0;
			triggerCount = triggerCount + 1;
			oneUpPickUp one = transDespawning.GetComponent<oneUpPickUp>();
			if(one != null){
				iScoreAdd = one.scoreValue;
				gameController.instance.player1Up();	
			}
			
			bombPickUp bomb = transDespawning.GetComponent<bombPickUp>();
			if(bomb != null){
				iScoreAdd = bomb.scoreValue;
				gameController.instance.playerBombUp();				
			}
			
			powerUp pow = transDespawning.GetComponent<powerUp>();
			if(pow  != null){
				iScoreAdd = pow.scoreValue;
				gameController.instance.playerPowerUp();				
			}

					
			// If an object carried several pick-up components, the last one checked supplies the
			// score, while every matching bonus still applies.
			if(iScoreAdd != 0){
				platformController.curScore += iScoreAdd;	
			}
						
        }
    }

}
