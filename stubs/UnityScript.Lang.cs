// Stand-in for the UnityScript runtime (UnityScript.Lang), which no registry serves here: only the
// members that the scripts in src/ call, worked out from those calls.
using System;
using System.Collections;
using System.Reflection;
using Boo.Lang.Runtime;

namespace UnityScript.Lang
{
	/// <summary>
	/// UnityScript's growable array, used as a queue and a stack.
	/// </summary>
	[Serializable]
	public class Array : ArrayList
	{
		public Array()
		{
		}

		/// <summary>
		/// A copy of the items, so later changes to either side stay apart.
		/// </summary>
		public Array(IEnumerable items)
		{
			foreach (object item in items)
			{
				Add(item);
			}
		}

		public int length
		{
			get { return Count; }
		}

		/// <summary>
		/// Appends the value and hands back the new length.
		/// </summary>
		public int Push(object value)
		{
			Add(value);
			return Count;
		}

		/// <summary>
		/// Removes and hands back the first item.
		/// </summary>
		public object Shift()
		{
			object first = this[0];
			RemoveAt(0);
			return first;
		}

		/// <summary>
		/// Removes and hands back the last item.
		/// </summary>
		public object Pop()
		{
			object last = this[Count - 1];
			RemoveAt(Count - 1);
			return last;
		}
	}

	/// <summary>
	/// The late-bound operations that compiled scripts call in place of typed ones.
	/// </summary>
	public static class UnityRuntimeServices
	{
		/// <summary>
		/// Reads a property or, where there is none of that name, a field (Vector3.x is a field).
		/// </summary>
		public static object GetProperty(object target, string name)
		{
			PropertyInfo property = target.GetType().GetProperty(name);
			return property != null ? property.GetValue(target) : target.GetType().GetField(name).GetValue(target);
		}

		/// <summary>
		/// Calls a method by name: a static one where the target is a Type, else the target's own.
		/// </summary>
		public static object Invoke(object target, string name, object[] args, Type scriptBaseType)
		{
			Type type = target as Type;
			BindingFlags flags = BindingFlags.InvokeMethod | BindingFlags.Public | (type != null ? BindingFlags.Static : BindingFlags.Instance);
			return (type ?? target.GetType()).InvokeMember(name, flags, null, type != null ? null : target, args);
		}

		public static Type GetTypeOf(object target)
		{
			return target.GetType();
		}

		public static IEnumerator GetEnumerator(object target)
		{
			return ((IEnumerable)target).GetEnumerator();
		}

		/// <summary>
		/// Writes a for-in loop variable back into the collection walked. The loops in src/ walk
		/// delegates, reference values, whose changes are already in place: nothing is written.
		/// </summary>
		public static void Update(IEnumerator enumerator, object newValue)
		{
		}

		/// <summary>
		/// Writes changed values back along a chain of member reads, innermost first, for as long
		/// as each value is a value type (a copy); a reference value was changed in place and ends
		/// the chain.
		/// </summary>
		public static void PropagateValueTypeChanges(ValueTypeChange[] changes)
		{
			foreach (ValueTypeChange change in changes)
			{
				if (!change.Propagate())
				{
					break;
				}
			}
		}

		public abstract class ValueTypeChange
		{
			/// <summary>
			/// Writes the value back where it is a value type; tells whether it did.
			/// </summary>
			public abstract bool Propagate();
		}

		public class MemberValueTypeChange : ValueTypeChange
		{
			private readonly object target;
			private readonly string member;
			private readonly object value;

			public MemberValueTypeChange(object target, string member, object value)
			{
				this.target = target;
				this.member = member;
				this.value = value;
			}

			public override bool Propagate()
			{
				if (value == null || !value.GetType().IsValueType)
				{
					return false;
				}
				RuntimeServices.SetProperty(target, member, value);
				return true;
			}
		}
	}
}
