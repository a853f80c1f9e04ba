/*
 * On press, hides Buttton and turns off isKinematic on the Rigidbody2D of the object tagged
 * Player, so physics starts moving it; the object is looked up again at press time.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class IsKinimaticScript : MonoBehaviour {

	private Rigidbody2D AirPl;
	public GameObject Buttton;

	void Start () {
		AirPl = GameObject.FindGameObjectWithTag("Player").GetComponent<Rigidbody2D>();
	}
	
	public void IsKinimaticButton(){
		AirPl = GameObject.FindGameObjectWithTag("Player").GetComponent<Rigidbody2D>();
		Buttton.SetActive (false);
		AirPl.isKinematic = false;
	}
}
