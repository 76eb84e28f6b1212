using UnityEngine;

public class move : MonoBehaviour {
	
	// touches utilisées pour bouger a gauche droite
	public KeyCode touch_gauche;
	public KeyCode touch_droite;
	// pour afficher les game over et et victoire
	public GameOver gameOver;
	public GameOver victory;
	public float vitesse;
	// prefab pour l'effet d'arc en ciel
	public GameObject arc_en_ciel;
	private float timer = 0; // timer pour gerer l'instanciation de rebus
	public float rotation_move;

	public Vector2 ofset; // petite correction rajoutée pour l'arc en ciel
	public bool controle = true; // si faux le saucoupe n'écoute pas le clavier
	public float time_clone = 0.02f; // toutes les combiens de secondes on crée un arc en ciel


	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {

		// instanciation d'un petit reste d'arc en ciel
		timer += Time.deltaTime;
		if (timer > time_clone) {
			// Subtracting keeps the leftover time, so the spacing between spawns stays even across
			// frames.
			timer -= time_clone; // reset timer
			// The tilt follows the held key, and right wins when both are held, as in the movement
			// below.
			GameObject orb = (GameObject)Instantiate(arc_en_ciel, new Vector3(transform.position.x + ofset.x, transform.position.y + ofset.y, 0) , new Quaternion(0,0,Input.GetKey(touch_droite) ? rotation_move : ( (Input.GetKey(touch_gauche)) ? -rotation_move : 0) , 15) );
			orb.gameObject.SetActive(true);// activation de l'objet
		}

		// When controle is false, the current velocity is kept rather than reset.
		if (controle) {
			if (Input.GetKey (touch_droite)) {
					rigidbody.velocity = new Vector3 (vitesse, 0, 0);
			} else if (Input.GetKey (touch_gauche)) {
					rigidbody.velocity = new Vector3 (-vitesse, 0, 0);
			} else {
					rigidbody.velocity = new Vector3 (0, 0, 0);
			}
		}
	}

	// onTigger
	void OnTriggerEnter(Collider other)
	{
		// Victory only shows its screen, and the ship stays and keeps moving.
		if (other.tag == "victory")
		{
			victory.gameObject.SetActive (true);
			return;
		}

			
		// affiche game over
		gameOver.gameObject.SetActive (true);
		Destroy(gameObject);
	}

	
}
