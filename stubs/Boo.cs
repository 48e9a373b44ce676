// Stand-in for Boo's runtime, which UnityScript code converted to C# calls for its string joins.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(string lhs, object rhs)
		{
			return lhs + rhs;
		}
	}
}
