/*
 * Turns a collision with Ground or House into a blast with particles, an optional ShakeDemo shake
 * and a random clip, then Hider stops emission two seconds later.
 */
using UnityEngine;

public class EmitterControl : MonoBehaviour {

	public EllipsoidParticleEmitter emitet;
	public AudioClip[] BlastSound;
	private AudioSource aSource;
	

	void Start () {
		aSource = GetComponent<AudioSource>();
	}

	void Hider(){
		if(emitet){
			emitet.emit = false;
			Destroy(gameObject,2f);
		}
	}

	void OnEnable () {
		// Fallback lifetime: the object is removed after seven seconds even if it never hits
		// anything.
		Destroy(gameObject,7f);
	}

	void OnCollisionEnter(Collision other){
		if(other.gameObject.tag.Equals("Ground") || other.gameObject.tag.Equals("House")){
		if (emitet){ 
			emitet.emit = true;
			if(FindObjectOfType<ShakeDemo>()){
				FindObjectOfType<ShakeDemo>().shakeOnce();

			}
			
			if (aSource != null) {
					aSource.PlayOneShot(BlastSound[Random.Range(0,BlastSound.Length)]);
				}
			Invoke("Hider",2f);
			}

		}else if (other.gameObject.tag.Equals("Bomb")){
			Destroy(gameObject,0.1f);
		}
	}
}
