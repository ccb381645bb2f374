/*
 * Turns pointer drags on a UI image into a stick vector from -1 to 1 on each axis, clamped to unit
 * length, and moves the child knob image to match. Horizontal and Vertical return that vector and
 * fall back to the keyboard input axes when an axis is zero. Releasing the pointer resets the
 * vector to zero.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class VirtualJoyStick : MonoBehaviour, IDragHandler, IPointerUpHandler, IPointerDownHandler {

	private Image bgImg;
	private Image JoyStickImg;
	private Vector3 inputVector;

	void Start () {
	
		bgImg = GetComponent<Image> ();
		JoyStickImg = transform.GetChild (0).GetComponent<Image> ();
	}
	

	void Update () {

	}

	public virtual void OnDrag(PointerEventData ped)
	{

		Vector2 pos;

		// Dividing the local point by the size and mapping x*2-1 assumes the pivot is at the
		// lower-left; for example, a touch at the centre gives 0.5, which maps to 0.
		if (RectTransformUtility.ScreenPointToLocalPointInRectangle(bgImg.rectTransform, ped.position, ped.pressEventCamera, out pos))
		{
			pos.x = (pos.x / bgImg.rectTransform.sizeDelta.x);
			pos.y = (pos.y / bgImg.rectTransform.sizeDelta.y);

			inputVector = new Vector3 ((pos.x * 2) - 1, (pos.y * 2) - 1, 0);

			inputVector = (inputVector.magnitude > 1f) ? inputVector.normalized : inputVector;

			JoyStickImg.rectTransform.anchoredPosition = new Vector3 (inputVector.x * (bgImg.rectTransform.sizeDelta.x / 2) , inputVector.y * (bgImg.rectTransform.sizeDelta.y / 2)) ;

		}

	}

	public virtual void OnPointerDown(PointerEventData ped)
	{

		OnDrag (ped);
	}
	public virtual void OnPointerUp(PointerEventData ped)
	{

		inputVector = Vector3.zero;
		JoyStickImg.rectTransform.anchoredPosition = Vector3.zero;
	}

	public float Horizontal()
	{
		if (inputVector.x != 0) {
			return inputVector.x;
		} else {

			return Input.GetAxis ("Horizontal");
		}
	}

	public float Vertical()
	{
		if (inputVector.y != 0) {
			return inputVector.y;
		} else {

			return Input.GetAxis ("Vertical");
		}
	}
}
