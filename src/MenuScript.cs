/*
 * Main menu that opens one of five category panels from its buttons and closes an open panel when
 * Escape is pressed, checked every frame in Update. levelBttns loads whatever build index a button
 * passes to it. All five GameObject fields must be assigned in the Inspector, because Update reads
 * each one every frame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MenuScript : MonoBehaviour {
		
	public GameObject levelChangerGuns;
	public GameObject levelChangerItems;
	public GameObject levelChangerClothing;
	public GameObject levelChangerCars;
	public GameObject levelChangerBuldings;



	void Update()
	{
		// The five checks are independent, so if several panels are open, one Escape press closes
		// all of them in the same frame.
		if (levelChangerGuns.activeSelf == true) {
			if (Input.GetKeyDown (KeyCode.Escape)) {
				levelChangerGuns.SetActive (false);

			}

		}
			if (levelChangerItems.activeSelf == true) {
				if (Input.GetKeyDown (KeyCode.Escape)) {
					levelChangerItems.SetActive (false);

				}

			}
				if (levelChangerClothing.activeSelf == true) {
					if (Input.GetKeyDown (KeyCode.Escape)) {
						levelChangerClothing.SetActive (false);

					}

				}
					if (levelChangerCars.activeSelf == true) {
						if (Input.GetKeyDown (KeyCode.Escape)) {
							levelChangerCars.SetActive (false);

						}

					}
						if (levelChangerBuldings.activeSelf == true) {
							if (Input.GetKeyDown (KeyCode.Escape)) {
								levelChangerBuldings.SetActive (false);

							}
						}


	}


    //Главное меню. Открытие и закрытие уровней. 
    public void OnClickGuns() {
		// Only shows the panel; closing it is handled in Update.
		levelChangerGuns.SetActive (true);
    }
	public void OnClickItems()
	{
		levelChangerItems.SetActive (true);
	}
	public void OnClickClothing()
	{
		levelChangerClothing.SetActive (true);
	}
	public void OnClickCars()
	{
		levelChangerCars.SetActive (true);
	}
	public void OnClickBuldings()
	{
		levelChangerBuldings.SetActive (true);
	}

	public void OnClickExit(){
		// выход из игры. работает только в собранном прило, а не в редакторе.
		Application.Quit();
	}

    
   //загрузка уровней
    public void levelBttns(int level)
    {
        // The scene comes from the button's configured argument; for example, 5 loads build index
        // 5.
        SceneManager.LoadScene(level);
    }


	
}
