// Stands in for the Unity engine's immediate-mode GUI: GUI (Label, Button, DrawTexture, color),
// GUIStyle, GUIStyleState, GUIContent, TextAnchor and FontStyle. Nothing is painted: each call
// records what it would draw in EngineHost.drawn, and GUI.Button answers the host's pending tap.
namespace UnityEngine
{
	public enum TextAnchor
	{
		UpperLeft,
		UpperCenter,
		UpperRight,
		MiddleLeft,
		MiddleCenter,
		MiddleRight,
		LowerLeft,
		LowerCenter,
		LowerRight
	}

	public enum FontStyle
	{
		Normal,
		Bold
	}

	public class GUIStyleState
	{
		public Texture2D background;
	}

	public class GUIContent
	{
		internal string text;

		public GUIContent(string text)
		{
			this.text = text;
		}
	}

	public class GUIStyle
	{
		public GUIStyleState normal = new GUIStyleState();
		public GUIStyleState hover = new GUIStyleState();
		public RectOffset padding = new RectOffset();
		public RectOffset border = new RectOffset();
		public Font font;
		public int fontSize;
		public FontStyle fontStyle;
		public TextAnchor alignment;

		public GUIStyle()
		{
		}

		// A copy owns its states and offsets, so changing the copy leaves the original alone.
		public GUIStyle(GUIStyle other)
		{
			normal.background = other.normal.background;
			hover.background = other.hover.background;
			padding.left = other.padding.left;
			padding.right = other.padding.right;
			padding.top = other.padding.top;
			padding.bottom = other.padding.bottom;
			border.left = other.border.left;
			border.right = other.border.right;
			border.top = other.border.top;
			border.bottom = other.border.bottom;
			font = other.font;
			fontSize = other.fontSize;
			fontStyle = other.fontStyle;
			alignment = other.alignment;
		}

		// No font files: a character is taken as 0.55 of the font size wide (size 0 means 13), and
		// the widest line gives the width.
		public Vector2 CalcSize(GUIContent content)
		{
			int size = fontSize > 0 ? fontSize : 13;
			int longest = 0;
			foreach (string line in (content.text ?? string.Empty).Split('\n'))
			{
				if (line.Length > longest)
				{
					longest = line.Length;
				}
			}
			Vector2 result = new Vector2();
			result.x = longest * size * 0.55f + padding.left + padding.right;
			return result;
		}
	}

	// One thing an OnGUI pass drew: kind is "label", "button" or "texture"; a texture's text is
	// its name.
	public class DrawnItem
	{
		public string kind;
		public string text;
		public Rect rect;

		internal DrawnItem(string kind, string text, Rect rect)
		{
			this.kind = kind;
			this.text = text;
			this.rect = rect;
		}
	}

	public static class GUI
	{
		public static Color color = new Color(1f, 1f, 1f, 1f);

		public static void Label(Rect position, string text, GUIStyle style)
		{
			Draw("label", text, position);
		}

		public static void Label(Rect position, Texture2D image)
		{
			DrawTexture(position, image);
		}

		public static void DrawTexture(Rect position, Texture2D image)
		{
			Draw("texture", image != null ? image.name : string.Empty, position);
		}

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			Draw("button", text, position);
			return EngineHost.TakeTap(position);
		}

		private static void Draw(string kind, string text, Rect position)
		{
			EngineHost.drawing.Add(new DrawnItem(kind, text ?? string.Empty, position));
		}
	}
}
