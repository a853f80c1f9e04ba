/*
 * Dismisses the panel tagged LoadL: 0.3 s after Start it sets its Animator's LoadBool, and 0.33 s
 * later destroys the panel.
 */
using UnityEngine;


public class LoadInScene : MonoBehaviour {

	GameObject LoadPan;
	Animator LoadAnim;




	void Start(){

		LoadPan = GameObject.FindGameObjectWithTag("LoadL");
		LoadAnim = LoadPan.GetComponent<Animator>();
        Invoke("InvokeFunction", 0.3f);

	}

  


    void InvokeFunction()
    {
        LoadAnim.SetBool("LoadBool", true);
        Invoke("InvokeFunction2", 0.33f);
    }

    void InvokeFunction2()
    {
        Destroy(LoadPan);
    }

}
