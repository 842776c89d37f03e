// Stand-in for Boo's runtime helper RuntimeServices, of which Timer calls op_Addition only to join
// its log lines, always with a string on one side.
using System;

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static object op_Addition(object lhs, object rhs)
		{
			if (lhs is string || rhs is string)
			{
				return string.Concat(lhs, rhs);
			}
			throw new NotSupportedException("op_Addition joins text only");
		}
	}
}
