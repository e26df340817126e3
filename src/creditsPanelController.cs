/*
 * Runs the credits page of the attract loop. On transitionIn it hides every title and name label,
 * then Update reveals one title/name row at a time, with an optional sound per row, until all rows
 * show.
 */
using UnityEngine;

/// <summary>
/// credits panel controller.
/// </summary>
public class creditsPanelController : guiPanelController 
{
    // trailing credits
    public UILabel[] titleLabels;
    public UILabel[] nameLabels;
    public AudioClip titleSound;

    // reference for slow trailing credits
    private int curRow;
    private float displayTime;
    /// <summary>
    /// The row count comes from titleLabels, so nameLabels needs at least as many entries.
    /// </summary>
    private float numLabels;

    /// <summary>
    /// How fast the credits should update
    /// </summary>
    public float displaySpeed = 0.5f;

    // init
    public override void Start()
    {
        base.Start();
        this.numLabels = titleLabels.Length;
    }

    // hide the credits
    public void hideAllLabels()
    {
        foreach (UILabel obj in nameLabels)
        {
            obj.enabled = false;
        }

        foreach (UILabel obj in titleLabels)
        {
            obj.enabled = false;
        }
    }

    // update the labels over time
    public override void Update()
    {
        base.Update();
        if (curRow < numLabels)
        {
            displayTime += Time.deltaTime;
            // With displaySpeed 0.5, a new row appears about every half second; the timer resets
            // after each reveal.
            if (displayTime > displaySpeed)
            {
                nameLabels[curRow].enabled = true;
                titleLabels[curRow].enabled = true;
                curRow++;
                displayTime = 0;
                if(titleSound != null)
                {
                    // Playing needs an AudioSource on this object.
                    this.audio.PlayOneShot(titleSound);
                }
            }
        }
    }

    // show this panel
    public override void transitionIn()
    {
        this.hideAllLabels();
        this.setActive(true);
        if (this.onTransitionInCompleted != null)
        {
            // Completion is reported at once, so the loop's page timer starts as soon as the panel
            // shows; row state is reset after the callback.
            this.onTransitionInCompleted(this);
        }

        this.curRow = 0;
        this.displayTime = 0;
    }

    // hide this panel
    public override void transitionOut()
    {
        this.setActive(false);
        if (this.onTransitionOutCompleted != null)
        {
            this.onTransitionOutCompleted(this);
        }
    }
}
