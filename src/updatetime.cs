using UnityEngine;

public class updatetime : MonoBehaviour {

private gamemanager gm;

public GameObject obj;

	
	// Use this for initialization
	void Start () 
	{
	gm = obj.GetComponent<gamemanager>();
	
	}
	void OnTriggerEnter(Collider other) 
		{
			if(other.gameObject.tag == "Player")
			{
		   // Each Player entry resets the countdown to 70 rather than adding to it.
		   gm.timer = 70;
			}
	  
		}
	

	// Update is called once per frame
	void Update () {
	
	}
}
