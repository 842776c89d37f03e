// Stand-in for the Unity engine members that Timer calls. Unity is not rebuilt: whoever plays
// Unity's part sets Screen and Time, Debug.Log writes to standard output, and Graphics.DrawTexture
// is the stand-in renderer, writing one line per texture drawn.
using System;

namespace UnityEngine
{
	public class MonoBehaviour
	{
	}

	public class Material
	{
	}

	public class Texture
	{
		public string name;

		public int width;

		public int height;
	}

	public struct Rect
	{
		public float x;

		public float y;

		public float width;

		public float height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public static class Screen
	{
		public static int width;

		public static int height;

		public static float dpi;
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public static class Mathf
	{
		public static float Ceil(float f)
		{
			return (float)Math.Ceiling(f);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class Graphics
	{
		public static void DrawTexture(Rect screenRect, Texture texture, Material mat)
		{
			Console.WriteLine(FormattableString.Invariant($"{texture.name} {screenRect.x} {screenRect.y} {screenRect.width} {screenRect.height}"));
		}
	}
}
