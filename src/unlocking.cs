/*
 * Hides the lock overlay of each level whose saved PlayerPrefs key holds that level's number when
 * the scene starts. The twenty keys map to locks[0] through locks[19], so the array needs twenty
 * entries. Locks that are not matched keep whatever active state the scene gave them.
 */
using UnityEngine;

public class unlocking : MonoBehaviour {

	public GameObject[] locks;

	// Use this for initialization
	void Start () {

		// Level k's key must equal exactly k; for example, "one" must be 1 and "ten" must be 10.
		if (PlayerPrefs.GetInt ("one") == 1) {
		
			locks[0].SetActive(false);
		}

		// Since GetInt gives 0 for a missing key, a key that was never saved leaves its lock
		// visible. Any value other than k does the same.
		if (PlayerPrefs.GetInt ("two") == 2) {
			
			locks[1].SetActive(false);
		}

		if (PlayerPrefs.GetInt ("three") == 3) {
			
			locks[2].SetActive(false);
		}

		if (PlayerPrefs.GetInt ("for") == 4) {
			
			locks[3].SetActive(false);
		}

		if (PlayerPrefs.GetInt ("fiv") == 5) {
			
			locks[4].SetActive(false);
		}

		if (PlayerPrefs.GetInt ("six") == 6) {
			
			locks[5].SetActive(false);
		}

		if (PlayerPrefs.GetInt ("svn") == 7) {
			
			locks[6].SetActive(false);
		}

		if (PlayerPrefs.GetInt ("et") == 8) {
			
			locks[7].SetActive(false);
		}
		if (PlayerPrefs.GetInt ("nine") ==9) {
			
			locks[8].SetActive(false);
		}

		if (PlayerPrefs.GetInt ("ten") ==10) {
			
			locks[9].SetActive(false);
		}

		if (PlayerPrefs.GetInt ("elvn") ==11) {
			
			locks[10].SetActive(false);
		}

		if (PlayerPrefs.GetInt ("twlve") ==12) {
			
			locks[11].SetActive(false);
		}

		if (PlayerPrefs.GetInt ("thrten") ==13) {
			
			locks[12].SetActive(false);
		}

		if (PlayerPrefs.GetInt ("forten") ==14) {
			
			locks[13].SetActive(false);
		}

		if (PlayerPrefs.GetInt ("fiftn") ==15) {
			
			locks[14].SetActive(false);
		}

		if (PlayerPrefs.GetInt ("sixten") ==16) {
			
			locks[15].SetActive(false);
		}

		if (PlayerPrefs.GetInt ("svntn") ==17) {
			
			locks[16].SetActive(false);
		}

		if (PlayerPrefs.GetInt ("etn") ==18) {
			
			locks[17].SetActive(false);
		}

		if (PlayerPrefs.GetInt ("nintn") ==19) {
			
			locks[18].SetActive(false);
		}

		if (PlayerPrefs.GetInt ("twnty") ==20) {
			
			locks[19].SetActive(false);
		}

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
