using UnityEngine;


public class FuelAnim : MonoBehaviour
{
	
	Animator animator;

	public bool FuelBool;
	
	// Use this for initialization
	void Start ()
	{
		animator = GetComponent<Animator>();
		
	}
	
	// Update is called once per frame
	void Update ()
	{

		// Sent every frame so the animator follows changes set elsewhere.
		animator.SetBool("FuelBool", FuelBool);
		
	}
}
