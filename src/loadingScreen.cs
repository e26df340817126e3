using UnityEngine;

/// <summary>
/// loading screen.  Covers the NGUI load time so looks better than an unstyled panel.
/// </summary>
public class loadingScreen : MonoBehaviour 
{
	// Load the game
	void Start () 
    {
        // This scene only bridges the menu and the game scene, so its display hides the load time.
        Application.LoadLevel("mainGame");
    }
}
