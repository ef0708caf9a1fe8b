// Stand-in for the Boo runtime (Boo.Lang), which no registry serves: only what the scripts call.
using System;

namespace Boo.Lang
{
	public class DuckTypedAttribute : Attribute
	{
	}
}

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(object lhs, object rhs) => string.Concat(lhs, rhs);

		public static float UnboxSingle(object value) => Convert.ToSingle(value);

		public static object InvokeBinaryOperator(string operatorName, object lhs, object rhs) =>
			operatorName == "op_Multiply" ? (dynamic)lhs * (dynamic)rhs : throw new NotSupportedException(operatorName);
	}
}
