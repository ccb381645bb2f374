// Stand-in for Unity's UI: Text, Image and Button hold what the game sets on them, Sprite is a
// name only; the event system's pointer interfaces, and the screen-to-rectangle conversion.
namespace UnityEngine
{
    public class Sprite : Object
    {
    }

    public static class RectTransformUtility
    {
        /// <summary>
        /// The screen point less the rectangle's lower-left corner, which is its position.
        /// </summary>
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            Vector3 corner = rect.position;
            localPoint = new Vector2(screenPoint.x - corner.x, screenPoint.y - corner.y);
            return true;
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text;
        public Color color;
    }

    public class Image : Behaviour
    {
        public Color color;
        public Sprite overrideSprite;
        public RectTransform rectTransform => (RectTransform)transform;
    }

    public class Button : Behaviour
    {
        public Image image => GetComponent<Image>();
    }
}

namespace UnityEngine.EventSystems
{
    public interface IDragHandler
    {
        void OnDrag(PointerEventData eventData);
    }

    public interface IPointerDownHandler
    {
        void OnPointerDown(PointerEventData eventData);
    }

    public interface IPointerUpHandler
    {
        void OnPointerUp(PointerEventData eventData);
    }

    public class PointerEventData
    {
        public Vector2 position;
        public Camera pressEventCamera;
    }
}
