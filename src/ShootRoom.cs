/*
 * Turns on a subset of balloon spot objects depending on the static level selection. Spots that
 * are not listed keep their scene state. Levels outside the three groups turn on nothing here.
 */
using UnityEngine;

public class ShootRoom : MonoBehaviour {

	// Use this for initialization

	public GameObject[] balloonSpot;

	void Start () {


		// Levels 2, 4, 15 and 25 turn on spots 0 through 6, so the array needs at least 7 entries.
		if (LevelMenu.levelSelection == 2 || LevelMenu.levelSelection == 4 || LevelMenu.levelSelection == 15 || LevelMenu.levelSelection == 25) {


			balloonSpot [0].SetActive (true);
			balloonSpot [1].SetActive (true);
			balloonSpot [2].SetActive (true);
			balloonSpot [3].SetActive (true);
			balloonSpot [4].SetActive (true);
			balloonSpot [5].SetActive (true);
			balloonSpot [6].SetActive (true);

		}

		// Levels 3, 8, 11, 17 and 26 turn on spots 0, 2, 4–7 and 9; index 9 needs at least 10
		// entries.
		if (LevelMenu.levelSelection == 3 || LevelMenu.levelSelection == 8 || LevelMenu.levelSelection == 11 || LevelMenu.levelSelection == 17 || LevelMenu.levelSelection == 26) {


			balloonSpot [0].SetActive (true);
			balloonSpot [2].SetActive (true);
			balloonSpot [4].SetActive (true);
			balloonSpot [5].SetActive (true);
			balloonSpot [6].SetActive (true);
			balloonSpot [7].SetActive (true);
			balloonSpot [9].SetActive (true);

		}

		// Levels 10, 12 and 18 turn on spots 0 and 4–9.
		if (LevelMenu.levelSelection == 10  || LevelMenu.levelSelection == 12 || LevelMenu.levelSelection == 18) {


			balloonSpot [0].SetActive (true);
			balloonSpot [4].SetActive (true);
			balloonSpot [5].SetActive (true);
			balloonSpot [6].SetActive (true);
			balloonSpot [7].SetActive (true);
			balloonSpot [8].SetActive (true);
			balloonSpot [9].SetActive (true);

		}
	}
	// Update is called once per frame
	void Update () {
	
	}
}
