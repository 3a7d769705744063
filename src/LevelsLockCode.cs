/*
 * Hides the lock overlay for each of levels 2 to 15 whose PlayerPrefs key LockN holds 1, the value
 * the PlayerPref trigger scripts write.
 */
using UnityEngine;

public class LevelsLockCode : MonoBehaviour {

	/// <summary>
	/// Lock2 to Lock15 match the keys Lock2 to Lock15 one to one; there is no Lock1 field or key.
	/// </summary>
	public GameObject Lock2;
	public GameObject Lock3;
	public GameObject Lock4;
	public GameObject Lock5;
	public GameObject Lock6;
	public GameObject Lock7;
	public GameObject Lock8;
	public GameObject Lock9;
	public GameObject Lock10;
	public GameObject Lock11;
	public GameObject Lock12;
	public GameObject Lock13;
	public GameObject Lock14;
	public GameObject Lock15;


	
	/// <summary>
	/// Runs every frame, so an unlock written while this screen is open shows without a reload. A
	/// missing key reads as 0 and leaves its lock visible. Locks are only ever hidden here, never
	/// shown again.
	/// </summary>
	void Update () {
		if (PlayerPrefs.GetInt("Lock2")==1){
			Lock2.SetActive(false);
		}
		
		if (PlayerPrefs.GetInt("Lock3")==1){
			Lock3.SetActive(false);
		}
		
		if (PlayerPrefs.GetInt("Lock4")==1){
			Lock4.SetActive(false);
		}
		
		if (PlayerPrefs.GetInt("Lock5")==1){
			Lock5.SetActive(false);
		}
		
		if (PlayerPrefs.GetInt("Lock6")==1){
			Lock6.SetActive(false);
		}
		
		if (PlayerPrefs.GetInt("Lock7")==1){
			Lock7.SetActive(false);
		}
		
		if (PlayerPrefs.GetInt("Lock8")==1){
			Lock8.SetActive(false);
		}
		
		if (PlayerPrefs.GetInt("Lock9")==1){
			Lock9.SetActive(false);
		}
		
		if (PlayerPrefs.GetInt("Lock10")==1){
			Lock10.SetActive(false);
		}
		
		if (PlayerPrefs.GetInt("Lock11")==1){
			Lock11.SetActive(false);
		}
		
		if (PlayerPrefs.GetInt("Lock12")==1){
			Lock12.SetActive(false);
		}
		
		if (PlayerPrefs.GetInt("Lock13")==1){
			Lock13.SetActive(false);
		}
		
		if (PlayerPrefs.GetInt("Lock14")==1){
			Lock14.SetActive(false);
		}
		
		if (PlayerPrefs.GetInt("Lock15")==1){
			Lock15.SetActive(false);
		}
	}
}
