// Stand-in of the Unity engine (not the engine): immediate mode GUI. Nothing is drawn; each control
// is noted as it would show, and a click of the frame is answered by the controls under it.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class GUI
	{
		public delegate void WindowFunction(int id);

		/// <summary>The click of this frame in screen pixels, or null.</summary>
		internal static float[] clic;
		/// <summary>The buttons and toggles of this pass as they show, and whether a window was shown.</summary>
		internal static readonly List<string> controles = new List<string>();
		internal static bool ventana;

		static readonly Stack<Rect> _grupos = new Stack<Rect>();

		public static GUISkin skin { get; set; }

		public static void BeginGroup(Rect position) { _grupos.Push(EnPantalla(position)); }

		public static void EndGroup() { _grupos.Pop(); }

		public static void Box(Rect position, string text)
		{
		}

		public static bool Button(Rect position, string text)
		{
			controles.Add("[" + text + "]");
			return Pulsado(position);
		}

		public static bool Toggle(Rect position, bool value, string text)
		{
			controles.Add((value ? "[x] " : "[ ] ") + text);
			return Pulsado(position) ? !value : value;
		}

		public static Rect Window(int id, Rect clientRect, WindowFunction func, string text)
		{
			ventana = true;
			BeginGroup(clientRect);
			func(id);
			EndGroup();
			return clientRect;
		}

		static Rect EnPantalla(Rect r)
		{
			if (_grupos.Count > 0)
			{
				r.x += _grupos.Peek().x;
				r.y += _grupos.Peek().y;
			}
			return r;
		}

		static bool Pulsado(Rect position)
		{
			Rect r = EnPantalla(position);
			return clic != null && clic[0] >= r.x && clic[0] < r.x + r.width && clic[1] >= r.y && clic[1] < r.y + r.height;
		}
	}
}
