using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class RunnerTests
{
	[Fact]
	public void BundledSuitePassesInTheTestLevel()
	{
		(string log, string errors) = RunInTestLevel<specs>();
		Assert.Matches(@"^Running Gunpowder specs\.\.\.\r?\nPASS: 30 tests, 0 failures, 2 pending, [0-9.]+ secs\.\r?\n$", log);
		Assert.Equal(string.Empty, errors);
	}

	/// <summary>
	/// A failing movement callback counts for its own spec, whether it is the last spec or one
	/// followed by another failing spec.
	/// </summary>
	[Fact]
	public void EveryFailingSpecCountsOnce()
	{
		(string log, string errors) = RunInTestLevel<FailingLastMovementSuite>();
		Assert.Contains("FAIL: 4 tests, 2 failures, 1 pending", log);
		Assert.Contains("Expected 1 to equal 2", errors);
		Assert.Contains("Expected player to have position (0.0, 0.0, 0.0) but got (1.9, 0.5, -13.0)", errors);
		Assert.Contains("FAIL: 2 tests, 2 failures, 0 pending", RunInTestLevel<FailingMovementFirstSuite>().log);
	}

	/// <summary>
	/// A suite with pending specs alone ends with its summary.
	/// </summary>
	[Fact]
	public void PendingSpecsAloneEndWithTheSummary()
	{
		Assert.Contains("PASS: 2 tests, 0 failures, 2 pending", RunInTestLevel<PendingSuite>().log);
	}

	/// <summary>
	/// Runs a suite through the example's level with the runner's statics as at start-up, and
	/// hands back the log and the error log.
	/// </summary>
	private static (string log, string errors) RunInTestLevel<T>() where T : gunpowder, new()
	{
		gunpowder.testCount = 0;
		gunpowder.failCount = 0;
		gunpowder.pendingCount = 0;
		gunpowder.failedExpectation = false;
		gunpowder.testsFinished = false;
		gunpowder.testsToRun.Clear();
		gunpowder.beforesToRun.Clear();
		gunpowder.simulationsToRun.Clear();
		gunpowder.currentSimulation.Clear();
		TextWriter output = Console.Out;
		TextWriter error = Console.Error;
		StringWriter log = new StringWriter();
		StringWriter errorLog = new StringWriter();
		Console.SetOut(log);
		Console.SetError(errorLog);
		try
		{
			Program.Run<T>();
		}
		finally
		{
			Console.SetOut(output);
			Console.SetError(error);
		}
		return (log.ToString(), errorLog.ToString());
	}
}

public class FailingLastMovementSuite : gunpowder
{
	public override void run()
	{
		beforeEach(new CompilerGenerated.SceneHook(() => loadScene("test")));
		it("fails", new CompilerGenerated.Body(() => expect(1).toEqual(2)));
		it("is pending");
		it("passes", new CompilerGenerated.Body(() => expect(1).toEqual(1)));
		it("moves last", new CompilerGenerated.Body(MoveToNowhere));
	}

	internal void MoveToNowhere()
	{
		_().simulate.movement("forward", 3, new CompilerGenerated.ExpectationCallback(() => expect(_("player")).toHavePosition(0, 0, 0)));
	}
}

public class FailingMovementFirstSuite : FailingLastMovementSuite
{
	public override void run()
	{
		beforeEach(new CompilerGenerated.SceneHook(() => loadScene("test")));
		it("moves first", new CompilerGenerated.Body(MoveToNowhere));
		it("fails", new CompilerGenerated.Body(() => expect(1).toEqual(2)));
	}
}

public class PendingSuite : gunpowder
{
	public override void run()
	{
		it("is pending");
		xit("is skipped", new CompilerGenerated.Body(() => expect(1).toEqual(2)));
	}
}
