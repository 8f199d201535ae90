// Stands in for the Unity engine's immediate-mode GUI: GUI (Label, Button, DrawTexture, color),
// GUIStyle, GUIStyleState, GUIContent, TextAnchor and FontStyle. Nothing is painted: each call
// records what it would draw in EngineHost.drawn, and GUI.Button answers the host's pending tap.
using System.Collections.Generic;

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
		Bold,
		Italic,
		BoldAndItalic
	}

	public class GUIStyleState
	{
		public Texture2D background;
		public Color textColor = new Color(0f, 0f, 0f, 1f);
	}

	public class GUIContent
	{
		public string text;

		public GUIContent(string text)
		{
			this.text = text;
		}
	}

	public class GUIStyle
	{
		public GUIStyleState normal = new GUIStyleState();
		public GUIStyleState hover = new GUIStyleState();
		public RectOffset padding = new RectOffset(0, 0, 0, 0);
		public RectOffset border = new RectOffset(0, 0, 0, 0);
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
			normal = CopyState(other.normal);
			hover = CopyState(other.hover);
			padding = new RectOffset(other.padding.left, other.padding.right, other.padding.top, other.padding.bottom);
			border = new RectOffset(other.border.left, other.border.right, other.border.top, other.border.bottom);
			font = other.font;
			fontSize = other.fontSize;
			fontStyle = other.fontStyle;
			alignment = other.alignment;
		}

		private static GUIStyleState CopyState(GUIStyleState state)
		{
			GUIStyleState copy = new GUIStyleState();
			copy.background = state.background;
			copy.textColor = state.textColor;
			return copy;
		}

		// No font files: a character is taken as 0.55 of the font size wide, a line as 1.2 high.
		// Size 0 means the default size.
		public Vector2 CalcSize(GUIContent content)
		{
			int size = fontSize > 0 ? fontSize : DefaultFontSize;
			string text = content.text ?? string.Empty;
			int lines = 1;
			int longest = 0;
			int current = 0;
			foreach (char c in text)
			{
				if (c == '\n')
				{
					lines++;
					current = 0;
					continue;
				}
				current++;
				if (current > longest)
				{
					longest = current;
				}
			}
			float width = longest * size * 0.55f + padding.left + padding.right;
			float height = lines * size * 1.2f + padding.top + padding.bottom;
			return new Vector2(width, height);
		}

		internal const int DefaultFontSize = 13;
	}

	// One thing an OnGUI pass drew: kind is "label", "button" or "texture"; a texture's text is
	// its name.
	public class DrawnItem
	{
		public string kind;
		public string text;
		public Rect rect;

		public DrawnItem(string kind, string text, Rect rect)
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

		public static void Label(Rect position, Texture image)
		{
			Draw("texture", TextureName(image), position);
		}

		public static void DrawTexture(Rect position, Texture image)
		{
			Draw("texture", TextureName(image), position);
		}

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			Draw("button", text, position);
			return EngineHost.TakeTap(position);
		}

		private static string TextureName(Texture image)
		{
			return image != null ? image.name : string.Empty;
		}

		private static void Draw(string kind, string text, Rect position)
		{
			EngineHost.drawing.Add(new DrawnItem(kind, text ?? string.Empty, position));
		}
	}
}
