// Stand-in for Boo.Lang.Runtime, the runtime that UnityScript's compiled scripts call; NuGet serves no Boo.Lang.
// Only the members that src/ calls.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static bool EqualityOperator(object lhs, object rhs)
		{
			return Equals(lhs, rhs);
		}

		public static string op_Addition(string lhs, object rhs)
		{
			return lhs + rhs;
		}
	}
}
