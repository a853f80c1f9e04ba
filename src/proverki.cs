/*
 * Has empty Start and Update handlers and does nothing at run time.
 */
using UnityEngine;

public class proverki : MonoBehaviour
{

	void Start ()
    {
		
	}
	
	void Update ()
    {
		
	}
}
