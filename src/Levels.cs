/*
 * Builds the level-select screen from the saved unlock count, switches between two areas, and
 * loads the scene for a chosen level.
 */
using UnityEngine;
using UnityEngine.UI;

public class Levels : MonoBehaviour
{
	int levelLock;
	public RectTransform border;
	int activeArea;
	public GameObject[] areas, levelTexts, locks;
	public Button[] levelButtons;
	AudioSource sounder;
	
	void Start()
	{
		Time.timeScale = 1;
		levelLock = PlayerPrefs.GetInt("ScaryKrakenLock");
		// Button i stays usable only when the saved count is at least i+1, so a count of 3 unlocks
		// the first three.
		for (int i = 0; i < 12; i++)
		{
			if (levelLock < i + 1)
			{
				levelButtons[i].interactable = false;
				locks[i].SetActive(true);
			}
			else
				levelTexts[i].SetActive(true);
		}
		// Counts above 6 open the second area at start.
		if (levelLock > 6)
			SetAreaLast(1);
		else
			SetAreaLast(0);
		sounder = GetComponent<AudioSource>();
	}
	
	void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
			Application.LoadLevel("0Main");
	}
	
	public void SetArea(int i)
	{
		if (i == activeArea)
			return;
		sounder.Play();
		SetAreaLast(i);
	}
	
	void SetAreaLast(int i)
	{
		border.anchoredPosition = new Vector2(i == 0 ? -200 : 200, 75);
		areas[activeArea].SetActive(false);
		areas[i].SetActive(true);
		activeArea = i;
	}
	
	public void GoLevel(int i)
	{
		sounder.Play();
		PlayerPrefs.SetInt("ScaryKrakenLast", i);
		int level = 1;
		// Maps the 1-based level number cyclically onto three scenes: 4 loads Level1, 5 loads
		// Level2, 6 loads Level3.
		if (i == 2 || i == 5 || i == 8 || i == 11)
			level += 1;
		else if (i == 3 || i == 6 || i == 9 || i == 12)
			level += 2;
		Application.LoadLevel("Level" + level);
	}
}
