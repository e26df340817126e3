// Stand-in for the Google Play licence check (LVL) and its server, which cannot be reached here.
// It answers every request, and the answer is always "not licensed": no key, setting or date
// changes that, so on Android the game runs as the demo.
using UnityEngine;

public class lvlCheck : MonoBehaviour
{
	public static lvlCheck instance;
	bool m_Requested;

	void Awake() { instance = this; }

	public void doLVLLicenseCheck() { m_Requested = true; }
	public bool hasResponse() { return m_Requested; }
	public bool isLicensed() { return false; }
}
