/*
 * Shared input state: platform-specific subclasses write stick axes, mouse position and button
 * flags into these public fields in their Update, and menu code such as guiController reads them
 * each frame without knowing the device.
 */
using UnityEngine;

/// <summary>
/// Base input class to allow cross platform controls
/// </summary>
public class baseInput : MonoBehaviour
{
    public bool isKBM = false;
    public Vector3 mousePosition = Vector3.zero;
	public float leftStickH = 0.0f;
	public float leftStickV = 0.0f;
	public float rightStickH = 0.0f;
	public float rightStickV = 0.0f;
	public bool trackMouse = false;
	public bool fireButton2 = false;
	public bool fireButton = false;
    public bool startButton = false;
    public bool quitButton = false;
    public bool menuButton = false;
    public bool waveSkip1Button = false;
    public bool waveSkip10Button = false;
}
