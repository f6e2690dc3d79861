/*
 * Each LateUpdate, removes from this object's ParticleEmitter every live particle whose energy
 * exceeds burstEnergy, spawning explosionObject at its position when one is set, then writes only
 * the remaining particles back.
 */
using UnityEngine;

[System.Serializable]
public class findcollideparticles : MonoBehaviour {
	public float burstEnergy;
	public Transform explosionObject;

	public findcollideparticles() {
		burstEnergy = 10.0f;
	}

	public void LateUpdate() {
		Particle[] particles = GetComponent<ParticleEmitter>().particles;
		int[] survivedParticles = new int[particles.Length];
		int numSurvived = 0;
		// Loops to particleCount rather than the array length, and records surviving indices in
		// order, so the survivors keep their relative order.
		for(int i = 0; i < GetComponent<ParticleEmitter>().particleCount; i++) {
			// The test is strict: with burstEnergy 10, a particle at energy 12 is removed and one
			// at exactly 10 survives.
			if(particles[i].energy > burstEnergy) {
				particles[i].color = Color.yellow;
				if(explosionObject) {
					Object.Instantiate(explosionObject, particles[i].position, Quaternion.identity);
				}
			} else {
				survivedParticles[numSurvived] = i;
				numSurvived = numSurvived + 1;
			}
		}
		Particle[] tempBuffer = new Particle[numSurvived];
		for(int j = 0; j < numSurvived; j++) {
			tempBuffer[j] = particles[survivedParticles[j]];
		}
		GetComponent<ParticleEmitter>().particles = tempBuffer;
	}

	public void Main() {
		return;
	}
} // class findcollideparticles
