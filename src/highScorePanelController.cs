/*
 * Shows the top ten scores in the attract loop. Start finds the name, score and pad labels under
 * the anchorCentre child and fills them once from highScoreManager. Each transitionIn hides them
 * all, and Update then reveals one row every displaySpeed seconds, with an optional sound, until
 * all ten show.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// high score panel controller.
/// </summary>
public class highScorePanelController : guiPanelController 
{
    private const int numLabels = 10;
    private List<UILabel> nameLabels;
    private List<UILabel> scoreLabels;
    private List<UILabel> padLabels;

    // scores trail in 1 at a time
    private int curRow;
    private float displayTime;

    /// <summary>
    /// The display speed of scores labels
    /// </summary>
    public float displaySpeed = 0.5f;
    public AudioClip scoreSound;

    public override void Start()
    {
        base.Start();
        nameLabels = new List<UILabel>();
        scoreLabels = new List<UILabel>();
        padLabels = new List<UILabel>();
        this.populateLabelLists();
    }

    // setup labels from highscore manager info
    private void populateLabelLists()
    {
        // Children must be named name1 to name10, score1 to score10 and pad1 to pad10, and
        // highScoreManager must hold at least ten names and scores.
        Transform centre = this.transform.Find("anchorCentre");
        for (int i = 0; i < numLabels; i++)
        {
            Transform nameLabel = centre.Find("name" + (i + 1));
            Transform scoreLabel = centre.Find("score" + (i + 1));
            Transform padLabel = centre.Find("pad" + (i + 1));
            this.nameLabels.Add(nameLabel.GetComponent<UILabel>());
            this.scoreLabels.Add(scoreLabel.GetComponent<UILabel>());
            this.padLabels.Add(padLabel.GetComponent<UILabel>());
            this.nameLabels[i].text = highScoreManager.instance.Names[i];
            // Scores are dot-padded on the left to 15 characters, so 1234 becomes eleven dots
            // followed by 1234.
            this.scoreLabels[i].text = highScoreManager.instance.Scores[i].ToString().PadLeft(15, '.');
        }
    }

    // hide whilst sorting
    public void hideAllLabels()
    {
        foreach (UILabel obj in nameLabels)
        {
            obj.enabled = false;
        }

        foreach (UILabel obj in scoreLabels)
        {
            obj.enabled = false;
        }

        foreach (UILabel obj in padLabels)
        {
            obj.enabled = false;
        }
    }

    // update scores to show
    public override void Update()
    {
        base.Update();
        if (curRow < numLabels)
        {
            displayTime += Time.deltaTime;
            // With displaySpeed 0.5, all ten rows are visible after about five seconds, so a
            // pageTime shorter than that moves on before the list is complete.
            if (displayTime > displaySpeed)
            {
                nameLabels[curRow].enabled = true;
                padLabels[curRow].enabled = true;
                scoreLabels[curRow].enabled = true;
                curRow++;
                displayTime = 0;
                if(scoreSound != null)
                {
                    // PlayOneShot needs an AudioSource on this object.
                    this.audio.PlayOneShot(scoreSound);
                }
            }
        }
    }

    // show sorted list
    public override void transitionIn()
    {
        this.hideAllLabels();
        this.setActive(true);
        if (this.onTransitionInCompleted != null)
        {
            // Completion is reported before curRow and displayTime are reset; both are reset
            // before the next Update, so the reveal always starts from row 0.
            this.onTransitionInCompleted(this);
        }

        this.curRow = 0;
        this.displayTime = 0;
    }

    // hide sorted list
    public override void transitionOut()
    {
        this.setActive(false);
        if (this.onTransitionOutCompleted != null)
        {
            this.onTransitionOutCompleted(this);
        }
    }
}
