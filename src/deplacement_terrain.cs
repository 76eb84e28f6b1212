using UnityEngine;

public class deplacement_terrain : MonoBehaviour {
	public float vitesse = 20f;
	public float limiteVie = -1f;

	// Use this for initialization
	void Start () {
		rigidbody.velocity = new Vector3 (0,vitesse,0);
	}
	
	// Update is called once per frame
	void Update () {
		// A value of -1 turns off the lifetime countdown and self-destruction.
		if (limiteVie != -1) {
			limiteVie -= Time.deltaTime;
			if(limiteVie < 0) {
				Destroy(gameObject);
			}
		}
	}
}
