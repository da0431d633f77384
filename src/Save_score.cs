using UnityEngine;



public class Save_score : MonoBehaviour {

	// Saved score of each leaderboard; index 0 is LB_1.
	public int[] LB_Scores = new int[20];

	// Whether each achievement is earned; index 0 is ACH_1.
	public bool[] ACH_Earned = new bool[46];

}
