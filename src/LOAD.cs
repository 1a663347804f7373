/*
 * Loads build scene 1 as soon as this component starts.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LOAD : MonoBehaviour {

	void Start () {
		SceneManager.LoadScene (1);
	}
}
