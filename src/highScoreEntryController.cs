/*
 * Lets the player enter three initials for a new high score on a label that starts as "A..", with
 * a cursor slot from 0 to 2. Letter buttons supply their letter as the fourth character of their
 * name, so a button named btnQ writes Q. btnDel blanks slots with '.', and btnEnd records the
 * initials with the current score, saves and returns to the main menu.
 */
using UnityEngine;

/// <summary>
/// high score entry controller.
/// </summary>
public class highScoreEntryController : MonoBehaviour 
{
    /// <summary>
    /// Score label
    /// </summary>
    public UILabel lblScore;

    /// <summary>
    /// Initials label
    /// </summary>
    public UILabel lblInitials;
    public UIButton defaultButton, endButton;

    // button index cursor
    private int curInitial;

    // setup
    void Start()
    {
        this.lblInitials.text = "A..";
        this.curInitial = 0;
        this.lblScore.text = platformController.curScore.ToString();
    }

    // button changed by key or js (update text)
    void OnButtonChanged(GameObject button)
    {
        // This runs when a letter button becomes selected and overwrites the current slot without
        // moving the cursor.
        string buttonName = button.name;

        //button clicked
        if (buttonName != "btnDel" && buttonName != "btnEnd")
        {
            lblInitials.text = setCharAtIndex(lblInitials.text, curInitial, buttonName[3]);
        }
    }

    // string helpers
    string setCharAtIndex(string sValue, int iIndex, char newChar)
    {
        char[] chars = sValue.ToCharArray();
        // iIndex must lie inside the string; the three-character label and the 0 to 2 cursor keep
        // it there.
        chars[iIndex] = newChar;

        return new string(chars);
    }

    char getCharAtIndex(string sValue, int iIndex)
    {
        char[] chars = sValue.ToCharArray();
        return chars[iIndex];
    }
    
    // button input
    void OnButtonClicked(GameObject button)
    {
        string buttonName = button.name;
		
		if(buttonName == "btnDel")
		{
			// Deleting a blank slot steps back and blanks the previous one; otherwise the current
			// slot is cleared in place. For example, "AB." at slot 2 becomes "A.." at slot 1, and
			// "ABC" at slot 2 becomes "AB.".
			if(curInitial > 0 && getCharAtIndex(lblInitials.text,curInitial) == '.')
			{
				curInitial--;
				lblInitials.text = setCharAtIndex(lblInitials.text, curInitial, '.');
			}
			else
			{
				lblInitials.text = setCharAtIndex(lblInitials.text, curInitial, '.');
			}
		}
		else if (buttonName == "btnEnd")
        {
            // The initials are stored as shown, so unfilled slots keep their '.' characters.
            highScoreManager.instance.addHighScore(lblInitials.text, platformController.curScore);
            highScoreManager.instance.saveToDisk();
            platformController.loadMainMenu(true);
        }
        else
        {
            // A click on the last slot moves selection to the end button instead of advancing.
            // Otherwise the cursor steps forward and the selected letter is copied into the new
            // slot, so "A.." at slot 0 becomes "AA." at slot 1.
            if (curInitial == 2)
            {
                UICamera.selectedObject = this.endButton.gameObject;
                return;
            }
            curInitial++;

            if (curInitial >= 3)
            {
                curInitial = 2;
            }

            OnButtonChanged(button);
        }
    }

    // button input mobile touch (no autoselect)
    void OnButtonClickedMobile(GameObject button)
    {
        string buttonName = button.name;

		if(buttonName == "btnDel")
		{
			if(curInitial > 0 && getCharAtIndex(lblInitials.text,curInitial) == '.')
			{
				curInitial--;
				lblInitials.text = setCharAtIndex(lblInitials.text, curInitial, '.');
			}
			else
			{
				lblInitials.text = setCharAtIndex(lblInitials.text, curInitial, '.');
			}
		}
		else if (buttonName == "btnEnd")
        {
            highScoreManager.instance.addHighScore(lblInitials.text, platformController.curScore);
            highScoreManager.instance.saveToDisk();
            platformController.loadMainMenu(true);
        }
        else
        {
            // Touch clicks write the letter and then advance, clamping at slot 2, so further
            // letters keep overwriting the last slot.
            lblInitials.text = setCharAtIndex(lblInitials.text, curInitial, buttonName[3]);
            curInitial++;
            if (curInitial >= 3)
            {
                curInitial = 2;
            }
        }
    }
}
