/*
 * Shows a static page in the attract loop. It only activates or deactivates its object and reports
 * completion straight away, so the controller's page timer and panel cycling continue with no
 * animation.
 */
using UnityEngine;

/// <summary>
/// how to play panel controller.
/// </summary>
public class howToPlayPanelController : guiPanelController 
{
    public override void Start()
    {
        base.Start();
    }

    public override void Update()
    {
        base.Update();
    }

    public override void transitionIn()
    {
        this.setActive(true);
        if (this.onTransitionInCompleted != null)
        {
            this.onTransitionInCompleted(this);
        }
    }

    public override void transitionOut()
    {
        this.setActive(false);
        if (this.onTransitionOutCompleted != null)
        {
            this.onTransitionOutCompleted(this);
        }
    }
}
