// The callable types that specs.cs constructs for its closures, each taking no arguments.
namespace CompilerGenerated
{
	/// <summary>
	/// A beforeEach that hands back the result of loadScene.
	/// </summary>
	public delegate object SceneHook();

	/// <summary>
	/// A describe, context or it body.
	/// </summary>
	public delegate void Body();

	/// <summary>
	/// A spec or movement callback that ends in an expectation.
	/// </summary>
	public delegate Matcher ExpectationCallback();

	/// <summary>
	/// A beforeEach that changes a counter and hands back its previous value.
	/// </summary>
	public delegate int CounterHook();
}
