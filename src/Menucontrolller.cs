/*
 * Handles the menu buttons of a Unity UI. Each public method is wired to a button and loads a
 * scene by name through the loader from bl_SceneLoaderUtils.GetLoader, most of them first calling
 * AdsManager.ShowAdmobInterstitial. The ad call and the scene load run back to back in the same
 * handler, so the load is requested without waiting for the ad to close. On start the component
 * writes a flag to PlayerPrefs, and quit and riew hand control to the operating system instead of
 * loading a scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class Menucontrolller : MonoBehaviour {

	// Use this for initialization
	void Start () {
      // Writes 1 under the key "mm" every time this object starts, overwriting any earlier value;
      // PlayerPrefs keeps it across sessions, so other code can read it later.
      PlayerPrefs.SetInt("mm",1);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Scene names passed to LoadLevel must match scenes in the build settings exactly, including
	/// case, and a mismatch shows up only when the button is pressed.
	/// </summary>
	public void play(){
        
        AdsManager.ShowAdmobInterstitial();
        bl_SceneLoaderUtils.GetLoader.LoadLevel("selection");
	}
	/// <summary>
	/// back1 and back2 differ only in their target: back1 returns to "startlevel", while back2
	/// opens "selection", the same scene play opens.
	/// </summary>
	public void back1(){
        AdsManager.ShowAdmobInterstitial();
        bl_SceneLoaderUtils.GetLoader.LoadLevel("startlevel");
	}
	public void back2(){
        AdsManager.ShowAdmobInterstitial();
        bl_SceneLoaderUtils.GetLoader.LoadLevel("selection");
	}
	public void levelselection(){
        AdsManager.ShowAdmobInterstitial();
        bl_SceneLoaderUtils.GetLoader.LoadLevel("levelselection");
 

	}
	/// <summary>
	/// Levels 1 to 3 load directly with no interstitial, while every handler from level4 through
	/// level30 shows the ad first. Each levelN method maps to the scene "carlevelN", so level12
	/// loads "carlevel12".
	/// </summary>
	public void level1(){
      bl_SceneLoaderUtils.GetLoader.LoadLevel("carlevel1");
	}
	public void level2(){
        bl_SceneLoaderUtils.GetLoader.LoadLevel("carlevel2");
	}
	public void level3(){
        bl_SceneLoaderUtils.GetLoader.LoadLevel("carlevel3");
	}
	public void level4(){
        AdsManager.ShowAdmobInterstitial();
           bl_SceneLoaderUtils.GetLoader.LoadLevel("carlevel4");
          }
	public void level5(){
        AdsManager.ShowAdmobInterstitial();
        bl_SceneLoaderUtils.GetLoader.LoadLevel("carlevel5");
	}
	public void level6(){
        AdsManager.ShowAdmobInterstitial();
        bl_SceneLoaderUtils.GetLoader.LoadLevel("carlevel6");
	}
	public void level7(){
        AdsManager.ShowAdmobInterstitial();
        bl_SceneLoaderUtils.GetLoader.LoadLevel("carlevel7");
	}
	public void level8(){
        AdsManager.ShowAdmobInterstitial();
        bl_SceneLoaderUtils.GetLoader.LoadLevel("carlevel8");
	}
	public void level9(){
		AdsManager.ShowAdmobInterstitial();
        bl_SceneLoaderUtils.GetLoader.LoadLevel("carlevel9");
	}

	public void level10(){
		AdsManager.ShowAdmobInterstitial();
        bl_SceneLoaderUtils.GetLoader.LoadLevel("carlevel10");
	}

	public void level11(){
	
        AdsManager.ShowAdmobInterstitial();
        bl_SceneLoaderUtils.GetLoader.LoadLevel("carlevel11");
	}
	public void level12(){
        AdsManager.ShowAdmobInterstitial();
        bl_SceneLoaderUtils.GetLoader.LoadLevel("carlevel12");
	}
	public void level13(){
        AdsManager.ShowAdmobInterstitial();
        bl_SceneLoaderUtils.GetLoader.LoadLevel("carlevel13");
	}
	public void level14(){
        AdsManager.ShowAdmobInterstitial();
            bl_SceneLoaderUtils.GetLoader.LoadLevel("carlevel14");
   
		}
	public void level15(){
        
        AdsManager.ShowAdmobInterstitial();
           bl_SceneLoaderUtils.GetLoader.LoadLevel("carlevel15");
	
		}

	public void level16(){
        
        AdsManager.ShowAdmobInterstitial();
        bl_SceneLoaderUtils.GetLoader.LoadLevel("carlevel16");
	}
	public void level17(){
        
        AdsManager.ShowAdmobInterstitial();
        bl_SceneLoaderUtils.GetLoader.LoadLevel("carlevel17");
	}
	public void level18(){
        AdsManager.ShowAdmobInterstitial();
        bl_SceneLoaderUtils.GetLoader.LoadLevel("carlevel18");
	}
	public void level19(){
        AdsManager.ShowAdmobInterstitial();
        bl_SceneLoaderUtils.GetLoader.LoadLevel("carlevel19");
	}
	public void level20(){
        AdsManager.ShowAdmobInterstitial();
        bl_SceneLoaderUtils.GetLoader.LoadLevel("carlevel20");
	}
	public void level21(){
        AdsManager.ShowAdmobInterstitial();
        bl_SceneLoaderUtils.GetLoader.LoadLevel("carlevel21");
	}
	public void level22(){
        AdsManager.ShowAdmobInterstitial();
        bl_SceneLoaderUtils.GetLoader.LoadLevel("carlevel22");
	}
	public void level23(){
        AdsManager.ShowAdmobInterstitial();
        bl_SceneLoaderUtils.GetLoader.LoadLevel("carlevel23");
	}
	public void level24(){
        AdsManager.ShowAdmobInterstitial();
        bl_SceneLoaderUtils.GetLoader.LoadLevel("carlevel24");
	}
	public void level25(){
		AdsManager.ShowAdmobInterstitial();
        bl_SceneLoaderUtils.GetLoader.LoadLevel("carlevel25");
	}
	public void level26(){
        AdsManager.ShowAdmobInterstitial();
        bl_SceneLoaderUtils.GetLoader.LoadLevel("carlevel26");
	}
    public void level27()
    {
      
        AdsManager.ShowAdmobInterstitial();
            bl_SceneLoaderUtils.GetLoader.LoadLevel("carlevel27");
       
        

    }
    public void level28(){
        AdsManager.ShowAdmobInterstitial();
        bl_SceneLoaderUtils.GetLoader.LoadLevel("carlevel28");
	}
	public void level29(){
		AdsManager.ShowAdmobInterstitial();
        bl_SceneLoaderUtils.GetLoader.LoadLevel("carlevel29");
	}
	public void level30(){

        AdsManager.ShowAdmobInterstitial();
            bl_SceneLoaderUtils.GetLoader.LoadLevel("carlevel30");
    
		}
	


	/// <summary>
	/// Application.Quit ends the player in a build but has no effect while running in the Unity
	/// editor.
	/// </summary>
	public void quit(){
	Application.Quit();
	}
	/// <summary>
	/// Passes a market: URI to Application.OpenURL, so the device opens whichever app handles that
	/// scheme, and no scene is loaded in the game itself.
	/// </summary>
	public void riew(){
		Application.OpenURL("market://details?id=com.example.game");
	}
}
