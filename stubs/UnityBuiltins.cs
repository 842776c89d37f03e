// Stand-in for UnityScript's runtime helper UnityBuiltins, of which Timer calls parseInt only.
namespace UnityScript.Lang
{
	public static class UnityBuiltins
	{
		public static int parseInt(float value)
		{
			return (int)value;
		}
	}
}
