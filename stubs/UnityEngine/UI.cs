// Stand-in for the Unity engine's UI, event-system and event types (UnityEngine.UI, UnityEngine.EventSystems,
// UnityEngine.Events): plain holders of the values the scripts set and read; nothing is drawn or laid out.
// A host or test clicks a button with button.onClick.Invoke() and drags by calling the handlers with a PointerEventData it fills in.
using UnityEngine.EventSystems;
using UnityEngine.Events;

namespace UnityEngine.UI
{
	public abstract class Graphic : Behaviour
	{
		[field: SerializeField] public Color color { get; set; } = Color.white;
		[field: SerializeField] public Material material { get; set; }
		[field: SerializeField] public bool raycastTarget { get; set; } = true;

		public RectTransform rectTransform { get { return transform as RectTransform; } }
	}

	public class Text : Graphic
	{
		[field: SerializeField] public string text { get; set; } = string.Empty;
	}

	public class Image : Graphic
	{
		[field: SerializeField] public Sprite sprite { get; set; }
		[field: SerializeField] public float fillAmount { get; set; } = 1f;
	}

	public class Selectable : Behaviour
	{
		[field: SerializeField] public bool interactable { get; set; } = true;
	}

	public class Button : Selectable
	{
		public UnityEvent onClick { get; } = new UnityEvent();
	}

	public class Toggle : Selectable
	{
		[field: SerializeField] public bool isOn { get; set; }
	}

	public class InputField : Selectable
	{
		[field: SerializeField] public string text { get; set; } = string.Empty;
	}

	public class ScrollRect : Behaviour
	{
		public enum MovementType
		{
			Unrestricted,
			Elastic,
		}

		[field: SerializeField] public bool horizontal { get; set; } = true;
		[field: SerializeField] public bool vertical { get; set; } = true;
		[field: SerializeField] public bool inertia { get; set; } = true;
		[field: SerializeField] public MovementType movementType { get; set; } = MovementType.Elastic;
		[field: SerializeField] public float horizontalNormalizedPosition { get; set; }
		[field: SerializeField] public float verticalNormalizedPosition { get; set; }

		// No content is laid out here, so a drag (sent by name) leaves the positions as they are.
		public void OnBeginDrag(PointerEventData eventData) { }

		public void OnDrag(PointerEventData eventData) { }

		public void OnEndDrag(PointerEventData eventData) { }
	}

	public static class LayoutRebuilder
	{
		// No layout here.
		public static void ForceRebuildLayoutImmediate(RectTransform layoutRoot) { }
	}
}


namespace UnityEngine.EventSystems
{
	public class PointerEventData
	{
		public Vector2 position { get; set; }
		public Vector2 delta { get; set; }
		public Camera pressEventCamera { get; set; }
		public GameObject pointerDrag { get; set; }
	}

	public interface IBeginDragHandler { void OnBeginDrag(PointerEventData eventData); }

	public interface IDragHandler { void OnDrag(PointerEventData eventData); }

	public interface IEndDragHandler { void OnEndDrag(PointerEventData eventData); }

	public interface IDropHandler { void OnDrop(PointerEventData eventData); }

	public interface IPointerDownHandler { void OnPointerDown(PointerEventData eventData); }

	public interface IPointerUpHandler { void OnPointerUp(PointerEventData eventData); }
}


namespace UnityEngine.Events
{
	public delegate void UnityAction();

	// No pointer device here, so no click ever comes: the listeners AddListener keeps run on Invoke.
	public class UnityEvent
	{
		private UnityAction mCalls;

		public void AddListener(UnityAction call) { mCalls += call; }

		public void Invoke() { mCalls?.Invoke(); }
	}
}
