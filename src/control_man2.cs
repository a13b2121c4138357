/*
 * Reads the stored stage number "levelnow2" in Awake and instantiates the matching prefab from
 * LevelPrefabs at the origin. setab separately maps that same stage number to an ArrowMin/ArrowMax
 * pair, so it must be called after Awake for the pair to match the loaded stage.
 */
using UnityEngine;

public class control_man2 : MonoBehaviour {

	public GameObject[] LevelPrefabs;
	public int levelnow;


	public int ArrowMin;
	public int ArrowMax;

	// Use this for initialization
	void Awake () {
			levelnow=PlayerPrefs.GetInt("levelnow2");
			setman();
	}

	public void setman(){
		// The loop instantiates only when i equals levelnow, so a stage outside 1–45 (including 0,
		// the value read when the key is absent) spawns nothing. Index 0 is never used, so
		// LevelPrefabs needs at least levelnow+1 entries.
		for(int i=1;i<46;i++){
			if(i==levelnow){
				Instantiate(LevelPrefabs[i],new Vector3(0,0,0),Quaternion.identity);	
			}
		}
	}

	/// <summary>
	/// Stages 1–15 each set a pair; for example, stage 6 gives 9 and 11. Any other stage leaves
	/// both fields at their previous values.
	/// </summary>
	public void setab(){
		if(levelnow==1){
			ArrowMin=7;
			ArrowMax=7;
		}
		if(levelnow==2){
			ArrowMin=8;
			ArrowMax=8;
		}
		if(levelnow==3){
			ArrowMin=9;
			ArrowMax=9;
		}
		if(levelnow==4){
			ArrowMin=10;
			ArrowMax=10;
		}
		if(levelnow==5){
			ArrowMin=7;
			ArrowMax=9;
		}
		if(levelnow==6){
			ArrowMin=9;
			ArrowMax=11;
		}
		if(levelnow==7){
			ArrowMin=7;
			ArrowMax=11;
		}
		if(levelnow==8){
			ArrowMin=0;
			ArrowMax=0;
		}
		if(levelnow==9){
			ArrowMin=1;
			ArrowMax=1;
		}
		if(levelnow==10){
			ArrowMin=0;
			ArrowMax=2;
		}
		if(levelnow==11){
			ArrowMin=2;
			ArrowMax=4;
		}
		if(levelnow==12){
			ArrowMin=4;
			ArrowMax=7;
		}
		if(levelnow==13){
			ArrowMin=2;
			ArrowMax=7;
		}
		if(levelnow==14){
			ArrowMin=2;
			ArrowMax=7;
		}
		if(levelnow==15){
			ArrowMin=0;
			ArrowMax=7;
		}
		
	}
	// Update is called once per frame
	void Update () {
	}
}
