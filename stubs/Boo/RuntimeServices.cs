// Stand-in for UnityScript's runtime (Boo.Lang.dll), which no package registry serves: the one helper
// that the TrialLevel_*_choice panels call.
namespace Boo.Lang.Runtime
{
	public class RuntimeServices
	{
		public static string op_Addition (string lhs, string rhs)
		{
			return lhs + rhs;
		}
	}
}
