/*
 * When the player enters this trigger, it stores the highest unlocked level for the current mode,
 * shows an ad once, shows the completion object and pauses the game.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;


public class nextlevel : MonoBehaviour
{
	public int levelunlock;
	public GameObject s1;
	public GameObject bus;
	public GameObject levelcomp;
	/// <summary>
	/// Limits Advertisement.Show to one call per instance, even if the player re-enters the
	/// trigger.
	/// </summary>
	private bool isadshow=false;
	// Use this for initialization
	void Start ()
	{
		Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", false);
	
		}
	
		void OnTriggerEnter(Collider other) 
		{
			if(other.gameObject.tag == "Player" && PlayerPrefs.GetString ("mode") == "n")
			{
			// Only raises the stored value: finishing level 3 when 5 is stored leaves 5.
			if(levelunlock>PlayerPrefs.GetInt("levelunlock"))
			{
			PlayerPrefs.SetInt("levelunlock",levelunlock);
			}
			if (isadshow == false)
			{
				Advertisement.Show();
				isadshow = true;
			}
		   levelcomp.gameObject.SetActive(true);
		}
		else 
				if(other.gameObject.tag == "Player" && PlayerPrefs.GetString ("mode") == "s")
			
			{
			if(levelunlock>PlayerPrefs.GetInt("levelunlock2"))
			{
			PlayerPrefs.SetInt("levelunlock2",levelunlock);
			}
			if (isadshow == false)
			{
				Advertisement.Show();
				isadshow = true;
			}
		   levelcomp.gameObject.SetActive(true);
		}
		
				else 
				if(other.gameObject.tag == "Player" && PlayerPrefs.GetString ("mode") == "d")
				
				{
			if(levelunlock>PlayerPrefs.GetInt("levelunlock3"))
			{
			PlayerPrefs.SetInt("levelunlock3",levelunlock);
			}
			if (isadshow == false)
			{
				Advertisement.Show();
				isadshow = true;
			}
		   levelcomp.gameObject.SetActive(true);
		}
		else return;

	  
		// Reached only after one of the three mode branches; other colliders or modes return
		// before pausing.
		Time.timeScale = 0;



		}
		
	}
