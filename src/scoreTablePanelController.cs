/*
 * Score panel that hides every row on transitionIn, then shows them one at a time in Update, once
 * each displaySpeed seconds, with an optional ping.
 */
using UnityEngine;

public class scoreTablePanelController : guiPanelController {
	
	public Transform[] rows;
	
	private int curRow;
	
	private float displayTime;
	
	public float displaySpeed = 1.0f;
	
	public AudioClip pingSound;
	
	public override void Start ()
	{
		base.Start ();
		
	}
	
	private void hideAllRows(){
		foreach (var row in rows) {
			row.gameObject.SetActive(false);
		}
	}
	
	public override void Update ()
	{
		base.Update ();
		// The reveal stops once curRow reaches rows.Length; transitionIn resets curRow and
		// displayTime to restart it.
		if(curRow < rows.Length){
			displayTime += Time.deltaTime;
			if(displayTime > displaySpeed){
				rows[curRow].gameObject.SetActive(true);
				curRow++;
				displayTime = 0;
				if(pingSound!=null) audio.PlayOneShot(pingSound);
			}
		}
	}
	public override void transitionIn ()
	{
		hideAllRows();
		setActive(true);
		// The callback fires before the rows appear, so listeners see the panel as soon as it
		// opens.
		if(onTransitionInCompleted != null) onTransitionInCompleted(this);
		curRow = 0;
		displayTime = 0;
	}
	public override void transitionOut ()
	{
		setActive(false);
		if(onTransitionOutCompleted != null) onTransitionOutCompleted(this);
	}
}
