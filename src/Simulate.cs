/*
 * Queues a timed movement for gunpowder.Update to play frame by frame. Wrapper.GetAxis reads its
 * direction, and its callback runs when duration reaches zero.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Simulate
{


    public virtual void movement(object direction, object duration, object callback)
    {
        gunpowder.simulationsToRun.Push(
            new Hash
            {
                { "duration", duration },
				{ "direction", direction },
				{ "callback", callback }
            }
		);
    }

}
