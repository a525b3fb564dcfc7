/*
 * Preloads a StartApp ad when the scene starts. Quits the app when Escape (the Android back key)
 * is released and StartApp does not handle it.
 */
using UnityEngine;

public class StartAppBackPlugin : MonoBehaviour
{
	
	#region Unity lifecycle
	private void Start()
	{
		StartApp.StartAppWrapper.loadAd();
	}
	
	private void Update()
	{
		// onBackPressed receives this object's name, and a true result means StartApp handled the
		// press, so the app stays open.
		if (Input.GetKeyUp(KeyCode.Escape) && !StartApp.StartAppWrapper.onBackPressed(gameObject.name))
		{
			// exit app
			exit();
		}
	}
	#endregion
	
	#region private methods
	private void exit() 
	{
		Application.Quit();
	}
	#endregion
}
