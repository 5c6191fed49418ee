/*
 * Finds a game object by name when built, then lets a spec move it or hand it to expect, which
 * unwraps it through getGameObject. Its simulate member queues simulated input movements.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Selector
{
	public Simulate simulate;
	public object _gameObject;
	public Selector(object selector)
	{
		simulate = new Simulate();
		// The lookup happens only once, here, so the stored reference is never refreshed.
		this._gameObject = GameObject.Find((string)selector);
	}
	
	public virtual void moveTo(object x, object y, object z)
	{
		Vector3 position = new Vector3(System.Convert.ToSingle(x), System.Convert.ToSingle(y), System.Convert.ToSingle(z));
		object transform = UnityRuntimeServices.GetProperty(_gameObject, "transform");
		Boo.Lang.Runtime.RuntimeServices.SetProperty(transform, "position", position);
		UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(_gameObject, "transform", transform) });
	}
	
	[Boo.Lang.DuckTyped()]
	public virtual object getGameObject()
	{
		return _gameObject;
	}
}
