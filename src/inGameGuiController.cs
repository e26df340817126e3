/*
 * Keeps the HUD in step with game state: score and high score, wave number and kill counter, a
 * centre message label, and rows of life and bomb icons. Icons are collected from the two root
 * transforms in name order at Start. A count of N enables the first N icons and hides the rest, so
 * a count above the number of icons simply shows all of them.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;

public class inGameGuiController : MonoBehaviour {
	
	public UILabel lblScore;
	public UILabel lblHiScore;
    public UILabel lblWaveNumber;
    public UILabel lblGameOver;
	public UILabel lblWaveCounter;
	
	public Transform playerSpriteRoot;
	public Transform bombSpriteRoot;
	public Camera guiCamera;
	
	private List<UISprite> lstPlayerSprites;
	private List<UISprite> lstBombSprites;

	private int iNumLives = 3;
	private int iNumBombs = 3;
	
	/// <summary>
	/// Guards the icon updates: setNumLives or setNumBombs called before Start only store the
	/// count, which Start then applies.
	/// </summary>
	private bool isInitialised = false;

    private int highScore = 0;
	
	// Use this for initialization
	void Start () {
        lstPlayerSprites = new List<UISprite>();
		lstBombSprites = new List<UISprite>();
		getSprites();
        initLiveSprites();
        initBombSprites();
        if (platformController.doOverScanCorrection)
        {
            // Shrinks the HUD viewport to 90% of the screen, starting 5% in from the left, when
            // the platform asks for overscan correction.
            guiCamera.rect = new Rect(0.05f, 0.0f, 0.9f, 0.9f);
        }
        highScore = highScoreManager.instance.getHighScore();
        lblHiScore.text = highScore.ToString("D10");
	}

	private void getSprites(){
		
		// Sorted by name so that list index i is the i-th icon in the row.
		var sprites = from  Transform t in playerSpriteRoot
            orderby t.name ascending
            select t;		
				
		foreach (Transform t in sprites) {
            UISprite s = t.GetComponent<UISprite>();
            lstPlayerSprites.Add(s);
        }
		
		sprites = from  Transform t in bombSpriteRoot
            orderby t.name ascending
            select t;
			
		foreach (Transform t in sprites) {
            UISprite s = t.GetComponent<UISprite>();
            lstBombSprites.Add(s);
        }
		isInitialised = true;
	}
			
		
	private void initLiveSprites(){			
		if(isInitialised){
			for (int i = 0; i < lstPlayerSprites.Count; i++){
				if(i < iNumLives) {
					lstPlayerSprites[i].enabled = true;
				} else {
					lstPlayerSprites[i].enabled = false;
				}
			}		
		}
    }

	private void initBombSprites(){
		
		if(isInitialised){
			for (int i = 0; i < lstBombSprites.Count; i++){
				if(i < iNumBombs) {
					lstBombSprites[i].enabled = true;
				} else {
					lstBombSprites[i].enabled = false;
				}
			}		
		}
    }
	
	
	public void setNumLives(int iNum){
		iNumLives = iNum;
        initLiveSprites();
	}
	
	public void setNumBombs(int iNum){
		iNumBombs = iNum;
        initBombSprites();
	}

    public void setWaveNumber(int iNum)
    {
        // Bracketed hex codes colour the text and [-] ends each colour; D2 pads, so wave 7 shows
        // as 07.
        lblWaveNumber.text = "[FF0000]WAVE [-][FFFFFF]" + iNum.ToString("D2") + "[-]";
    }

	public void setWaveCounter(int iKills, int iMax){
		// D3 pads both numbers, so 7 of 25 shows as 007/025.
		lblWaveCounter.text = "[FF0000]KILLS [-][FFFFFF]" + iKills.ToString("D3") + "/" + iMax.ToString("D3") + "[-]";
	}

    public void setCentreLabel(string sText)
    {
        // An empty string hides the label and resets it to GAME OVER, which startGameOver later
        // enables.
        if (sText == String.Empty)
        {
            lblGameOver.enabled = false;
            lblGameOver.text = "GAME OVER";
        }  else
        {
            lblGameOver.text = sText;
            lblGameOver.enabled = true;            
        }
    }
		
	public void setScore(int newScore){
		lblScore.text = newScore.ToString("D10");
		
		// Compares against the high score read at Start, so the label follows the score once it is
		// beaten.
		if(newScore > highScore){
			lblHiScore.text = newScore.ToString("D10"); 	
		}		
	}
}
