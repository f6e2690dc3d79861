/*
 * Each test attaches a script and its components to a Transform through the stubs, runs one frame
 * method and checks the particles, the explosion positions or eulerAngles.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using UnityEngine;
using ControlFreak2;

[TestClass]
public class JobTests {
	[TestMethod]
	public void BurstsParticlesAboveBurstEnergy() {
		Particle[] particles = { new() { energy = 11, position = Vector3.up }, new() { energy = 10 }, new() { energy = 1 }, new() { energy = 30, position = Vector3.right } };
		ParticleEmitter emitter = new ParticleEmitter { particles = particles };
		findcollideparticles bursts = new findcollideparticles { explosionObject = new Transform() };
		new Transform(emitter, bursts);
		bursts.LateUpdate();
		// Energies 11 and 30 are expected to burst while 10 and 1 stay, in their original order.
		CollectionAssert.AreEqual(new Particle[] { particles[1], particles[2] }, emitter.particles);
		// Explosions are expected at the burst particles' positions, in array order.
		CollectionAssert.AreEqual(new Vector3[] { Vector3.up, Vector3.right }, Object.instantiatedAt);
	}

	[TestMethod]
	public void RotaterSpinsThenTurnsByAxes() {
		rotater spinner = new rotater { xSpeed = 2, zSpeed = 3 };
		Transform body = new Transform(spinner);
		Time.deltaTime = 0.5f;
		spinner.Update();
		Assert.AreEqual(new Vector3 { x = 0.5f, y = 1, z = 1.5f }, body.eulerAngles);
		spinner.manual = true;
		CF2Input.axes["Horizontal"] = -1;
		CF2Input.axes["Vertical"] = 4;
		spinner.Update();
		// Once manual is set, the angles are expected to follow the axes: x rises by 2, y falls by
		// 1 and z stays unchanged.
		Assert.AreEqual(new Vector3 { x = 2.5f, z = 1.5f }, body.eulerAngles);
	}
}
