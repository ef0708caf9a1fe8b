/*
 * Holds the per-frame particle tally shared by Frame and ParticleMove, plus random helpers centred
 * on zero.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;

[System.Serializable]
public class Util : MonoBehaviour
{
	public static int numberOfObjects;

	static Util()
	{
		numberOfObjects = 0;
	}

	public Util()
	{
	}

	public static float RandZeroCenter()
	{
		return UnityEngine.Random.value*2 - 1;
	}

	[DuckTyped]
	public static object RandZeroCenter(object v)
	{
		// Scales a value between -1 and 1 by v, so v=3 gives -3 to 3.
		return RuntimeServices.InvokeBinaryOperator("op_Multiply", UnityEngine.Random.value*2 - 1, v);
	}

	public void Main()
	{
	}
}
