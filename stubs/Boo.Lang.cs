// Stand-in for the Boo runtime (Boo.Lang), which no registry serves here: only the members that
// the scripts in src/ call, worked out from those calls.
using System;
using System.Collections;
using System.Reflection;

namespace Boo.Lang
{
	/// <summary>
	/// Boo's hash literal: a hashtable filled by collection initializers, where a missing key reads
	/// as null.
	/// </summary>
	[Serializable]
	public class Hash : Hashtable
	{
	}

	/// <summary>
	/// Marks a member whose result is used late-bound.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class DuckTypedAttribute : Attribute
	{
	}
}

namespace Boo.Lang.Runtime
{
	/// <summary>
	/// The late-bound operations that compiled scripts call in place of typed ones.
	/// </summary>
	public static class RuntimeServices
	{
		/// <summary>
		/// Reads target[args]; an empty name is the default indexer.
		/// </summary>
		public static object GetSlice(object target, string name, object[] args)
		{
			return target.GetType().InvokeMember(name, BindingFlags.GetProperty | BindingFlags.Public | BindingFlags.Instance, null, target, args);
		}

		/// <summary>
		/// Numbers are equal by value whatever their types, so a float 3 equals an int 3; anything
		/// else by Equals, and null only equals null.
		/// </summary>
		public static bool EqualityOperator(object lhs, object rhs)
		{
			if (lhs == null || rhs == null)
			{
				return lhs == rhs;
			}
			if (IsNumber(lhs) && IsNumber(rhs))
			{
				return Convert.ToDouble(lhs) == Convert.ToDouble(rhs);
			}
			return lhs.Equals(rhs);
		}

		private static bool IsNumber(object value)
		{
			TypeCode code = Convert.GetTypeCode(value);
			return code >= TypeCode.SByte && code <= TypeCode.Decimal;
		}

		/// <summary>
		/// Sets a property or, where there is none of that name, a field.
		/// </summary>
		public static void SetProperty(object target, string name, object value)
		{
			PropertyInfo property = target.GetType().GetProperty(name);
			if (property != null)
			{
				property.SetValue(target, value);
			}
			else
			{
				target.GetType().GetField(name).SetValue(target, value);
			}
		}

		public static object InvokeCallable(object target, object[] args)
		{
			return ((Delegate)target).DynamicInvoke(args);
		}

		/// <summary>
		/// Applies the operator named as its method would be (only subtraction is compiled to this
		/// call) with the operands' run-time types.
		/// </summary>
		public static object InvokeBinaryOperator(string operatorName, object lhs, object rhs)
		{
			if (operatorName != "op_Subtraction")
			{
				throw new NotSupportedException(operatorName);
			}
			return (dynamic)lhs - (dynamic)rhs;
		}
	}
}
