/*
 * Button handlers that each load one fixed build-index scene, grouped by category: guns 2 to 6,
 * items 7 to 12, clothing 13 to 17, cars 18 to 22, and buildings 23 to 28, plus a quit handler.
 * Every handler loads by index rather than by name, so the scene order in the build settings must
 * match these numbers.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Menu : MonoBehaviour {



	//Gun шаблоны
	public void OnClickGuns(){
		// Inserting a scene before index 2 in the build list would shift every handler below to
		// the wrong scene.
		SceneManager.LoadScene(2); 
	}
	public void OnClickGunshot()
	{
		SceneManager.LoadScene (3);
	}
	public void OnClickAmmunition(){
		SceneManager.LoadScene(4); 
	}
	public void OnClickExplosive(){
		SceneManager.LoadScene(5); 
	}
	public void OnClickModules(){
		SceneManager.LoadScene(6); 
	}

	//Items шаблоны
	public void OnClickFood(){
		// The items group continues directly after the guns group, which ends at 6.
		SceneManager.LoadScene(7); 
	}
	public void OnClickMedicine()
	{
		SceneManager.LoadScene (8);
	}
	public void OnClickTooling(){
		SceneManager.LoadScene(9); 
	}
	public void OnClickMaterials(){
		SceneManager.LoadScene(10); 
	}
	public void OnClickGaP(){
		SceneManager.LoadScene(11); 
	}
	public void OnClickOtherItems(){
		SceneManager.LoadScene(12); 
	}

	//Clothing шаблоны
	public void OnClickHeadr(){
		// The clothing group starts at 13, right after the items group ends at 12.
		SceneManager.LoadScene(13); 
	}
	public void OnClickoutwear(){
		SceneManager.LoadScene(14); 
	}
	public void OnClickUnderwear()
	{
		SceneManager.LoadScene (15);
	}
	public void OnClickBackpacks(){
		SceneManager.LoadScene(16); 
	}
	public void OnClickOtherClosing(){
		SceneManager.LoadScene(17); 
	}

	//Cars шаблоны
	public void OnClickcivil(){
		// The cars group covers indices 18 to 22.
		SceneManager.LoadScene(18); 
	}
	public void OnClickSports(){
		SceneManager.LoadScene(19); 
	}
	public void OnClickMilitary(){
		SceneManager.LoadScene(20); 
	}
	public void OnClickAviation(){
		SceneManager.LoadScene(21); 
	}
	public void OnClickWater(){
		SceneManager.LoadScene(22); 
	}

	//Buildings шаблоны
	public void OnClickMaple(){
		// The buildings group takes the last indices, 23 to 28.
		SceneManager.LoadScene(23); 
	}
	public void OnClickBrich(){
		SceneManager.LoadScene(24); 
	}
	public void OnClickPine(){
		SceneManager.LoadScene(25); 
	}
	public void OnClickBrick(){
		SceneManager.LoadScene(26); 
	}
	public void OnClickMetal(){
		SceneManager.LoadScene(27); 
	}
	public void OnClickOtherBilding(){
		SceneManager.LoadScene(28); 
	}

	public void OnClickExit(){
		// выход из игры. работает только в собранном прило, а не в редакторе.
		Application.Quit();
	}
}
