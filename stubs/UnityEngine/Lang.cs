// Stand-in for the runtimes of Unity's Boo and UnityScript languages (not Unity): the two helpers the scripts call.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition (string lhs, string rhs)
		{
			return lhs + rhs;
		}
	}
}

namespace UnityScript.Lang
{
	public static class Extensions
	{
		public static int get_length (System.Array array)
		{
			return array.Length;
		}
	}
}
