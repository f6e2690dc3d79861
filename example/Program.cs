/*
 * Puts an emitter, a burst script and a spinner on one transform, runs one frame at half a second,
 * and prints the particles left, the explosions recorded and the turn about y.
 */
using UnityEngine;

public static class Program {
	public static void Main() {
		ParticleEmitter emitter = new ParticleEmitter { particles = new Particle[] { new() { energy = 5 }, new() { energy = 12 }, new() { energy = 20 } } };
		findcollideparticles bursts = new findcollideparticles { explosionObject = new Transform() };
		rotater spinner = new rotater();
		// The constructor sets each component's transform to body, so GetComponent called from any
		// of them searches all three.
		Transform body = new Transform(emitter, bursts, spinner);
		Time.deltaTime = 0.5f;
		bursts.LateUpdate();
		spinner.Update();
		System.Console.WriteLine(emitter.particles.Length + " particles left, " + Object.instantiatedAt.Count + " explosions, turned " + body.eulerAngles.y);
	}
}
