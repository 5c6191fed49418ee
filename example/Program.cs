using UnityEngine;

/// <summary>
/// Plays the engine's part: builds the level "test" in code, loads it and plays frames until the
/// suite is over.
/// </summary>
public static class Program
{
	public static void Main()
	{
		Run<specs>();
	}

	/// <summary>
	/// The suite's behaviour rides on an object of its own in the level; the suite is over when no
	/// level is marked to load and no movement is queued or playing.
	/// </summary>
	public static void Run<T>() where T : gunpowder, new()
	{
		Application.RegisterLevel("test", delegate()
		{
			Place("box", -2f, 0.5f, -10f).AddComponent<Renderer>();
			Place("ball", 2f, 0.5f, -10f).AddComponent<Renderer>();
			Place("player", 1.6f, 0.5f, -13f).AddComponent<player>();
			Place("specs", 0f, 0f, 0f).AddComponent<T>();
		});
		Application.LoadLevel("test");
		do
		{
			Application.RunFrame();
		}
		while (Application.isLoadingLevel || gunpowder.simulationsToRun.length != 0 || gunpowder.currentSimulation.Count != 0);
	}

	private static GameObject Place(string name, float x, float y, float z)
	{
		GameObject gameObject = new GameObject(name);
		gameObject.transform.position = new Vector3(x, y, z);
		return gameObject;
	}
}
