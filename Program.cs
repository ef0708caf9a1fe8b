// The start: plays the engine's part. It builds the scene, runs frames in real time and prints the label, since there
// is no renderer.
using System.Diagnostics;
using UnityEngine;

public static class Program
{
	public static Frame LoadScene()
	{
		var frame = new GameObject().AddComponent<Frame>();
		frame.particle = new GameObject().AddComponent<ParticleMove>().transform;
		frame.text = new GameObject().AddComponent<GUIText>();
		return Object.Instantiate(frame);
	}

	public static void Main()
	{
		var frame = LoadScene();
		var stopwatch = Stopwatch.StartNew();
		for (var i = 0; i < 600; i++)
		{
			var deltaTime = (float)stopwatch.Elapsed.TotalSeconds;
			stopwatch.Restart();
			Object.RunFrame(deltaTime);
			System.Console.WriteLine(frame.text.text);
		}
	}
}
