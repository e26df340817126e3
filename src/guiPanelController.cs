using UnityEngine;

/// <summary>
/// gui ngui panel controller. Own class to wrap NGUI.
/// </summary>
public class guiPanelController : MonoBehaviour
{
    protected UIPanel nguiPanel;
    public delegate void onTransitionInCompleteEvent(guiPanelController sender);
    public onTransitionInCompleteEvent onTransitionInCompleted;
    public delegate void onTransitionOutCompleteEvent(guiPanelController sender);
    public onTransitionOutCompleteEvent onTransitionOutCompleted;
    public bool isTransitioning = false;
    
    /// <summary>
    /// how long to display the page - can be used in attract loop
    /// </summary>
    public float pageTime = 10.0f;

    /// <summary>
    /// ngui setup
    /// </summary>
    public virtual void Start()
    {
        // Expects a UIPanel on the same object; the object starts inactive with its panel enabled
        // for later use.
        nguiPanel = GetComponent<UIPanel>();
        setActive(false);
        setPanelActive(true);
    }

    public virtual void Update()
    {

    }

    /// <summary>
    /// Subclasses must call onTransitionInCompleted, or guiController stays in pageChanging
    /// forever.
    /// </summary>
    public virtual void transitionIn()
    {
        
    }

    /// <summary>
    /// Subclasses must likewise call onTransitionOutCompleted so the loop can advance.
    /// </summary>
    public virtual void transitionOut()
    {
        
    }

    public void setPanelActive(bool newValue)
    {
        nguiPanel.enabled = newValue;
    }

    public bool getPanelActive()
    {
        return nguiPanel.enabled;
    }

    public void setActive(bool newValue)
    {
        gameObject.SetActive(newValue);
    }

    public bool getActive()
    {
        return gameObject.activeInHierarchy;
    }
}
