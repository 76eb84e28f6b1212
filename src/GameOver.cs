using UnityEngine;

public class GameOver : MonoBehaviour {

	public float delay = 5;

	// Use this for initialization
	void Start () {
	
	}

	// Update is called once per frame
	void Update () {
		// Update runs only while this object is active, so the countdown starts once it is shown.
		delay -= Time.deltaTime;
		// si le delay est atteint, rechargement du niveau
		if( delay < 0)
			Application.LoadLevel(Application.loadedLevel);
	}
}
