/*
 * Menu panel that moves a logo model between a menu pose and a start pose before it raises the
 * base class transition callbacks. transitionIn and transitionOut zero the velocity, hide the
 * panel content, play an optional sound and set a flag. Update then calls moveLogoOverTime each
 * frame until the logo is within 1.5 units of its target.
 */
using UnityEngine;

public class mainMenuPanelController : guiPanelController {
	
	public blinkNGUILabel lblPressStart;
	
	public Transform logoModel;
	
	public Transform logoStartPos;
	public Transform logoMenuPos;
	
	private Transform logoTransform;
	
	public AudioClip logoInSound;
	public AudioClip logoOutSound;
	
	public float transitionSpeed = 5.0f;
	
	private Vector3 transVelocity;
	
	private bool transOut;
	private bool transIn;	
	
	public override void Start ()
	{
		base.Start ();
		// The logo starts at the menu pose, so the first transitionIn moves it toward the start
		// pose.
		logoTransform = logoModel.transform;
		logoTransform.position = logoMenuPos.position;
		logoTransform.rotation = logoMenuPos.rotation;
	}
	
	public override void Update ()
	{
		base.Update ();
		// Going out ends with the whole panel hidden; going in re-enables the panel content only
		// after the logo arrives.
		if(transOut && moveLogoOverTime(logoMenuPos.transform.position, logoMenuPos.transform.rotation)){
			transOut = false;
			setActive(false);
			if(onTransitionOutCompleted != null) onTransitionOutCompleted(this);
		}
		if(transIn && moveLogoOverTime(logoStartPos.transform.position, logoStartPos.transform.rotation)){
			transIn = false;
			setPanelActive(true);
			if(onTransitionInCompleted != null) onTransitionInCompleted(this);
		}
	}
	
	private bool moveLogoOverTime(Vector3 newPosition, Quaternion newRot){
		bool destinationReached = false;
		// transitionSpeed is SmoothDamp's smooth time, so larger values are slower. transVelocity
		// carries over between frames, which is why both transitions reset it.
		logoTransform.position = Vector3.SmoothDamp(logoTransform.position, newPosition, ref transVelocity, transitionSpeed);
		// The Slerp fraction is deltaTime/transitionSpeed, about 0.016/5 ≈ 0.003 per frame, so the
		// rotation may be unfinished when the distance check passes.
		logoTransform.rotation = Quaternion.Slerp(logoTransform.rotation, newRot, Time.deltaTime / transitionSpeed);
		if(Vector3.Distance(logoTransform.position, newPosition) < 1.5f)
		{
			destinationReached = true;
		}
		return destinationReached;
	}
	public override void transitionIn ()
	{
		transVelocity = Vector3.zero;
		setPanelActive(false);
		setActive(true);
		if(logoInSound != null) audio.PlayOneShot(logoInSound);
		transIn = true;
	}
	public override void transitionOut ()
	{
		transVelocity = Vector3.zero;
		setPanelActive(false);
		setActive(true);
		if(logoOutSound != null) audio.PlayOneShot(logoOutSound);
		transOut = true;
	}
	
	public void setLoadingText(){
		lblPressStart.setFlashing(false);
		lblPressStart.setText("Please Wait... Loading");
	}
}
