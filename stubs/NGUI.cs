// Stand-in for the NGUI add-on: the widgets keep their state (there is no renderer; the host
// prints what is visible), UICamera's selection, and the button message, button and checkbox
// components through which the scenes reach the scripts' handlers.
using AnimationOrTween;
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public Color color = Color.white;
}

public class UILabel : UIWidget
{
	public string text = string.Empty;
	public Color effectColor = Color.black;
}

public class UISprite : UIWidget { }

public class UIPanel : MonoBehaviour { }

public class UIAnchor : MonoBehaviour { }

public class UIButton : MonoBehaviour { }

public class UICamera : MonoBehaviour
{
	static GameObject s_Selected;

	// Selecting an object sends OnSelect(false) to the one selected before and OnSelect(true)
	// to the new one.
	public static GameObject selectedObject
	{
		get { return s_Selected; }
		set
		{
			if( s_Selected == value ) { return; }
			GameObject old = s_Selected;
			s_Selected = value;
			if( old != null ) { old.SendMessage( "OnSelect", false ); }
			if( value != null ) { value.SendMessage( "OnSelect", true ); }
		}
	}
}

// On the event that matches its trigger, sends functionName to target (its own object when
// unset), with its own GameObject as the argument where the method takes one.
public class UIButtonMessage : MonoBehaviour
{
	public GameObject target;
	public string functionName;
	public Trigger trigger = Trigger.OnClick;

	void OnClick() { if( trigger == Trigger.OnClick ) { send(); } }

	void OnSelect( bool isSelected )
	{
		if( trigger == Trigger.OnSelect || trigger == ( isSelected ? Trigger.OnSelectTrue : Trigger.OnSelectFalse ) ) { send(); }
	}

	void send()
	{
		if( enabled && !string.IsNullOrEmpty( functionName ) ) { ( target != null ? target : gameObject ).SendMessage( functionName, gameObject ); }
	}
}

// A click toggles it and sends functionName(isChecked) to eventReceiver.
public class UICheckbox : MonoBehaviour
{
	public bool isChecked;
	public GameObject eventReceiver;
	public string functionName = "OnActivate";

	void OnClick()
	{
		isChecked = !isChecked;
		if( eventReceiver != null && !string.IsNullOrEmpty( functionName ) ) { eventReceiver.SendMessage( functionName, isChecked ); }
	}
}
