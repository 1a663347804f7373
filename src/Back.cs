/*
 * Pressing Escape on any frame returns to build scene 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Back : MonoBehaviour {



	void Update()
	{
		if (Input.GetKeyDown (KeyCode.Escape)) {
			SceneManager.LoadScene (1);
		}

	}

}
