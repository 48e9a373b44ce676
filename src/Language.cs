/*
 * Language picker: Turkish and English each store a code under "Ulke" (90 or 1) and load
 * GameSelectMenu, while Start skips straight there once "OyunAcildi" is 1.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Language : MonoBehaviour {
	
	
	public CanvasScaler canvas_scaler;

    
	public virtual void Start(){
		if(PlayerPrefs.GetInt("OyunAcildi")==1)
		Application.LoadLevel("GameSelectMenu");
		
	
	}



	public virtual void Turkish()
	{
		PlayerPrefs.SetInt("Ulke",90);
		
		Application.LoadLevel("GameSelectMenu");
	}

	public virtual void English()
	{PlayerPrefs.SetInt("Ulke",1);
Application.LoadLevel("GameSelectMenu");

	}
	
	  public virtual void Update() {
		
		if(Screen.height>1000)
			canvas_scaler.scaleFactor = 2.4f;
		
	
	}












}
