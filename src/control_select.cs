/*
 * Instantiates one button per scene_ prefab under "scene_select" and sets the button at
 * SelectedIndex to unit scale every frame. SceneButtons must be at least as long as scene_.
 */
using UnityEngine;

public class control_select : MonoBehaviour {

	public GameObject[] scene_;
	private GameObject sceneSelect;
	public GameObject[] SceneButtons;
	public int SelectedIndex=4;
	// Use this for initialization
	void Start () {
		sceneSelect=GameObject.Find("scene_select");
		for(int u=0;u<scene_.Length;u++){
			SceneButtons[u]=Instantiate(scene_[u], new  Vector3(-311, -150, 0), transform.localRotation);
			SceneButtons[u].transform.SetParent (sceneSelect.transform, false);
		}
	}
	
	// Update is called once per frame
	void Update () {
		// Only the selected button's scale is set; the others keep whatever scale their prefab
		// gave them.
		for(int k=0;k<SceneButtons.Length;k++){
			if(k==SelectedIndex){
				SceneButtons[k].transform.localScale=new Vector3(1,1,1);
			}
		}
	}
}
