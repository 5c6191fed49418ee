/// <summary>
/// Builds a tree of labelled specs for a Unity scene and hands it to the describe, context,
/// beforeEach, expect and match members that specs inherits rather than declares. run() passes a
/// GunpowderSpecs object to describe under "gunpowder". Its Invoke registers a scene-loading hook
/// first, then one block per area. MatcherSpecs, ToHavePositionSpecs, ToBeVisibleSpecs and
/// ToBeHiddenSpecs pass their fields down to the objects that hold each test body. Tests pass names
/// such as "box", "ball" and "player" to _ and read or write transform and renderer values through
/// late-bound UnityScript property calls. The beforeEach specs share one Counter across every hook
/// and expectation object, so their expected values depend on the order in which hooks and tests
/// run.
/// </summary>
[System.Serializable]
public class specs : gunpowder
{
  public specs() : base() {}
  /// <summary>
  /// Every local starts as null, false or a zero vector and is passed on with this. Each test
  /// object further down assigns its fields before reading them, so no result depends on these
  /// starting values.
  /// </summary>
  public override void run()
  {
    // The names group by test. visible/notVisible use the ball and hidden/notHidden use the box,
    // each with a First and a Second set (game object, renderer, enabled flag). has/not hold a
    // box, its transform and a position for the toHavePosition specs.
    object visibleFirstRenderer = null;
    object notVisibleSecondRenderer = null;
    bool visibleFirstEnabled = false;
    bool notVisibleSecondEnabled = false;
    bool notHiddenFirstEnabled = false;
    object visibleFirstBall = null;
    object notVisibleSecondBall = null;
    object notHiddenFirstBox = null;
    object notHiddenFirstRenderer = null;
    object hiddenSecondRenderer = null;
    object notBox = null;
    object notTransform = null;
    object notVisibleFirstRenderer = null;
    UnityEngine.Vector3 notPosition = default(UnityEngine.Vector3);
    bool notVisibleFirstEnabled = false;
    bool hiddenSecondEnabled = false;
    object notVisibleFirstBall = null;
    object hiddenSecondBox = null;
    object notHiddenSecondRenderer = null;
    bool notHiddenSecondEnabled = false;
    object notHiddenSecondBox = null;
    object hasTransform = null;
    object visibleSecondRenderer = null;
    object hiddenFirstRenderer = null;
    bool visibleSecondEnabled = false;
    bool hiddenFirstEnabled = false;
    UnityEngine.Vector3 hasPosition = default(UnityEngine.Vector3);
    object hasBox = null;
    object visibleSecondBall = null;
    object hiddenFirstBox = null;
    // Arguments are positional and many share a type (object, bool). Swapping two of the same type
    // still compiles, so this call, the GunpowderSpecs constructor and the MatcherSpecs call
    // inside it must keep matching orders.
    describe.Invoke("gunpowder", new CompilerGenerated.Body(new specs.GunpowderSpecs(visibleFirstRenderer, notVisibleSecondRenderer, visibleFirstEnabled, notVisibleSecondEnabled, notHiddenFirstEnabled, visibleFirstBall, notVisibleSecondBall, notHiddenFirstBox, notHiddenFirstRenderer, hiddenSecondRenderer, notBox, notTransform, notVisibleFirstRenderer, notPosition, notVisibleFirstEnabled, hiddenSecondEnabled, this, notVisibleFirstBall, hiddenSecondBox, notHiddenSecondRenderer, notHiddenSecondEnabled, notHiddenSecondBox, hasTransform, visibleSecondRenderer, hiddenFirstRenderer, visibleSecondEnabled, hiddenFirstEnabled, hasPosition, hasBox, visibleSecondBall, hiddenFirstBox).Invoke));
  }
  public override void Main()
  {
  }
  /// <summary>
  /// DuckTyped lets Boo and UnityScript callers use the object result late-bound. GunpowderSpecs
  /// registers this method as the first beforeEach hook of the root block, ahead of every nested
  /// block.
  /// </summary>
  [Boo.Lang.DuckTyped]
  internal object loadTestScene()
  {
    // The scene name "test" is fixed. Every spec below that names "box", "ball" or "player"
    // expects those objects to be present in whatever scene this call produces.
    return loadScene.Invoke("test");
  }
  /// <summary>
  /// Holds two entries for the "pending tests" block. One has only a label and no body. The other
  /// goes through xit rather than it.
  /// </summary>
  internal void pendingTests()
  {
    // No body is passed, so this entry carries a description and no expectation.
    this.it("will test something");
    this.xit("is failing", new CompilerGenerated.Body(delegate()
    {
      expect.Invoke(match.Invoke(1).toEqual(5)).toPass();
    }));
  }
  /// <summary>
  /// Checks _ against UnityEngine.GameObject.Find, then registers the movement simulations and the
  /// moveTo action specs as nested blocks.
  /// </summary>
  internal void selectorTests()
  {
    // Comparing _("box") with the Find result for "box" is expected to pass. Comparing it with the
    // Find result for "ball" is expected to fail. If _("box") equalled whatever Find returns for
    // any name, the second line would expose it.
    this.it("can find the game object", new CompilerGenerated.Body(delegate()
    {
      expect.Invoke(match.Invoke(this._("box")).toEqual(UnityEngine.GameObject.Find("box"))).toPass();
      expect.Invoke(match.Invoke(this._("box")).toEqual(UnityEngine.GameObject.Find("ball"))).toFail();
    }));
    // Nests "simulate" > "movement". Each test calls simulate.movement on the result of _() with a
    // direction string, the number 5 and an ExpectationCallback that returns the expectation on
    // "player".
    describe.Invoke("simulate", new CompilerGenerated.Body(delegate()
    {
      describe.Invoke("movement", new CompilerGenerated.Body(delegate()
      {
        // The four single-direction expectations sit around (1.6, 0.5, -13). Forward and backward
        // move x to 2.1 and 1.1, and right and left move z to -12.5 and -13.5, so each direction
        // is checked on one axis with one sign.
        this.it("moves forward", new CompilerGenerated.Body(delegate()
        {
          // The callback returns the expectation instead of asserting inline, which is the shape
          // ExpectationCallback takes elsewhere in this file.
          this._().simulate.movement("forward", 5, new CompilerGenerated.ExpectationCallback(delegate()
          {
            return expect.Invoke(this._("player")).toHavePosition(2.1f, 0.5f, -13f, 0.5f);
          }));
        }));
        this.it("moves backwards", new CompilerGenerated.Body(delegate()
        {
          this._().simulate.movement("backward", 5, new CompilerGenerated.ExpectationCallback(delegate()
          {
            return expect.Invoke(this._("player")).toHavePosition(1.1f, 0.5f, -13f, 0.5f);
          }));
        }));
        this.it("moves right", new CompilerGenerated.Body(delegate()
        {
          this._().simulate.movement("right", 5, new CompilerGenerated.ExpectationCallback(delegate()
          {
            return expect.Invoke(this._("player")).toHavePosition(1.6f, 0.5f, -12.5f, 0.5f);
          }));
        }));
        this.it("moves left", new CompilerGenerated.Body(delegate()
        {
          this._().simulate.movement("left", 5, new CompilerGenerated.ExpectationCallback(delegate()
          {
            return expect.Invoke(this._("player")).toHavePosition(1.6f, 0.5f, -13.5f, 0.5f);
          }));
        }));
        // The second expectation (1.1, 0.5, -13.5) combines the backward x with the left z. It
        // holds only if the left movement starts where the backward one ended within the same
        // test, rather than from (1.6, 0.5, -13).
        this.it("can run multiple movements in a single test", new CompilerGenerated.Body(delegate()
        {
          this._().simulate.movement("backward", 5, new CompilerGenerated.ExpectationCallback(delegate()
          {
            return expect.Invoke(this._("player")).toHavePosition(1.1f, 0.5f, -13f, 0.5f);
          }));
          this._().simulate.movement("left", 5, new CompilerGenerated.ExpectationCallback(delegate()
          {
            return expect.Invoke(this._("player")).toHavePosition(1.1f, 0.5f, -13.5f, 0.5f);
          }));
        }));
      }));
    }));
    // Groups the moveTo specs under "actions" > "moveTo". moveToTests is passed as a method group,
    // so its entries are created only when that Body is invoked.
    describe.Invoke("actions", new CompilerGenerated.Body(delegate()
    {
      describe.Invoke("moveTo", new CompilerGenerated.Body(this.moveToTests));
    }));
  }
  /// <summary>
  /// Moves "ball" and reads its position back one axis at a time along a late-bound chain: game
  /// object, then transform, then position, then x, y or z.
  /// </summary>
  internal void moveToTests()
  {
    this.it("moves the object to the correct location", new CompilerGenerated.Body(delegate()
    {
      // The three target values differ, so a mixed-up axis shows. With y and z swapped, the y
      // check would read 2 instead of 3.
      this._("ball").moveTo(0, 3, 2);
      // Each line repeats the whole lookup chain, so every axis is read from the transform as it
      // is now rather than from one saved position object.
      expect.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityScript.Lang.UnityRuntimeServices.GetProperty(this._("ball").getGameObject(), "transform"), "position"), "x")).toEqual(0);
      expect.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityScript.Lang.UnityRuntimeServices.GetProperty(this._("ball").getGameObject(), "transform"), "position"), "y")).toEqual(3);
      expect.Invoke(UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityScript.Lang.UnityRuntimeServices.GetProperty(this._("ball").getGameObject(), "transform"), "position"), "z")).toEqual(2);
    }));
  }
  /// <summary>
  /// This group and the next three each pair a value the matcher should accept, wrapped in toPass,
  /// with one it should reject, wrapped in toFail, and repeat the pair under not(). A matcher that
  /// always passes or always fails breaks one half of a pair.
  /// </summary>
  internal void toBeTruthyTests()
  {
    this.it("is true", new CompilerGenerated.Body(delegate()
    {
      expect.Invoke(match.Invoke(true).toBeTruthy()).toPass();
      expect.Invoke(match.Invoke(false).toBeTruthy()).toFail();
    }));
    // Under not() the outcomes flip: false is expected to pass not().toBeTruthy and true to fail
    // it.
    this.it("is not true", new CompilerGenerated.Body(delegate()
    {
      expect.Invoke(match.Invoke(false).not().toBeTruthy()).toPass();
      expect.Invoke(match.Invoke(true).not().toBeTruthy()).toFail();
    }));
  }
  /// <summary>
  /// Mirror of toBeTruthyTests with true and false swapped in every position.
  /// </summary>
  internal void toBeFalsyTests()
  {
    this.it("is false", new CompilerGenerated.Body(delegate()
    {
      expect.Invoke(match.Invoke(false).toBeFalsy()).toPass();
      expect.Invoke(match.Invoke(true).toBeFalsy()).toFail();
    }));
    this.it("is not false", new CompilerGenerated.Body(delegate()
    {
      expect.Invoke(match.Invoke(true).not().toBeFalsy()).toPass();
      expect.Invoke(match.Invoke(false).not().toBeFalsy()).toFail();
    }));
  }
  /// <summary>
  /// null supplies the case expected not to exist, and _("box") the case expected to exist, each
  /// checked with and without not().
  /// </summary>
  internal void toExistTests()
  {
    this.it("is null", new CompilerGenerated.Body(delegate()
    {
      expect.Invoke(match.Invoke(null).not().toExist()).toPass();
      expect.Invoke(match.Invoke(null).toExist()).toFail();
    }));
    this.it("exists in scene", new CompilerGenerated.Body(delegate()
    {
      expect.Invoke(match.Invoke(this._("box")).toExist()).toPass();
      expect.Invoke(match.Invoke(this._("box")).not().toExist()).toFail();
    }));
  }
  /// <summary>
  /// Uses small integers only: 1 against 1 and against 3, then under not() 3 against 1 and 1
  /// against itself.
  /// </summary>
  internal void toEqualTests()
  {
    this.it("equals", new CompilerGenerated.Body(delegate()
    {
      expect.Invoke(match.Invoke(1).toEqual(1)).toPass();
      expect.Invoke(match.Invoke(1).toEqual(3)).toFail();
    }));
    this.it("does not equal", new CompilerGenerated.Body(delegate()
    {
      expect.Invoke(match.Invoke(3).not().toEqual(1)).toPass();
      expect.Invoke(match.Invoke(1).not().toEqual(1)).toFail();
    }));
  }
  /// <summary>
  /// The start positions are read in the context body before either test is handed over, so they
  /// hold the state at that moment. They live in a StartPositions object shared with ResetCheck.
  /// The second test expects those saved values after the first test has moved both objects.
  /// </summary>
  internal void resettingSceneTests()
  {
    context.Invoke("a test finishes", new CompilerGenerated.Body(delegate()
    {
      specs.StartPositions positions = new specs.StartPositions();
      // GetProperty returns the position as a plain object. ResetCheck later reads its x, y and z
      // with the same late-bound lookup.
      positions.boxPosition = UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityScript.Lang.UnityRuntimeServices.GetProperty(this._("box").getGameObject(), "transform"), "position");
      positions.ballPosition = UnityScript.Lang.UnityRuntimeServices.GetProperty(UnityScript.Lang.UnityRuntimeServices.GetProperty(this._("ball").getGameObject(), "transform"), "position");
      // Declared before the reset check. Its moves only matter to that check if they could carry
      // over from one test to the next.
      this.it("moves the objects", new CompilerGenerated.Body(this.moveObjects));
      this.it("resets the objects", new CompilerGenerated.Body(new specs.ResetCheck(this, positions).Invoke));
    }));
  }
  /// <summary>
  /// If either object already started at its target here, the reset check would pass whether or not
  /// anything was restored, since it compares against the starting positions.
  /// </summary>
  internal void moveObjects()
  {
    this._("box").moveTo(5, 5, 5);
    this._("ball").moveTo(3, 3, 3);
  }
  /// <summary>
  /// One Counter is shared by every hook and expectation below, and nothing here resets it. If
  /// hooks run outermost first before each test and tests run in declaration order, the counts
  /// trace as: first test 0+1=1; nested test 1+1-1=1; doubly nested test 1+1-1-1=0; context test
  /// 0+1+1=2; last test 2+1=3. These match the values 1, 1, 0, 2 and 3 that the expectation objects
  /// check.
  /// </summary>
  internal void beforeEachTests()
  {
    specs.Counter counter = new specs.Counter();
    // Starting at zero puts the first test's expected value one increment away.
    counter.count = 0;
    // Registered before the tests and nested blocks below, so by declaration order it is the
    // outermost counter hook for all five tests.
    this.beforeEach.Invoke(new CompilerGenerated.CounterHook(new specs.IncrementCount(counter).Invoke));
    this.it("increments the number", new CompilerGenerated.ExpectationCallback(new specs.ExpectCountOne(this, counter).Invoke));
    // The nested describe adds decrements and the sibling context adds an increment, so the two
    // blocks push the shared count in opposite directions.
    describe.Invoke("nested beforeEach", new CompilerGenerated.Body(new specs.NestedBeforeEachSpecs(this, counter).Invoke));
    context.Invoke("another nested beforeEach", new CompilerGenerated.Body(new specs.DoubleIncrementSpecs(this, counter).Invoke));
    // Declared last, after both nested blocks. Its expected 3 is five outer increments, minus two
    // decrements from the nested hook, minus one from the doubly nested hook, plus one extra
    // increment: 5 - 3 + 1 = 3.
    this.it("increments the number again", new CompilerGenerated.ExpectationCallback(new specs.ExpectCountThree(this, counter).Invoke));
  }
  /// <summary>
  /// Both fields are filled from late-bound GetProperty results, which is why they are typed object
  /// rather than Vector3. Being a reference type lets the context body fill it and ResetCheck read
  /// it later.
  /// </summary>
  [System.Serializable]
  internal class StartPositions
  {
    internal object boxPosition;
    internal object ballPosition;
    public StartPositions() {}
  }
  /// <summary>
  /// A reference type, so every hook and expectation object that holds it sees the same count. An
  /// int copied into each object would give each its own value.
  /// </summary>
  [System.Serializable]
  internal class Counter
  {
    internal int count;
    public Counter() {}
  }
  /// <summary>
  /// Sets the box's position to (1, 2, 3), then expects toHavePosition(1, 2, 3) to pass and the
  /// reversed (3, 2, 1) to fail. Reversing keeps y the same and swaps x with z, which catches a
  /// matcher that ignores which component is which.
  /// </summary>
  [System.Serializable]
  internal class HasPositionTest
  {
    internal object boxTransform;
    internal UnityEngine.Vector3 newPosition;
    internal specs spec;
    internal object box;
    public HasPositionTest(object boxTransform, UnityEngine.Vector3 newPosition, specs spec, object box)
    {
      this.boxTransform = boxTransform;
      this.newPosition = newPosition;
      this.spec = spec;
      this.box = box;
    }
    public void Invoke()
    {
      // Invoke assigns newPosition, box and boxTransform before reading them, so the constructor
      // arguments are replaced here.
      newPosition = new UnityEngine.Vector3(1f, 2f, 3f);
      box = spec._("box").getGameObject();
      boxTransform = UnityScript.Lang.UnityRuntimeServices.GetProperty(box, "transform");
      // The late-bound set writes position on the transform object just fetched from the box.
      Boo.Lang.Runtime.RuntimeServices.SetProperty(boxTransform, "position", newPosition);
      // Hands the updated transform back to the box through the UnityScript runtime. This
      // write-back keeps a change made on a fetched member from being lost when that member is a
      // value type.
      UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[]
      {
        new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(box, "transform", boxTransform)
      });
      spec.expect.Invoke(spec.match.Invoke(spec._("box")).toHavePosition(1, 2, 3)).toPass();
      spec.expect.Invoke(spec.match.Invoke(spec._("box")).toHavePosition(3, 2, 1)).toFail();
    }
  }
  /// <summary>
  /// Same setup as HasPositionTest with the expectations under not(): (3, 2, 1) is expected to pass
  /// not().toHavePosition and (1, 2, 3) to fail it.
  /// </summary>
  [System.Serializable]
  internal class NotHasPositionTest
  {
    internal specs spec;
    internal object box;
    internal object boxTransform;
    internal UnityEngine.Vector3 newPosition;
    public NotHasPositionTest(specs spec, object box, object boxTransform, UnityEngine.Vector3 newPosition)
    {
      this.spec = spec;
      this.box = box;
      this.boxTransform = boxTransform;
      this.newPosition = newPosition;
    }
    public void Invoke()
    {
      newPosition = new UnityEngine.Vector3(1f, 2f, 3f);
      box = spec._("box").getGameObject();
      boxTransform = UnityScript.Lang.UnityRuntimeServices.GetProperty(box, "transform");
      // The box is placed explicitly, so the not() checks compare against a known position rather
      // than the scene's starting one.
      Boo.Lang.Runtime.RuntimeServices.SetProperty(boxTransform, "position", newPosition);
      UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[]
      {
        new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(box, "transform", boxTransform)
      });
      spec.expect.Invoke(spec.match.Invoke(spec._("box")).not().toHavePosition(3, 2, 1)).toPass();
      spec.expect.Invoke(spec.match.Invoke(spec._("box")).not().toHavePosition(1, 2, 3)).toFail();
    }
  }
  /// <summary>
  /// Body of the "toHavePosition" block. Builds one HasPositionTest and one NotHasPositionTest from
  /// its has* and not* fields and hands their Invoke methods to it under two labels.
  /// </summary>
  [System.Serializable]
  internal class ToHavePositionSpecs
  {
    internal object hasTransform;
    internal UnityEngine.Vector3 hasPosition;
    internal object notTransform;
    internal UnityEngine.Vector3 notPosition;
    internal specs spec;
    internal object notBox;
    internal object hasBox;
    public ToHavePositionSpecs(object hasTransform, UnityEngine.Vector3 hasPosition, object notTransform, UnityEngine.Vector3 notPosition, specs spec, object notBox, object hasBox)
    {
      this.hasTransform = hasTransform;
      this.hasPosition = hasPosition;
      this.notTransform = notTransform;
      this.notPosition = notPosition;
      this.spec = spec;
      this.notBox = notBox;
      this.hasBox = hasBox;
    }
    public void Invoke()
    {
      // The two constructors take their parameters in different orders. HasPositionTest starts
      // with the transform and NotHasPositionTest with spec, so each call follows its own
      // constructor.
      this.spec.it("has the correct position", new CompilerGenerated.Body(new specs.HasPositionTest(this.hasTransform, this.hasPosition, this.spec, this.hasBox).Invoke));
      this.spec.it("does not have the correct position", new CompilerGenerated.Body(new specs.NotHasPositionTest(this.spec, this.notBox, this.notTransform, this.notPosition).Invoke));
    }
  }
  /// <summary>
  /// Enables the ball's renderer and expects toBeVisible to pass, then disables the same renderer
  /// and expects it to fail. Setting the state explicitly in both halves keeps the outcome
  /// independent of the ball's starting renderer state. The test ends with the renderer disabled.
  /// </summary>
  [System.Serializable]
  internal class VisibleTest
  {
    internal object secondRenderer;
    internal bool secondEnabled;
    internal object secondBall;
    internal object firstBall;
    internal object firstRenderer;
    internal bool firstEnabled;
    internal specs spec;
    public VisibleTest(object secondRenderer, bool secondEnabled, object secondBall, object firstBall, object firstRenderer, bool firstEnabled, specs spec)
    {
      this.secondRenderer = secondRenderer;
      this.secondEnabled = secondEnabled;
      this.secondBall = secondBall;
      this.firstBall = firstBall;
      this.firstRenderer = firstRenderer;
      this.firstEnabled = firstEnabled;
      this.spec = spec;
    }
    public void Invoke()
    {
      this.firstEnabled = true;
      this.firstBall = this.spec._("ball").getGameObject();
      // renderer is read late-bound from the game object, and enabled is then set on that renderer
      // object.
      this.firstRenderer = UnityScript.Lang.UnityRuntimeServices.GetProperty(this.firstBall, "renderer");
      Boo.Lang.Runtime.RuntimeServices.SetProperty(this.firstRenderer, "enabled", this.firstEnabled);
      // Writes the renderer back onto the ball through the runtime, the same write-back used for
      // transforms above.
      UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[]
      {
        new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(this.firstBall, "renderer", this.firstRenderer)
      });
      this.spec.expect.Invoke(this.spec.match.Invoke(this.spec._("ball")).toBeVisible()).toPass();
      // The second half fetches the game object and renderer again into the Second fields instead
      // of reusing the First ones.
      this.secondEnabled = false;
      this.secondBall = this.spec._("ball").getGameObject();
      this.secondRenderer = UnityScript.Lang.UnityRuntimeServices.GetProperty(this.secondBall, "renderer");
      Boo.Lang.Runtime.RuntimeServices.SetProperty(this.secondRenderer, "enabled", this.secondEnabled);
      UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[]
      {
        new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(this.secondBall, "renderer", this.secondRenderer)
      });
      this.spec.expect.Invoke(this.spec.match.Invoke(this.spec._("ball")).toBeVisible()).toFail();
    }
  }
  /// <summary>
  /// Mirror of VisibleTest under not(): a disabled renderer is expected to pass not().toBeVisible
  /// and an enabled one to fail it. This test ends with the ball's renderer enabled.
  /// </summary>
  [System.Serializable]
  internal class NotVisibleTest
  {
    internal object firstBall;
    internal specs spec;
    internal object firstRenderer;
    internal bool firstEnabled;
    internal object secondRenderer;
    internal bool secondEnabled;
    internal object secondBall;
    public NotVisibleTest(object firstBall, specs spec, object firstRenderer, bool firstEnabled, object secondRenderer, bool secondEnabled, object secondBall)
    {
      this.firstBall = firstBall;
      this.spec = spec;
      this.firstRenderer = firstRenderer;
      this.firstEnabled = firstEnabled;
      this.secondRenderer = secondRenderer;
      this.secondEnabled = secondEnabled;
      this.secondBall = secondBall;
    }
    public void Invoke()
    {
      this.firstEnabled = false;
      this.firstBall = this.spec._("ball").getGameObject();
      this.firstRenderer = UnityScript.Lang.UnityRuntimeServices.GetProperty(this.firstBall, "renderer");
      // Disabling first makes the expected-pass case the one where not() must report the ball as
      // not visible.
      Boo.Lang.Runtime.RuntimeServices.SetProperty(this.firstRenderer, "enabled", this.firstEnabled);
      UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[]
      {
        new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(this.firstBall, "renderer", this.firstRenderer)
      });
      this.spec.expect.Invoke(this.spec.match.Invoke(this.spec._("ball")).not().toBeVisible()).toPass();
      this.secondEnabled = true;
      this.secondBall = this.spec._("ball").getGameObject();
      this.secondRenderer = UnityScript.Lang.UnityRuntimeServices.GetProperty(this.secondBall, "renderer");
      Boo.Lang.Runtime.RuntimeServices.SetProperty(this.secondRenderer, "enabled", this.secondEnabled);
      UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[]
      {
        new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(this.secondBall, "renderer", this.secondRenderer)
      });
      this.spec.expect.Invoke(this.spec.match.Invoke(this.spec._("ball")).not().toBeVisible()).toFail();
    }
  }
  /// <summary>
  /// Body of the "toBeVisible" block. Hands the visible* fields to VisibleTest and the notVisible*
  /// fields to NotVisibleTest, and passes their Invoke methods to it under "is visible" and "is not
  /// visible".
  /// </summary>
  [System.Serializable]
  internal class ToBeVisibleSpecs
  {
    internal object visibleFirstRenderer;
    internal bool notVisibleFirstEnabled;
    internal object notVisibleSecondBall;
    internal object visibleFirstBall;
    internal specs spec;
    internal object visibleSecondRenderer;
    internal bool notVisibleSecondEnabled;
    internal bool visibleFirstEnabled;
    internal object visibleSecondBall;
    internal object notVisibleFirstRenderer;
    internal bool visibleSecondEnabled;
    internal object notVisibleFirstBall;
    internal object notVisibleSecondRenderer;
    public ToBeVisibleSpecs(object visibleFirstRenderer, bool notVisibleFirstEnabled, object notVisibleSecondBall, object visibleFirstBall, specs spec, object visibleSecondRenderer, bool notVisibleSecondEnabled, bool visibleFirstEnabled, object visibleSecondBall, object notVisibleFirstRenderer, bool visibleSecondEnabled, object notVisibleFirstBall, object notVisibleSecondRenderer)
    {
      this.visibleFirstRenderer = visibleFirstRenderer;
      this.notVisibleFirstEnabled = notVisibleFirstEnabled;
      this.notVisibleSecondBall = notVisibleSecondBall;
      this.visibleFirstBall = visibleFirstBall;
      this.spec = spec;
      this.visibleSecondRenderer = visibleSecondRenderer;
      this.notVisibleSecondEnabled = notVisibleSecondEnabled;
      this.visibleFirstEnabled = visibleFirstEnabled;
      this.visibleSecondBall = visibleSecondBall;
      this.notVisibleFirstRenderer = notVisibleFirstRenderer;
      this.visibleSecondEnabled = visibleSecondEnabled;
      this.notVisibleFirstBall = notVisibleFirstBall;
      this.notVisibleSecondRenderer = notVisibleSecondRenderer;
    }
    public void Invoke()
    {
      // VisibleTest's constructor lists the Second fields before the First ones, and this argument
      // list follows that order.
      this.spec.it("is visible", new CompilerGenerated.Body(new specs.VisibleTest(this.visibleSecondRenderer, this.visibleSecondEnabled, this.visibleSecondBall, this.visibleFirstBall, this.visibleFirstRenderer, this.visibleFirstEnabled, this.spec).Invoke));
      this.spec.it("is not visible", new CompilerGenerated.Body(new specs.NotVisibleTest(this.notVisibleFirstBall, this.spec, this.notVisibleFirstRenderer, this.notVisibleFirstEnabled, this.notVisibleSecondRenderer, this.notVisibleSecondEnabled, this.notVisibleSecondBall).Invoke));
    }
  }
  /// <summary>
  /// Uses the box instead of the ball. A disabled renderer is expected to pass toBeHidden and an
  /// enabled one to fail it, the opposite renderer states from toBeVisible. The test ends with the
  /// box's renderer enabled.
  /// </summary>
  [System.Serializable]
  internal class HiddenTest
  {
    internal object secondRenderer;
    internal specs spec;
    internal object secondBox;
    internal object firstBox;
    internal bool secondEnabled;
    internal object firstRenderer;
    internal bool firstEnabled;
    public HiddenTest(object secondRenderer, specs spec, object secondBox, object firstBox, bool secondEnabled, object firstRenderer, bool firstEnabled)
    {
      this.secondRenderer = secondRenderer;
      this.spec = spec;
      this.secondBox = secondBox;
      this.firstBox = firstBox;
      this.secondEnabled = secondEnabled;
      this.firstRenderer = firstRenderer;
      this.firstEnabled = firstEnabled;
    }
    public void Invoke()
    {
      this.firstEnabled = false;
      this.firstBox = this.spec._("box").getGameObject();
      this.firstRenderer = UnityScript.Lang.UnityRuntimeServices.GetProperty(this.firstBox, "renderer");
      Boo.Lang.Runtime.RuntimeServices.SetProperty(this.firstRenderer, "enabled", this.firstEnabled);
      UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[]
      {
        new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(this.firstBox, "renderer", this.firstRenderer)
      });
      // Checked right after disabling, before the renderer is turned back on below.
      this.spec.expect.Invoke(this.spec.match.Invoke(this.spec._("box")).toBeHidden()).toPass();
      this.secondEnabled = true;
      this.secondBox = this.spec._("box").getGameObject();
      this.secondRenderer = UnityScript.Lang.UnityRuntimeServices.GetProperty(this.secondBox, "renderer");
      Boo.Lang.Runtime.RuntimeServices.SetProperty(this.secondRenderer, "enabled", this.secondEnabled);
      UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[]
      {
        new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(this.secondBox, "renderer", this.secondRenderer)
      });
      this.spec.expect.Invoke(this.spec.match.Invoke(this.spec._("box")).toBeHidden()).toFail();
    }
  }
  /// <summary>
  /// Mirror of HiddenTest under not(): an enabled renderer is expected to pass not().toBeHidden and
  /// a disabled one to fail it. This test ends with the box's renderer disabled.
  /// </summary>
  [System.Serializable]
  internal class NotHiddenTest
  {
    internal specs spec;
    internal object firstBox;
    internal object secondBox;
    internal object firstRenderer;
    internal bool firstEnabled;
    internal bool secondEnabled;
    internal object secondRenderer;
    public NotHiddenTest(specs spec, object firstBox, object secondBox, object firstRenderer, bool firstEnabled, bool secondEnabled, object secondRenderer)
    {
      this.spec = spec;
      this.firstBox = firstBox;
      this.secondBox = secondBox;
      this.firstRenderer = firstRenderer;
      this.firstEnabled = firstEnabled;
      this.secondEnabled = secondEnabled;
      this.secondRenderer = secondRenderer;
    }
    public void Invoke()
    {
      this.firstEnabled = true;
      this.firstBox = this.spec._("box").getGameObject();
      this.firstRenderer = UnityScript.Lang.UnityRuntimeServices.GetProperty(this.firstBox, "renderer");
      Boo.Lang.Runtime.RuntimeServices.SetProperty(this.firstRenderer, "enabled", this.firstEnabled);
      UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[]
      {
        new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(this.firstBox, "renderer", this.firstRenderer)
      });
      // The positive not() case comes first here, unlike HiddenTest, which starts from the
      // disabled state.
      this.spec.expect.Invoke(this.spec.match.Invoke(this.spec._("box")).not().toBeHidden()).toPass();
      this.secondEnabled = false;
      this.secondBox = this.spec._("box").getGameObject();
      this.secondRenderer = UnityScript.Lang.UnityRuntimeServices.GetProperty(this.secondBox, "renderer");
      Boo.Lang.Runtime.RuntimeServices.SetProperty(this.secondRenderer, "enabled", this.secondEnabled);
      UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[]
      {
        new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(this.secondBox, "renderer", this.secondRenderer)
      });
      this.spec.expect.Invoke(this.spec.match.Invoke(this.spec._("box")).not().toBeHidden()).toFail();
    }
  }
  /// <summary>
  /// Body of the "toBeHidden" block. Hands the hidden* fields to HiddenTest and the notHidden*
  /// fields to NotHiddenTest under "is hidden" and "is not hidden".
  /// </summary>
  [System.Serializable]
  internal class ToBeHiddenSpecs
  {
    internal bool hiddenSecondEnabled;
    internal object notHiddenFirstBox;
    internal object notHiddenSecondRenderer;
    internal object notHiddenSecondBox;
    internal object hiddenFirstRenderer;
    internal bool notHiddenFirstEnabled;
    internal object hiddenFirstBox;
    internal bool notHiddenSecondEnabled;
    internal object hiddenSecondRenderer;
    internal specs spec;
    internal bool hiddenFirstEnabled;
    internal object hiddenSecondBox;
    internal object notHiddenFirstRenderer;
    public ToBeHiddenSpecs(bool hiddenSecondEnabled, object notHiddenFirstBox, object notHiddenSecondRenderer, object notHiddenSecondBox, object hiddenFirstRenderer, bool notHiddenFirstEnabled, object hiddenFirstBox, bool notHiddenSecondEnabled, object hiddenSecondRenderer, specs spec, bool hiddenFirstEnabled, object hiddenSecondBox, object notHiddenFirstRenderer)
    {
      this.hiddenSecondEnabled = hiddenSecondEnabled;
      this.notHiddenFirstBox = notHiddenFirstBox;
      this.notHiddenSecondRenderer = notHiddenSecondRenderer;
      this.notHiddenSecondBox = notHiddenSecondBox;
      this.hiddenFirstRenderer = hiddenFirstRenderer;
      this.notHiddenFirstEnabled = notHiddenFirstEnabled;
      this.hiddenFirstBox = hiddenFirstBox;
      this.notHiddenSecondEnabled = notHiddenSecondEnabled;
      this.hiddenSecondRenderer = hiddenSecondRenderer;
      this.spec = spec;
      this.hiddenFirstEnabled = hiddenFirstEnabled;
      this.hiddenSecondBox = hiddenSecondBox;
      this.notHiddenFirstRenderer = notHiddenFirstRenderer;
    }
    public void Invoke()
    {
      // HiddenTest's constructor puts the Second renderer and spec ahead of the boxes, and this
      // call matches that order field by field.
      this.spec.it("is hidden", new CompilerGenerated.Body(new specs.HiddenTest(this.hiddenSecondRenderer, this.spec, this.hiddenSecondBox, this.hiddenFirstBox, this.hiddenSecondEnabled, this.hiddenFirstRenderer, this.hiddenFirstEnabled).Invoke));
      this.spec.it("is not hidden", new CompilerGenerated.Body(new specs.NotHiddenTest(this.spec, this.notHiddenFirstBox, this.notHiddenSecondBox, this.notHiddenFirstRenderer, this.notHiddenFirstEnabled, this.notHiddenSecondEnabled, this.notHiddenSecondRenderer).Invoke));
    }
  }
  /// <summary>
  /// Body of the "matchers" block. The four plain groups are method groups on spec. Each of the
  /// three scene-based groups gets a helper object built from the subset of fields it needs:
  /// has/not for position, visible/notVisible for the ball, hidden/notHidden for the box.
  /// </summary>
  [System.Serializable]
  internal class MatcherSpecs
  {
    internal specs spec;
    internal object visibleFirstRenderer;
    internal object notVisibleSecondRenderer;
    internal bool visibleFirstEnabled;
    internal bool notVisibleSecondEnabled;
    internal bool notHiddenFirstEnabled;
    internal object visibleFirstBall;
    internal object notVisibleSecondBall;
    internal object notHiddenFirstBox;
    internal object notHiddenFirstRenderer;
    internal object hiddenSecondRenderer;
    internal object notTransform;
    internal object notVisibleFirstRenderer;
    internal UnityEngine.Vector3 notPosition;
    internal bool notVisibleFirstEnabled;
    internal bool hiddenSecondEnabled;
    internal object notBox;
    internal object notVisibleFirstBall;
    internal object hiddenSecondBox;
    internal object notHiddenSecondRenderer;
    internal bool notHiddenSecondEnabled;
    internal object notHiddenSecondBox;
    internal object hasTransform;
    internal object visibleSecondRenderer;
    internal object hiddenFirstRenderer;
    internal bool visibleSecondEnabled;
    internal bool hiddenFirstEnabled;
    internal UnityEngine.Vector3 hasPosition;
    internal object hasBox;
    internal object visibleSecondBall;
    internal object hiddenFirstBox;
    public MatcherSpecs(specs spec, object visibleFirstRenderer, object notVisibleSecondRenderer, bool visibleFirstEnabled, bool notVisibleSecondEnabled, bool notHiddenFirstEnabled, object visibleFirstBall, object notVisibleSecondBall, object notHiddenFirstBox, object notHiddenFirstRenderer, object hiddenSecondRenderer, object notTransform, object notVisibleFirstRenderer, UnityEngine.Vector3 notPosition, bool notVisibleFirstEnabled, bool hiddenSecondEnabled, object notBox, object notVisibleFirstBall, object hiddenSecondBox, object notHiddenSecondRenderer, bool notHiddenSecondEnabled, object notHiddenSecondBox, object hasTransform, object visibleSecondRenderer, object hiddenFirstRenderer, bool visibleSecondEnabled, bool hiddenFirstEnabled, UnityEngine.Vector3 hasPosition, object hasBox, object visibleSecondBall, object hiddenFirstBox)
    {
      this.spec = spec;
      this.visibleFirstRenderer = visibleFirstRenderer;
      this.notVisibleSecondRenderer = notVisibleSecondRenderer;
      this.visibleFirstEnabled = visibleFirstEnabled;
      this.notVisibleSecondEnabled = notVisibleSecondEnabled;
      this.notHiddenFirstEnabled = notHiddenFirstEnabled;
      this.visibleFirstBall = visibleFirstBall;
      this.notVisibleSecondBall = notVisibleSecondBall;
      this.notHiddenFirstBox = notHiddenFirstBox;
      this.notHiddenFirstRenderer = notHiddenFirstRenderer;
      this.hiddenSecondRenderer = hiddenSecondRenderer;
      this.notTransform = notTransform;
      this.notVisibleFirstRenderer = notVisibleFirstRenderer;
      this.notPosition = notPosition;
      this.notVisibleFirstEnabled = notVisibleFirstEnabled;
      this.hiddenSecondEnabled = hiddenSecondEnabled;
      this.notBox = notBox;
      this.notVisibleFirstBall = notVisibleFirstBall;
      this.hiddenSecondBox = hiddenSecondBox;
      this.notHiddenSecondRenderer = notHiddenSecondRenderer;
      this.notHiddenSecondEnabled = notHiddenSecondEnabled;
      this.notHiddenSecondBox = notHiddenSecondBox;
      this.hasTransform = hasTransform;
      this.visibleSecondRenderer = visibleSecondRenderer;
      this.hiddenFirstRenderer = hiddenFirstRenderer;
      this.visibleSecondEnabled = visibleSecondEnabled;
      this.hiddenFirstEnabled = hiddenFirstEnabled;
      this.hasPosition = hasPosition;
      this.hasBox = hasBox;
      this.visibleSecondBall = visibleSecondBall;
      this.hiddenFirstBox = hiddenFirstBox;
    }
    /// <summary>
    /// The order of the describe calls here sets the order of the matcher blocks: plain value
    /// matchers first, then position, visibility and hiddenness.
    /// </summary>
    public void Invoke()
    {
      this.spec.describe.Invoke("toBeTruthy", new CompilerGenerated.Body(this.spec.toBeTruthyTests));
      this.spec.describe.Invoke("toBeFalsy", new CompilerGenerated.Body(this.spec.toBeFalsyTests));
      this.spec.describe.Invoke("toExist", new CompilerGenerated.Body(this.spec.toExistTests));
      this.spec.describe.Invoke("toEqual", new CompilerGenerated.Body(this.spec.toEqualTests));
      this.spec.describe.Invoke("toHavePosition", new CompilerGenerated.Body(new specs.ToHavePositionSpecs(this.hasTransform, this.hasPosition, this.notTransform, this.notPosition, this.spec, this.notBox, this.hasBox).Invoke));
      this.spec.describe.Invoke("toBeVisible", new CompilerGenerated.Body(new specs.ToBeVisibleSpecs(this.visibleFirstRenderer, this.notVisibleFirstEnabled, this.notVisibleSecondBall, this.visibleFirstBall, this.spec, this.visibleSecondRenderer, this.notVisibleSecondEnabled, this.visibleFirstEnabled, this.visibleSecondBall, this.notVisibleFirstRenderer, this.visibleSecondEnabled, this.notVisibleFirstBall, this.notVisibleSecondRenderer).Invoke));
      this.spec.describe.Invoke("toBeHidden", new CompilerGenerated.Body(new specs.ToBeHiddenSpecs(this.hiddenSecondEnabled, this.notHiddenFirstBox, this.notHiddenSecondRenderer, this.notHiddenSecondBox, this.hiddenFirstRenderer, this.notHiddenFirstEnabled, this.hiddenFirstBox, this.notHiddenSecondEnabled, this.hiddenSecondRenderer, this.spec, this.hiddenFirstEnabled, this.hiddenSecondBox, this.notHiddenFirstRenderer).Invoke));
    }
  }
  /// <summary>
  /// Holds the StartPositions captured in the context body. Because it is built there, it compares
  /// against positions from that moment, not from when its test runs.
  /// </summary>
  [System.Serializable]
  internal class ResetCheck
  {
    internal specs spec;
    internal specs.StartPositions positions;
    public ResetCheck(specs spec, specs.StartPositions positions)
    {
      this.spec = spec;
      this.positions = positions;
    }
    /// <summary>
    /// Reads x, y and z from each saved position late-bound and passes them as the expected
    /// coordinates. It calls expect on _ directly, with no match, toPass or toFail.
    /// </summary>
    public void Invoke()
    {
      this.spec.expect.Invoke(this.spec._("box")).toHavePosition(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.positions.boxPosition, "x"), UnityScript.Lang.UnityRuntimeServices.GetProperty(this.positions.boxPosition, "y"), UnityScript.Lang.UnityRuntimeServices.GetProperty(this.positions.boxPosition, "z"));
      this.spec.expect.Invoke(this.spec._("ball")).toHavePosition(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.positions.ballPosition, "x"), UnityScript.Lang.UnityRuntimeServices.GetProperty(this.positions.ballPosition, "y"), UnityScript.Lang.UnityRuntimeServices.GetProperty(this.positions.ballPosition, "z"));
    }
  }
  /// <summary>
  /// Adds one to the shared count and returns the value from before the change, as count++ would.
  /// checked makes an increment past int.MaxValue throw OverflowException instead of wrapping to
  /// int.MinValue.
  /// </summary>
  [System.Serializable]
  internal class IncrementCount
  {
    internal specs.Counter counter;
    public IncrementCount(specs.Counter counter)
    {
      this.counter = counter;
    }
    public int Invoke()
    {
      int previous = counter.count;
      counter.count = checked (previous + 1);
      return previous;
    }
  }
  /// <summary>
  /// Returns the Matcher for count equal to 1 rather than asserting itself, matching the
  /// ExpectationCallback shape. In the counter trace this is the first test, one increment from 0.
  /// </summary>
  [System.Serializable]
  internal class ExpectCountOne
  {
    internal specs spec;
    internal specs.Counter counter;
    public ExpectCountOne(specs spec, specs.Counter counter)
    {
      this.spec = spec;
      this.counter = counter;
    }
    public Matcher Invoke()
    {
      return this.spec.expect.Invoke(this.counter.count).toEqual(1);
    }
  }
  /// <summary>
  /// Hook for the nested describe. Subtracts one and returns the prior value. checked makes a
  /// decrement below int.MinValue throw OverflowException.
  /// </summary>
  [System.Serializable]
  internal class DecrementCount
  {
    internal specs.Counter counter;
    public DecrementCount(specs.Counter counter)
    {
      this.counter = counter;
    }
    public int Invoke()
    {
      int previous = counter.count;
      counter.count = checked (previous - 1);
      return previous;
    }
  }
  /// <summary>
  /// Same check as ExpectCountOne, reached by another path: 1 left from the first test, +1 from the
  /// outer hook, -1 from the nested hook gives 1 again.
  /// </summary>
  [System.Serializable]
  internal class ExpectCountOneAfterDecrement
  {
    internal specs spec;
    internal specs.Counter counter;
    public ExpectCountOneAfterDecrement(specs spec, specs.Counter counter)
    {
      this.spec = spec;
      this.counter = counter;
    }
    public Matcher Invoke()
    {
      return this.spec.expect.Invoke(this.counter.count).toEqual(1);
    }
  }
  /// <summary>
  /// Same code as DecrementCount, registered one level deeper by DoubleDecrementSpecs.
  /// </summary>
  [System.Serializable]
  internal class DecrementCountAgain
  {
    internal specs.Counter counter;
    public DecrementCountAgain(specs.Counter counter)
    {
      this.counter = counter;
    }
    public int Invoke()
    {
      int previous = counter.count;
      counter.count = checked (previous - 1);
      return previous;
    }
  }
  /// <summary>
  /// Expects 0: the count enters at 1, then the outer hook adds one and the nested and doubly
  /// nested hooks each subtract one.
  /// </summary>
  [System.Serializable]
  internal class ExpectCountZero
  {
    internal specs spec;
    internal specs.Counter counter;
    public ExpectCountZero(specs spec, specs.Counter counter)
    {
      this.spec = spec;
      this.counter = counter;
    }
    public Matcher Invoke()
    {
      return this.spec.expect.Invoke(this.counter.count).toEqual(0);
    }
  }
  /// <summary>
  /// Body of the doubly nested describe. Adds a second decrement hook, so its one test sees the
  /// outer increment and two decrements.
  /// </summary>
  [System.Serializable]
  internal class DoubleDecrementSpecs
  {
    internal specs spec;
    internal specs.Counter counter;
    public DoubleDecrementSpecs(specs spec, specs.Counter counter)
    {
      this.spec = spec;
      this.counter = counter;
    }
    public void Invoke()
    {
      this.spec.beforeEach.Invoke(new CompilerGenerated.CounterHook(new specs.DecrementCountAgain(this.counter).Invoke));
      this.spec.it("increments and double decrements the number", new CompilerGenerated.ExpectationCallback(new specs.ExpectCountZero(this.spec, this.counter).Invoke));
    }
  }
  /// <summary>
  /// Body of "nested beforeEach". Adds a decrement hook, a test expecting 1, and an inner describe
  /// with another decrement. Declaring the test before the inner describe is what puts 1 ahead of 0
  /// in the counter trace.
  /// </summary>
  [System.Serializable]
  internal class NestedBeforeEachSpecs
  {
    internal specs spec;
    internal specs.Counter counter;
    public NestedBeforeEachSpecs(specs spec, specs.Counter counter)
    {
      this.spec = spec;
      this.counter = counter;
    }
    public void Invoke()
    {
      this.spec.beforeEach.Invoke(new CompilerGenerated.CounterHook(new specs.DecrementCount(this.counter).Invoke));
      this.spec.it("increments and decrements the number", new CompilerGenerated.ExpectationCallback(new specs.ExpectCountOneAfterDecrement(this.spec, this.counter).Invoke));
      this.spec.describe.Invoke("another nested beforeEach", new CompilerGenerated.Body(new specs.DoubleDecrementSpecs(this.spec, this.counter).Invoke));
    }
  }
  /// <summary>
  /// Extra increment hook for the context block, with the same code as IncrementCount.
  /// </summary>
  [System.Serializable]
  internal class IncrementCountAgain
  {
    internal specs.Counter counter;
    public IncrementCountAgain(specs.Counter counter)
    {
      this.counter = counter;
    }
    public int Invoke()
    {
      int previous = counter.count;
      counter.count = checked (previous + 1);
      return previous;
    }
  }
  /// <summary>
  /// The constructor takes counter before spec, the reverse of the other expectation classes.
  /// Expects 2: the count enters at 0 after the doubly nested test, then the outer hook and the
  /// context hook each add one.
  /// </summary>
  [System.Serializable]
  internal class ExpectCountTwo
  {
    internal specs.Counter counter;
    internal specs spec;
    public ExpectCountTwo(specs.Counter counter, specs spec)
    {
      this.counter = counter;
      this.spec = spec;
    }
    public Matcher Invoke()
    {
      return this.spec.expect.Invoke(this.counter.count).toEqual(2);
    }
  }
  /// <summary>
  /// Body of the context block. Adds a second increment hook, so its test sees two increments on
  /// top of the value left by the previous test.
  /// </summary>
  [System.Serializable]
  internal class DoubleIncrementSpecs
  {
    internal specs spec;
    internal specs.Counter counter;
    public DoubleIncrementSpecs(specs spec, specs.Counter counter)
    {
      this.spec = spec;
      this.counter = counter;
    }
    public void Invoke()
    {
      this.spec.beforeEach.Invoke(new CompilerGenerated.CounterHook(new specs.IncrementCountAgain(this.counter).Invoke));
      this.spec.it("double increments the number", new CompilerGenerated.ExpectationCallback(new specs.ExpectCountTwo(this.counter, this.spec).Invoke));
    }
  }
  /// <summary>
  /// Last counter check: 2 left from the context test plus one outer increment gives 3.
  /// </summary>
  [System.Serializable]
  internal class ExpectCountThree
  {
    internal specs spec;
    internal specs.Counter counter;
    public ExpectCountThree(specs spec, specs.Counter counter)
    {
      this.spec = spec;
      this.counter = counter;
    }
    public Matcher Invoke()
    {
      return this.spec.expect.Invoke(this.counter.count).toEqual(3);
    }
  }
  /// <summary>
  /// Root block body. It holds every value run() passes in only to forward them, in the same
  /// positional order, to MatcherSpecs.
  /// </summary>
  [System.Serializable]
  internal class GunpowderSpecs
  {
    internal object visibleFirstRenderer;
    internal object notVisibleSecondRenderer;
    internal bool visibleFirstEnabled;
    internal bool notVisibleSecondEnabled;
    internal bool notHiddenFirstEnabled;
    internal object visibleFirstBall;
    internal object notVisibleSecondBall;
    internal object notHiddenFirstBox;
    internal object notHiddenFirstRenderer;
    internal object hiddenSecondRenderer;
    internal object notBox;
    internal object notTransform;
    internal object notVisibleFirstRenderer;
    internal UnityEngine.Vector3 notPosition;
    internal bool notVisibleFirstEnabled;
    internal bool hiddenSecondEnabled;
    internal specs spec;
    internal object notVisibleFirstBall;
    internal object hiddenSecondBox;
    internal object notHiddenSecondRenderer;
    internal bool notHiddenSecondEnabled;
    internal object notHiddenSecondBox;
    internal object hasTransform;
    internal object visibleSecondRenderer;
    internal object hiddenFirstRenderer;
    internal bool visibleSecondEnabled;
    internal bool hiddenFirstEnabled;
    internal UnityEngine.Vector3 hasPosition;
    internal object hasBox;
    internal object visibleSecondBall;
    internal object hiddenFirstBox;
    public GunpowderSpecs(object visibleFirstRenderer, object notVisibleSecondRenderer, bool visibleFirstEnabled, bool notVisibleSecondEnabled, bool notHiddenFirstEnabled, object visibleFirstBall, object notVisibleSecondBall, object notHiddenFirstBox, object notHiddenFirstRenderer, object hiddenSecondRenderer, object notBox, object notTransform, object notVisibleFirstRenderer, UnityEngine.Vector3 notPosition, bool notVisibleFirstEnabled, bool hiddenSecondEnabled, specs spec, object notVisibleFirstBall, object hiddenSecondBox, object notHiddenSecondRenderer, bool notHiddenSecondEnabled, object notHiddenSecondBox, object hasTransform, object visibleSecondRenderer, object hiddenFirstRenderer, bool visibleSecondEnabled, bool hiddenFirstEnabled, UnityEngine.Vector3 hasPosition, object hasBox, object visibleSecondBall, object hiddenFirstBox)
    {
      this.visibleFirstRenderer = visibleFirstRenderer;
      this.notVisibleSecondRenderer = notVisibleSecondRenderer;
      this.visibleFirstEnabled = visibleFirstEnabled;
      this.notVisibleSecondEnabled = notVisibleSecondEnabled;
      this.notHiddenFirstEnabled = notHiddenFirstEnabled;
      this.visibleFirstBall = visibleFirstBall;
      this.notVisibleSecondBall = notVisibleSecondBall;
      this.notHiddenFirstBox = notHiddenFirstBox;
      this.notHiddenFirstRenderer = notHiddenFirstRenderer;
      this.hiddenSecondRenderer = hiddenSecondRenderer;
      this.notBox = notBox;
      this.notTransform = notTransform;
      this.notVisibleFirstRenderer = notVisibleFirstRenderer;
      this.notPosition = notPosition;
      this.notVisibleFirstEnabled = notVisibleFirstEnabled;
      this.hiddenSecondEnabled = hiddenSecondEnabled;
      this.spec = spec;
      this.notVisibleFirstBall = notVisibleFirstBall;
      this.hiddenSecondBox = hiddenSecondBox;
      this.notHiddenSecondRenderer = notHiddenSecondRenderer;
      this.notHiddenSecondEnabled = notHiddenSecondEnabled;
      this.notHiddenSecondBox = notHiddenSecondBox;
      this.hasTransform = hasTransform;
      this.visibleSecondRenderer = visibleSecondRenderer;
      this.hiddenFirstRenderer = hiddenFirstRenderer;
      this.visibleSecondEnabled = visibleSecondEnabled;
      this.hiddenFirstEnabled = hiddenFirstEnabled;
      this.hasPosition = hasPosition;
      this.hasBox = hasBox;
      this.visibleSecondBall = visibleSecondBall;
      this.hiddenFirstBox = hiddenFirstBox;
    }
    public void Invoke()
    {
      // The scene hook is registered before any describe, making it the outermost hook for every
      // block below, including the counter blocks. SceneHook wraps loadTestScene's
      // object-returning signature.
      this.spec.beforeEach.Invoke(new CompilerGenerated.SceneHook(this.spec.loadTestScene));
      this.spec.describe.Invoke("pending tests", new CompilerGenerated.Body(this.spec.pendingTests));
      this.spec.describe.Invoke("selector", new CompilerGenerated.Body(this.spec.selectorTests));
      // The long argument list must line up with the MatcherSpecs constructor. Several neighbours
      // share a type, so a swap would still compile.
      this.spec.describe.Invoke("matchers", new CompilerGenerated.Body(new specs.MatcherSpecs(this.spec, this.visibleFirstRenderer, this.notVisibleSecondRenderer, this.visibleFirstEnabled, this.notVisibleSecondEnabled, this.notHiddenFirstEnabled, this.visibleFirstBall, this.notVisibleSecondBall, this.notHiddenFirstBox, this.notHiddenFirstRenderer, this.hiddenSecondRenderer, this.notTransform, this.notVisibleFirstRenderer, this.notPosition, this.notVisibleFirstEnabled, this.hiddenSecondEnabled, this.notBox, this.notVisibleFirstBall, this.hiddenSecondBox, this.notHiddenSecondRenderer, this.notHiddenSecondEnabled, this.notHiddenSecondBox, this.hasTransform, this.visibleSecondRenderer, this.hiddenFirstRenderer, this.visibleSecondEnabled, this.hiddenFirstEnabled, this.hasPosition, this.hasBox, this.visibleSecondBall, this.hiddenFirstBox).Invoke));
      this.spec.describe.Invoke("resetting the scene", new CompilerGenerated.Body(this.spec.resettingSceneTests));
      this.spec.describe.Invoke("beforeEach", new CompilerGenerated.Body(this.spec.beforeEachTests));
    }
  }
}
