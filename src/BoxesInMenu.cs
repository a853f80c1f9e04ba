/*
 * Copies the MainProp.Boxes count into the Box label once, at Start.
 */
using UnityEngine;
using UnityEngine.UI;

public class BoxesInMenu : MonoBehaviour {

	public Text Box;

	void Start () {
		Box.text = MainProp.Boxes.ToString ();
	}
	
}
