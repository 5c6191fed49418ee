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
