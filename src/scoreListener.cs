using UnityEngine;


public class scoreListener : WorldVariableListener {

	
	public inGameGuiController gameGUI;						// reference to the inGGame GUI.
	
	public override void UpdateValue(int newValue) {            // update the score when it changes.
		base.UpdateValue (newValue);						    // call the world variable's update value method.
		// The label shows the raw number with no formatting.
		gameGUI.lblScore.text = newValue.ToString();            // update the text lbl
		// Keeps platformController's score copy in step with every change.
		platformController.curScore = newValue;                 // update the platformController's score (cache)
	}
}
