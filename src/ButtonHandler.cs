using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// The pointer-event component the LuaBehaviour pointer functions attach: each event hands the
/// pointer position to its delegate, and the component keeps whether the pointer is pressed on it
/// and whether it is over it.
/// </summary>
public class ButtonHandler : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerEnterHandler, IPointerExitHandler, IPointerMoveHandler
{
    public delegate void VoidDelegate(Vector2 position);
    public VoidDelegate onDown;
    public VoidDelegate onUp;
    public VoidDelegate onEnter;
    public VoidDelegate onExit;
    public VoidDelegate onMove;
    public bool isPressed;
    public bool isOver;

    public void OnPointerDown(PointerEventData eventData)
    {
        isPressed = true;
        if (onDown != null) onDown(eventData.position);
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        isPressed = false;
        if (onUp != null) onUp(eventData.position);
    }

    public void OnPointerEnter(PointerEventData eventData)
    {
        isOver = true;
        if (onEnter != null) onEnter(eventData.position);
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        isOver = false;
        if (onExit != null) onExit(eventData.position);
    }

    public void OnPointerMove(PointerEventData eventData)
    {
        isOver = true;
        if (onMove != null) onMove(eventData.position);
    }
}
