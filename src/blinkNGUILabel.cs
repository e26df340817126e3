using UnityEngine;

/// <summary>
/// Blinks an NGUI label.
/// </summary>
public class blinkNGUILabel : MonoBehaviour
{
    // private members to track changes while blinking
    private string rootValue;
    private UILabel lblText;
    private float flashTime;
    private bool isLit = true;
    private bool isFlashing = true;

    /// <summary>
    /// How fast the label should be updated
    /// </summary>
    public float blinkSpeed = 0.5f;

    void Start()
    {
        lblText = GetComponent<UILabel>();
        flashTime = 0;
    }

    void Update()
    {
        // Blinking swaps the text with an empty string, keeping the real value in rootValue until
        // it is restored.
        if (isFlashing)
        {
            flashTime += Time.deltaTime;
            // With blinkSpeed 0.5 the label is visible for 0.5 s, then blank for 0.5 s.
            if (flashTime > this.blinkSpeed)
            {
                if (isLit)
                {
                    rootValue = lblText.text;
                    lblText.text = string.Empty;
                    flashTime = 0;
                    isLit = false;
                }
                else
                {
                    lblText.text = rootValue;
                    flashTime = 0;
                    isLit = true;
                }
            }
        }
    }

    void OnEnable()
    {
        isFlashing = true;
    }

    void OnDisable()
    {
        isFlashing = false;
    }

    /// <summary>
    /// Update the blinking label text.
    /// </summary>
    /// <param name="newValue">New value.</param>
    public void setText(string newValue)
    {
        // While the label is blank, new text goes to rootValue so the next lit phase shows it.
        if (isLit)
        {
            lblText.text = newValue;
        }
        else
        {
            rootValue = newValue;
        }
    }

    /// <summary>
    /// Toggles the blinking label on or off
    /// </summary>
    /// <param name="newValue">if set to <c>true</c> turns blinking on.</param>
    public void setFlashing(bool newValue)
    {
        // The lit text is restored before the flag changes so the label never stops while blank.
        if (!isLit)
        {
            lblText.text = rootValue;     
            isLit = true;
            flashTime = 0;
        }

        isFlashing = newValue;
    }
}
