/*
 * Builds chainable test assertions over a plain value, a Selector's game object or another
 * Matcher. Each check compares the stored value and inverts its verdict once not() has been
 * called. On a miss it calls failed, which always marks this matcher as failed. Unless showErrors
 * was turned off, failed also logs the message and raises gunpowder's static failedExpectation
 * flag, which the runner tallies per spec. A matcher built quietly can later be wrapped in another
 * matcher and checked with toPass or toFail.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Matcher
{
	/// <summary>
	/// Holds a Null instance instead of null when the given value was null. It is not assigned when
	/// another Matcher is given.
	/// </summary>
	public object _actual;
	/// <summary>
	/// Only not() sets this and only initialize clears it, so once set it inverts every later check
	/// in the same chain.
	/// </summary>
	public object _negate = false;
	/// <summary>
	/// Becomes true on the first missed check and is cleared only by initialize; toPass and toFail
	/// read it.
	/// </summary>
	public object _failed = false;
	public object _showErrors = true;
	public Matcher(object actual, object options)
	{
		initialize(actual, options);
	}
	
	public Matcher(object actual)
	{
		initialize(actual, new Hash());
	}
	
	public virtual  void initialize(object actual, object options)
	{
		this._negate = false;
		this._failed = false;
		this._showErrors = true;
		// The option is applied only when present, so an options hash without showErrors keeps
		// errors shown.
		if (Boo.Lang.Runtime.RuntimeServices.GetSlice(options, string.Empty, new object[]{ "showErrors" }) != null)
		{
			this._showErrors = Boo.Lang.Runtime.RuntimeServices.GetSlice(options, string.Empty, new object[]{ "showErrors" });
		}
		if (actual == null)
		{
			this._actual = new Null();
		}
		else
		{
			System.Type kind = actual.GetType();
			if (kind == typeof(Selector))
			{
				// A Selector is unwrapped to the game object it found, which may itself be null;
				// toExist treats null and Null alike.
				this._actual = UnityRuntimeServices.Invoke(actual, "getGameObject", new object[]{  }, typeof(MonoBehaviour));
			}
			else if (kind == typeof(Matcher))
			{
				// Wrapping another matcher copies only its failure state, for use by toPass and
				// toFail.
				this._failed = UnityRuntimeServices.GetProperty(actual, "_failed");
			}
			else
			{
				this._actual = actual;
			}
		}
	}
	
	public virtual  void failed(object message)
	{
		// Quiet matchers skip both the log and the global flag, so their misses do not count
		// against the running spec.
		if (System.Convert.ToBoolean(_showErrors))
		{
			gunpowder.failedExpectation = true;
			Debug.LogError(message);
		}
		this._failed = true;
	}
	
	public virtual  Matcher toExist()
	{
		// Both an unassigned field and the Null marker count as missing.
		bool exists = this._actual != null && UnityRuntimeServices.GetTypeOf(_actual) != typeof(Null);
		if (System.Convert.ToBoolean(_negate))
		{
			if (exists)
			{
				failed("Expected " + this._actual + " not to exist");
			}
		}
		else if (!exists)
		{
			failed("Expected " + this._actual + " to exist");
		}
		return this;
	}
	
	public virtual  Matcher toBeTruthy()
	{
		if (System.Convert.ToBoolean(_negate))
		{
			// This compares with true by equality rather than testing general truthiness.
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this._actual, true))
			{
				failed("Expected " + this._actual + " not to be truthy");
			}
		}
		else if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this._actual, true))
		{
			failed("Expected " + this._actual + " to be truthy");
		}
		return this;
	}
	
	public virtual  Matcher toBeFalsy()
	{
		if (System.Convert.ToBoolean(_negate))
		{
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this._actual, false))
			{
				failed("Expected " + this._actual + " not to be falsy");
			}
		}
		else if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this._actual, false))
		{
			failed("Expected " + this._actual + " to be falsy");
		}
		return this;
	}
	
	public virtual  Matcher toEqual(object expected)
	{
		if (System.Convert.ToBoolean(_negate))
		{
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this._actual, expected))
			{
				failed("Expected " + this._actual + " not to equal " + expected);
			}
		}
		else if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this._actual, expected))
		{
			failed("Expected " + this._actual + " to equal " + expected);
		}
		return this;
	}
		
	public virtual  Matcher toHavePosition(object expectedX, object expectedY, object expectedZ)
	{
		// A tolerance of 0 demands an exact position.
		return toHavePosition(expectedX, expectedY, expectedZ, 0f);
	}
	
	public virtual  Matcher toHavePosition(object expectedX, object expectedY, object expectedZ, object within)
	{
		object actualPosition = UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(this._actual, "transform"), "position");
		Vector3 expectedPosition = new Vector3(System.Convert.ToSingle(expectedX), System.Convert.ToSingle(expectedY), System.Convert.ToSingle(expectedZ));
		if (System.Convert.ToBoolean(_negate))
		{
			// The check passes when the distance is at most within. For example, actual (0,0,0)
			// and expected (3,4,0) give distance 5, which passes with within 5 and fails with
			// within 4.9.
			if (Vector3.Distance((Vector3)actualPosition, expectedPosition) <= System.Convert.ToSingle(within))
			{
				failed("Expected " + UnityRuntimeServices.GetProperty(this._actual, "name") + " not to have position " + expectedPosition + " but got " + actualPosition);
			}
		}
		else if (Vector3.Distance((Vector3)actualPosition, expectedPosition) > System.Convert.ToSingle(within))
		{
			failed("Expected " + UnityRuntimeServices.GetProperty(this._actual, "name") + " to have position " + expectedPosition + " but got " + actualPosition);
		}
		return this;
	}
	
	public virtual  Matcher toBeVisible()
	{
		if (System.Convert.ToBoolean(_negate))
		{
			// Visibility here means the renderer's enabled flag.
			if (System.Convert.ToBoolean(UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(this._actual, "renderer"), "enabled")))
			{
				failed("Expected " + UnityRuntimeServices.GetProperty(this._actual, "name") + " not to be visible");
			}
		}
		else if (!System.Convert.ToBoolean(UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(this._actual, "renderer"), "enabled")))
		{
			failed("Expected " + UnityRuntimeServices.GetProperty(this._actual, "name") + " to be visible");
		}
		return this;
	}
	
	public virtual  Matcher toBeHidden()
	{
		if (System.Convert.ToBoolean(_negate))
		{
			if (!System.Convert.ToBoolean(UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(this._actual, "renderer"), "enabled")))
			{
				failed("Expected " + UnityRuntimeServices.GetProperty(this._actual, "name") + " not to be hidden");
			}
		}
		else if (System.Convert.ToBoolean(UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(this._actual, "renderer"), "enabled")))
		{
			failed("Expected " + UnityRuntimeServices.GetProperty(this._actual, "name") + " to be hidden");
		}
		return this;
	}
	
	public virtual  Matcher not()
	{
		// Returns the same matcher, so in expect(x).not().toEqual(y) the inversion applies to
		// toEqual and to any later check in the chain.
		this._negate = true;
		return this;
	}
	
	public virtual  void toPass()
	{
		// The failure goes through this matcher's own failed, so it counts only if this matcher
		// shows errors.
		if (System.Convert.ToBoolean(_failed))
		{
			failed("Expected to pass but failed");
		}
	}
	
	public virtual  void toFail()
	{
		if (!System.Convert.ToBoolean(_failed))
		{
			failed("Expected to fail but passed");
		}
	}
}
