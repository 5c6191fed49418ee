/*
 * Answers axis reads for the player. While gunpowder has a simulation playing, it returns a fixed
 * step for the matching direction and axis instead of real input.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Wrapper
{
    public virtual float GetAxis(object axis)
    {
        float movement = 0;
        // Any other pairing, such as left with Vertical, yields 0. With no simulation playing, the
        // real Input axis is returned.
        if (gunpowder.currentSimulation.Count != 0)
		{
			object direction = gunpowder.currentSimulation["direction"];
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(direction, "forward") && Boo.Lang.Runtime.RuntimeServices.EqualityOperator(axis, "Vertical"))
			{
				movement = 0.1f;
			}
			else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(direction, "backward") && Boo.Lang.Runtime.RuntimeServices.EqualityOperator(axis, "Vertical"))
			{
				movement = -0.1f;
			}
			else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(direction, "left") && Boo.Lang.Runtime.RuntimeServices.EqualityOperator(axis, "Horizontal"))
			{
				movement = -0.1f;
			}
			else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(direction, "right") && Boo.Lang.Runtime.RuntimeServices.EqualityOperator(axis, "Horizontal"))
			{
				movement = 0.1f;
			}			
			return movement;
		}
		return UnityEngine.Input.GetAxis((string)axis);
    }
}
