/*
 * Seeds progress in PlayerPrefs on first run, handles main-menu buttons, and toggles global volume
 * with an icon shown while muted.
 */
using UnityEngine;

public class Main : MonoBehaviour
{
	AudioSource sounder;
	public GameObject soundX;
	void Start()
	{
		if (!PlayerPrefs.HasKey("ScaryKrakenLock"))
		{
			PlayerPrefs.SetInt("ScaryKrakenLock", 1);
			PlayerPrefs.SetInt("ScaryKrakenLast", 0);
		}		
		sounder = GetComponent<AudioSource>();
		SetSoundIcon();
		// Ads are shown only once more than one level is unlocked.
		if (PlayerPrefs.GetInt("ScaryKrakenLock") > 1)
			GameObject.Find("Ads").GetComponent<Ads>().Show();
	}
	
	public void GoLevels()
	{
		sounder.Play();
		Application.LoadLevel("1Levels");
	}
	
	public void ExitGame()
	{
		Application.Quit();
	}
	
	public void MoreGames()
	{
		Application.OpenURL("market://search?q=pub:ixrono");
	}
	
	public void ChangeSound()
	{
		// Any nonzero volume switches to 0, and 0 switches to 1.
		AudioListener.volume = AudioListener.volume == 0 ? 1 : 0;
		SetSoundIcon();
	}
	
	void SetSoundIcon()
	{
		soundX.SetActive(AudioListener.volume == 0);
	}
}
