/*
 * Shows the previous frame's particle tally in brackets, then resets it and spawns more particles
 * per frame while frames beat 60 per second, fewer otherwise.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[System.Serializable]
public class Frame : MonoBehaviour
{
	public Transform particle;

	public GUIText text;

	private float particlesAppearanceCount;

	public Frame()
	{
		particlesAppearanceCount = 0f;
	}

	public void Update()
	{
		text.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("(", Util.numberOfObjects), ")");
		Util.numberOfObjects = 0;
		if (Time.deltaTime < 1f / 60)
			particlesAppearanceCount += 0.1f;
		else
			particlesAppearanceCount -= 0.1f;
		// The fractional count rounds up when spawning: 1.2 spawns two, and zero or below spawns
		// none.
		for (int i = 0; i < particlesAppearanceCount; i = checked(i + 1))
			UnityEngine.Object.Instantiate(particle);
	}

	public void Main()
	{
	}
}
