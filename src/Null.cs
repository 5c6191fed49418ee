/*
 * Marker Matcher stores for a null value, read by toExist.
 */
using System;

[Serializable]
public class Null
{
	public Null()
	{
	}
}
