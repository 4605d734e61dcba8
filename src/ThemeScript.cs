/*
 * Runs the theme picker menu. On start it applies theme 1 and hides the lock icons and the unlock
 * and restore buttons if the "unlocked" preference key exists. It then deactivates its own object.
 * A tap counts only when the press and the release raycast to the same collider name, and that
 * name picks a theme or opens the buy or restore call. Applying a theme swaps the textures on five
 * shared materials from the Resources folder "Tema<n>" and rescales the line transforms.
 */
using UnityEngine;

public class ThemeScript : MonoBehaviour {

	public GameObject StartObject;
	public GameObject DugmeUnlock;
	public GameObject DugmeRestore;
	public GameObject Katanci;
	/// <summary>
	/// Themes 3 to 8 respond only when this is true; Start or Otkljucaj sets it.
	/// </summary>
	private bool unlocked = false;
	public Transform[] Linije;
	public Transform[] Polja;
	public Material Iks;
	public Material Oks;
	public Material Linija;
	public Material Pozadina;
	public Material Selektor;
	 float DuzinaLinije;
	 float SirinaLinije;
	private Material save;

	void Start(){
		DugmeRestore.SetActive(false);
		PromeniTemu (1);
		if (PlayerPrefs.HasKey ("unlocked")) {
			Katanci.SetActive(false);
			DugmeUnlock.SetActive (false);
			DugmeRestore.SetActive (false);
			unlocked = true;
		}
		this.gameObject.SetActive (false);
	}
	private void Otkljucaj(){
		Katanci.SetActive (false);
		DugmeUnlock.SetActive (false);
		DugmeRestore.SetActive (false);
		unlocked = true;
	}
	/// <summary>
	/// Lets the first PromeniTemu call (the one from Start) skip sending ZatvoriThemeMenu; every
	/// later call sends it.
	/// </summary>
	private int pomocnaP=0;
	private void PromeniTemu(int broj){
		Iks.mainTexture = Resources.Load("Tema"+broj.ToString()+"/Iks") as Texture;
		Oks.mainTexture = Resources.Load("Tema"+broj.ToString()+"/Oks") as Texture;
		Linija.mainTexture = Resources.Load("Tema"+broj.ToString()+"/linija") as Texture;
		Pozadina.mainTexture = Resources.Load("Tema"+broj.ToString()+"/pozadina") as Texture;
		Selektor.mainTexture = Resources.Load("Tema"+broj.ToString()+"/selected") as Texture;
		// A number outside 1 to 8 falls to default and keeps the previous line sizes, though the
		// texture loads still run.
		switch (broj) {
		case 1:
			DuzinaLinije = 13.0f;
			SirinaLinije = 0.6f;
			break;
		case 2:
			DuzinaLinije = 13.0f;
			SirinaLinije = 0.5f;
			break;
		case 3:
			DuzinaLinije = 11.2f;
			SirinaLinije = 1.5f;
			break;
		case 4:
			DuzinaLinije = 11f;
			SirinaLinije = 0.65f;
			break;
		case 5:
			DuzinaLinije = 13f;
			SirinaLinije = 0.7f;
			break;
		case 6:
			DuzinaLinije = 14f;
			SirinaLinije = 3.5f;
			break;
		case 7:
			DuzinaLinije = 10f;
			SirinaLinije = 0.8f;
			break;
		case 8:
			DuzinaLinije = 11.5f;
			SirinaLinije = 0.55f;
			break;
		default: 
			break;
		}
		// Linije needs at least eight entries. The first six get the base scale and the last two
		// are enlarged; for example, theme 1 gives 13 by 0.6 and 16 by 0.9.
		for(int i=0;i<8;i++){
			if(i<6){
				Linije[i].localScale = new Vector3(DuzinaLinije,SirinaLinije,1);
			}
			else{
				Linije[i].localScale = new Vector3(DuzinaLinije+3,SirinaLinije+0.3f,1);
			}
		}
		if(pomocnaP!=0){
			StartObject.SendMessage ("ZatvoriThemeMenu",SendMessageOptions.DontRequireReceiver);
		}	
		else{
			pomocnaP++;
		}
	}
	private string rez = string.Empty;

	void Update(){
		if (Input.GetMouseButtonDown (0)) {
			rez = RaycastFunct(Input.mousePosition);
		}
		// An empty rez means the press hit nothing, so the release is ignored.
		if (Input.GetMouseButtonUp (0) && rez != string.Empty) {
			string temp = RaycastFunct(Input.mousePosition);
			if(rez==temp){
				if(temp=="Tema1"){
					PromeniTemu(1);
				}
				if(temp=="Tema2"){
					PromeniTemu(2);
				}
				if(temp=="Tema3" && unlocked){
					PromeniTemu(3);
				}
				if(temp=="Tema4" && unlocked){
					PromeniTemu(4);
				}
				if(temp=="Tema5" && unlocked){
					PromeniTemu(5);
				}
				if(temp=="Tema6" && unlocked){
					PromeniTemu(6);
				}
				if(temp=="Tema7" && unlocked){
					PromeniTemu(7);
				}
				if(temp=="Tema8" && unlocked){
					PromeniTemu(8);
				}
				if(temp=="UnlockAll"){
					Invoker.showBuy();
				}
				if(temp=="Restore"){
					Invoker.showBuyRestore();
				}
			}		
		}
	}
	private string RaycastFunct(Vector3 tach){
		RaycastHit rch;
		Ray ray = Camera.main.ScreenPointToRay (tach + Vector3.forward*4.71f);//kad uzme vrednost na kameri uzme i z kuda ide pa saljemo u zavisnosti od toga
		// The ray reaches 30 units at most; a miss returns an empty string.
		if(Physics.Raycast(ray,out rch,30f)){
			return rch.transform.name;
		}
		return string.Empty;
	}
}
