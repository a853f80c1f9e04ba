/*
 * Deactivates the Anim object 0.3 seconds after this component starts, through a delayed Invoke by
 * method name.
 */
using UnityEngine;

public class BuyHeartAnimScript : MonoBehaviour
{

    public GameObject Anim;
    
	void Start ()
    {
        Invoke("SetActAnim", 0.3f);
    }

    void SetActAnim()
    {
        Anim.SetActive(false);
    }
}
