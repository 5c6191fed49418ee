/*
 * Moves its object each frame by the axis values read through gunpowder.Input, so simulated
 * movements drive it just like real input.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class player : MonoBehaviour
{
	public player()
	{
	}
	
	public virtual void Update()
	{
		// Vertical input moves along x and Horizontal along z.
		float vertMovement = gunpowder.Input.GetAxis("Vertical");
		float horizMovement = gunpowder.Input.GetAxis("Horizontal");
		// Position is a struct copy, so each change must be written back to transform.
		Vector3 position = this.transform.position;
		position.x += vertMovement;
		this.transform.position = position;
		position = this.transform.position;
		position.z += horizMovement;
		this.transform.position = position;
	}

	public virtual void Main()
	{
	}
}
