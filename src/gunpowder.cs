/*
 * Drives a spec run that spans scene reloads, keeping all progress in static fields that outlive
 * each load. On the first load, beginTests lets run register specs through it, describe and
 * beforeEach. On each later load, Start tallies the previous spec, runs the next one with its
 * befores, and reloads the scene named through loadScene. That reload happens at once, or after
 * Update has played every queued movement. Specs use _ to find objects, expect and match to
 * assert, and Input to receive simulated axes.
 */
using System;
using Boo.Lang;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityScript.Lang;

[Serializable]
public class gunpowder : MonoBehaviour
{
	/// <summary>
	/// These delegates are bound in the constructor so spec code can call them like functions.
	/// </summary>
	public Func<object, object> loadScene;
	public Func<object, int> beforeEach;
	public Action<object, object> context;
	public Action<object, object> describe;
	public Func<object, Matcher> expect;
	public Func<object, Matcher> match;

	[NonSerialized]
	public static int testCount = 0;
	[NonSerialized]
	public static int failCount = 0;
	[NonSerialized]
	public static int pendingCount = 0;
	[NonSerialized]
	public static bool failedExpectation = false;
	[NonSerialized]
	public static bool testsFinished = false;
	[NonSerialized]
	public static Hash currentSimulation = new Hash();
	[NonSerialized]
	public static object sceneName;
	[NonSerialized]
	public static UnityScript.Lang.Array testsToRun = new UnityScript.Lang.Array();
	[NonSerialized]
	public static UnityScript.Lang.Array beforesToRun = new UnityScript.Lang.Array();
	[NonSerialized]
	public static UnityScript.Lang.Array simulationsToRun = new UnityScript.Lang.Array();
	[NonSerialized]
	public static Wrapper Input = new Wrapper();

	public gunpowder()
	{
		loadScene = setSceneName;
		beforeEach = addBefore;
		context = runContext;
		describe = runDescribe;
		expect = createExpectation;
		match = createMatch;
	}
	
	public virtual Selector _()
	{
		return new Selector(string.Empty);
	}
	
	public virtual Selector _(object selector)
	{
		return new Selector(selector);
	}
	
	public virtual void it(object name)
	{
		// A spec with no body counts as both a test and a pending one.
		testCount = checked(testCount + 1);
		pendingCount = checked(pendingCount + 1);
	}
	
	public virtual void xit(object name, object func)
	{
		it(name);
	}
	
	public virtual void it(object name, object func)
	{
		// Bundles the spec body with a new Array built from the befores registered at declaration
		// time.
		testsToRun.Push(
		new Hash
		{
			{ "befores", new UnityScript.Lang.Array(beforesToRun) },
			{ "test", func }
		});
	}
	
	/// <summary>
	/// beginTests calls this to register specs; this version registers none.
	/// </summary>
	public virtual void run()
	{
	}
	
	/// <summary>
	/// Each scene load runs one spec: the first load registers specs, later loads tally the spec
	/// before, whose movement callbacks have played by then, run one and reload.
	/// </summary>
	public virtual void Start()
	{
		updateTestResults();
		if (!testsFinished)
		{
			if (testsToRun.length == 0)
			{
				beginTests();
			}
			else
			{
				runNextTest();
				// With no movements queued, Update will never trigger a reload, so the reload
				// happens now.
				if (simulationsToRun.length == 0)
				{
					resetScene();
				}
			}
		}
		else
		{
			string result = failCount > 0 ? "FAIL: " : "PASS: ";
			Debug.Log(result + testCount + " tests, " + failCount + " failures, " + pendingCount + " pending, " + Time.time + " secs.");
		}
	}
	
	public virtual void Update()
	{
		// Plays one movement at a time, with duration counted in Update calls. For example,
		// duration 2 drops to 1, then to 0, on two frames, and the callback runs on the third.
		if ((simulationsToRun.length != 0) || (currentSimulation.Count != 0))
		{
			if (currentSimulation.Count == 0)
			{
				currentSimulation = (Hash)simulationsToRun.Shift();
			}
			if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(currentSimulation["duration"], 0))
			{
				currentSimulation["duration"] = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", currentSimulation["duration"], 1);
			}
			else
			{
				Boo.Lang.Runtime.RuntimeServices.InvokeCallable(currentSimulation["callback"], new object[] { });
				// Clearing the hash ends the simulated input that Wrapper reports.
				currentSimulation = new Hash();
				if (simulationsToRun.length == 0)
				{
					// The end of the last movement triggers the reload that leads to the next
					// spec.
					resetScene();
				}
			}
		}
	}

	private void resetScene()
	{
		// sceneName must already have been set through loadScene before any reload.
		UnityRuntimeServices.Invoke(typeof(Application), "LoadLevel", new object[] { sceneName }, typeof(MonoBehaviour));
	}
	
	public virtual void beginTests()
	{
		Debug.Log("Running Gunpowder specs...");
		run();
		// Pending specs were already counted by it, so this adds only the specs that have bodies.
		testCount = checked(testCount + testsToRun.length);
		// With no spec to run, Start goes straight to the summary.
		if (testsToRun.length == 0)
		{
			testsFinished = true;
		}
		Start();
	}

	public virtual void runNextTest()
	{
		// Set before running so the reload after the last spec tallies it and prints totals.
		if (testsToRun.length == 1)
		{
			testsFinished = true;
		}
		object test = testsToRun.Shift();
		// Befores run in registration order ahead of the spec body.
		IEnumerator befores = UnityRuntimeServices.GetEnumerator(Boo.Lang.Runtime.RuntimeServices.GetSlice(test, string.Empty, new object[]{ "befores" }));
		while (befores.MoveNext())
		{
			object before = befores.Current;
			Boo.Lang.Runtime.RuntimeServices.InvokeCallable(before, new object[] { });
			UnityRuntimeServices.Update(befores, before);
		}
		Boo.Lang.Runtime.RuntimeServices.InvokeCallable(Boo.Lang.Runtime.RuntimeServices.GetSlice(test, string.Empty, new object[]{ "test" }), new object[] { });
	}
	
	public virtual void updateTestResults()
	{
		// There is one increment per spec however many expectations missed, and the flag is
		// cleared for the next spec.
		if (failedExpectation)
		{
			failCount = checked(failCount + 1);
			failedExpectation = false;
		}
	}

	public virtual void Main()
	{
	}

	[Boo.Lang.DuckTyped()]
	internal object setSceneName(object name)
	{
		return sceneName = name;
	}

	internal int addBefore(object func)
	{
		return beforesToRun.Push(func);
	}

	internal void runContext(object name, object func)
	{
		describe(name, func);
	}

	internal void runDescribe(object name, object func)
	{
		// Pops as many befores as the block pushed, so they apply only inside it. For example, one
		// outer before plus two pushed inside grows the list to 3, and two pops leave 1.
		int currentLength = beforesToRun.length;
		Boo.Lang.Runtime.RuntimeServices.InvokeCallable(func, new object[] { });
		int newLength = beforesToRun.length;
		for (int i = 0; i < (newLength - currentLength); i++)
		{
			beforesToRun.Pop();
		}
	}

	internal Matcher createExpectation(object actual)
	{
		return new Matcher(actual);
	}

	internal Matcher createMatch(object actual)
	{
		// Errors stay hidden here so the outcome can be checked later with
		// expect(matcher).toPass() or toFail().
		return new Matcher(actual, new Hash { { "showErrors", false } });
	}
}
