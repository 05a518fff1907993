/*
 * Draws a two-screen main menu with Unity's immediate-mode GUI: a title screen with play,
 * more-games and sound-toggle buttons, and a stage grid whose buttons load a scene by stage
 * number. Awake reads the sound flag and the unlock count from PlayerPrefs, writing defaults when
 * they are missing. OnGUI then redraws every pass from those values and the stageselection flag,
 * which the play and back buttons flip. All rectangles are written in a 2048x1536 reference space
 * that OnGUI stretches to the real screen through GUI.matrix. Which stage buttons can be clicked
 * is decided by comparing stageenables with each stage number in a chain of blocks run in order
 * from 2 to 11.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Needs an AudioSource on the same GameObject for the menu music, since Awake and the sound toggle
/// fetch it with GetComponent.
/// </summary>
public class MainMenu : MonoBehaviour {

	/// <summary>
	/// Drawn first on every OnGUI pass, under both the title screen and the stage grid.
	/// </summary>
	public Texture2D BGtexture;
	public Texture2D BGStagetexture;
	public Texture2D BGStagetexture2;
	/// <summary>
	/// Badge drawn under each selectable stage button, 210x81, roughly centred on the button's x.
	/// </summary>
	public Texture2D unLockedtexture;
	/// <summary>
	/// The ...unloackstyle skins draw selectable stages and the ...loackstyle skins draw stages not
	/// yet reached; SoundBtnstyle shows while music is on, SoundBtnstyle2 while it is off.
	/// </summary>
	public GUIStyle plybtnstyle,MoreGamebtnstyle,SoundBtnstyle,STG1unloackstyle,STG2unloackstyle,STG3unloackstyle,STG4unloackstyle,STG5unloackstyle,STG6unloackstyle,STG7unloackstyle,STG8unloackstyle,STG9unloackstyle,STG10unloackstyle,STG11unloackstyle,STG12unloackstyle,STG2loackstyle,STG3loackstyle,STG4loackstyle,STG5loackstyle,STG6loackstyle,STG7loackstyle,STG8loackstyle,STG9loackstyle,STG10loackstyle,STG11loackstyle,STG12loackstyle,SoundBtnstyle2,BackButtonstyle;
	public AudioClip Buttonclicksound;
	/// <summary>
	/// sound mirrors the "sound" PlayerPrefs key (1 on, 0 off) and gates every click sound;
	/// stageselection picks which screen OnGUI draws.
	/// </summary>
	public bool sound,stageselection;
	/// <summary>
	/// Ratio of real screen to reference size, recomputed each OnGUI pass; z stays 1 so the matrix
	/// only scales x and y.
	/// </summary>
	Vector3 scale;
	/// <summary>
	/// Reference layout size; every Rect in OnGUI is written in this space, so changing these
	/// values moves and resizes the whole layout.
	/// </summary>
	public float originalWid  =2048f;
	public float originalHeig =1536f;
	/// <summary>
	/// Offsets subtracted from the reference size to place elements; OnGUI reads x3 and y3 for one
	/// badge in the stage 11 block.
	/// </summary>
	public int x1,y1,x2,y2,x3,y3,x4,y4,x5,y5,x6,y6,x7,y7,x8,y8,x9,y9,x10,y10,x11,y11,x12,y12,x13,y13,x14,y14,x15,y15,x16,y16,x17,y17,x18,y18,x19,y19,x20,y20,x21,y21,x22,y22,x23,y23,x24,y24,x25,y25,x26,y26;
	/// <summary>
	/// Highest selectable stage as read in Awake, capped at 11; a value of 1 or less leaves only
	/// stage 1 selectable.
	/// </summary>
	int stageenables;

	/// <summary>
	/// Runs before Start and before the first OnGUI, so sound and stageenables are ready when
	/// drawing begins.
	/// </summary>
	void Awake () {
		// Asks for 60 frames per second; the menu is redrawn from scratch every frame.
		Application.targetFrameRate = 60;
		// A stored 1 turns music on and starts the AudioSource; any other stored value leaves it
		// silent.
		if(PlayerPrefs.HasKey ("sound")){
			if(PlayerPrefs.GetInt("sound") == 1){
				GetComponent<AudioSource>().Play ();
				sound = true;
			}else{
				sound = false;
			}
		}else{
			// No key means a first run: the default "on" is saved so later launches take the
			// branch above.
			PlayerPrefs.SetInt ("sound", 1);
			sound = true;
		}
		// The key holds the unlock count; it is read once here and never written back by this
		// class except for the default below.
		if(PlayerPrefs.HasKey("Stageenables")){
			// A stored value below 2 gets no unlocked block, so only stage 1 is open. Values above
			// 11 count as 11, since every stage is then unlocked.
			stageenables=Mathf.Min (PlayerPrefs.GetInt ("Stageenables"), 11);
		}else{
			// The saved default is 0 while the field becomes 1; both leave only stage 1
			// selectable, because every gated block tests for values of 2 or more.
			PlayerPrefs.SetInt ("Stageenables", 0);
			stageenables=1;
		}
		
	}
	/// <summary>
	/// Hands off to the AdsControl singleton; called by the more-games button.
	/// </summary>
	void showAds() {
		AdsControl.Instance.showAds();
	}
	
	// Use this for initialization
	void Start () {
		// Set after Awake, so the scene always opens on the title buttons even if the inspector
		// value was true.
		stageselection = false;
	}
	
	/// <summary>
	/// Unity calls this once per GUI event, several times a frame (layout, repaint, input), so
	/// everything is redrawn each call and the button branches act only on the event that completes
	/// a click.
	/// </summary>
	void OnGUI () {

		// Screen.width is an int but originalWid is a float, so the division is fractional: a
		// 1024x768 screen gives scale (0.5, 0.5), and the play button at x 1194 lands at pixel
		// 597.
		scale.x = Screen.width / originalWid; // calculate hor scale
		scale.y = Screen.height / originalHeig; // calculate vert scale
		scale.z = 1;
		// Saved so the scaled matrix can be put back at the end and does not affect GUI code drawn
		// after this script.
		var svMat = GUI.matrix; // save current matrix
		
		// Zero translation and no rotation keep (0,0) at the top-left; a screen that is not 4:3
		// stretches the layout unevenly.
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale); // substitute matrix - only scale is altered from standard

		// IMGUI paints in call order, so drawing the backdrop first puts every button on top of
		// it.
		GUI.DrawTexture(new Rect (0, 0, originalWid, originalHeig),BGtexture);
		// Pressing play sets stageselection inside this branch, so the grid block further down
		// already runs in the same pass.
		if(!stageselection){
			// 2048-854 = 1194 and 1536-666 = 870 put the 823x303 play button in the lower right of
			// the reference area.
			if(GUI.Button(new Rect(originalWid-854, originalHeig-666 , 823, 303), "", plybtnstyle)){
				if(sound){
					AudioSource.PlayClipAtPoint(Buttonclicksound,transform.position);
				}
				stageselection = true;
			}
			// Starts at y 1536-369 = 1167, just under play's bottom edge at 870+303 = 1173. The ad
			// call comes before the click sound.
			if(GUI.Button(new Rect(originalWid-854, originalHeig-369 , 823, 303), "", MoreGamebtnstyle)){
				showAds();
				if(sound){
					AudioSource.PlayClipAtPoint(Buttonclicksound,transform.position);
				}
			}
			// Only one of the two toggle buttons exists in any pass, chosen by sound, and both
			// share the Rect at (10, 1328).
			if(sound){
				if(GUI.Button(new Rect(10,originalHeig-208, 141, 181), "", SoundBtnstyle)){
					// The click plays before sound is cleared, so switching music off still sounds
					// the click; the new state is saved at once and the music is paused rather
					// than stopped.
					if(sound){
						AudioSource.PlayClipAtPoint(Buttonclicksound,transform.position);
					}
					sound = false;
					PlayerPrefs.SetInt ("sound", 0);
					GetComponent<AudioSource>().Pause();
				}
			}else{
				if(GUI.Button(new Rect(10,originalHeig-208, 141, 181), "", SoundBtnstyle2)){
					// sound is set true before the inner check, so switching music on always plays
					// the click as well.
					sound = true;
					GetComponent<AudioSource>().Play ();
					if(sound){
						AudioSource.PlayClipAtPoint(Buttonclicksound,transform.position);
					}
					PlayerPrefs.SetInt ("sound", 1);
				}
			}
		}
		//****************Stage Selection Start*********************
		if(stageselection){
			// This backdrop is 2063x1546, slightly larger than the 2048x1536 reference, so it
			// overhangs the right and bottom edges; the 1801x1271 panel is drawn over it at (124,
			// 179).
			GUI.DrawTexture(new Rect (0, 0,2063, 1546),BGStagetexture2);
			GUI.DrawTexture(new Rect (124, 179, 1801, 1271),BGStagetexture);
			// Stage 1 has no gate: its button at (281, 409) and its badge draw whenever the grid
			// is shown.
			if(GUI.Button(new Rect(originalWid-1767,originalHeig-1127 , 154, 219),"",STG1unloackstyle)){
				
				Application.LoadLevel(1);
			}
			// The badge sits at (2048-1796, 1536-953) = (252, 583); at 210 wide it spans x 252 to
			// 462 under the button's 281 to 435, and it overlaps the button's lower edge, which
			// ends at 409+219 = 628.
			GUI.DrawTexture(new Rect (originalWid-1796,originalHeig-953, 210, 81), unLockedtexture);//unlocked
			// Rule for each stage N from 2 to 11: if stageenables > N, the locked button for N is
			// drawn disabled; if stageenables equals N, the block draws selectable buttons and
			// badges for stages 2 through N; otherwise the locked button is drawn enabled but does
			// nothing.
			if(stageenables > 2){
				// The locked button for N is drawn before the matching block draws the selectable
				// button at the same Rect. An enabled button would take the mouse-down first, and
				// the later button would never register the click.
				GUI.enabled = false;
			}
			// Trace for stageenables = 4: blocks 2 and 3 draw disabled locked buttons, block 4
			// draws selectable stages 2, 3 and 4 over them with badges, and blocks 5 to 11 draw
			// clickable locked buttons with no action.
			if(stageenables == 2){
				if(GUI.Button(new Rect(originalWid-1503,originalHeig-1127 , 154, 219),"",STG2unloackstyle)){
					
					// The stage number is passed as the build index, so stage k loads scene k in
					// the build settings.
					Application.LoadLevel(2);
				}
				GUI.DrawTexture(new Rect (originalWid-1535,originalHeig-953, 210, 81), unLockedtexture);//unlocked
			}else{
				// Reached both when stageenables > N (disabled by the line above) and when it is
				// below N; in either case the empty body means the click loads nothing.
				if(GUI.Button(new Rect(originalWid-1503,originalHeig-1127 , 154, 219),"",STG2loackstyle)){
				}
			}GUI.enabled = true;
			if(stageenables > 3){
				GUI.enabled = false;
			}
			// Every later block repeats the earlier stage buttons with the same Rects, so only the
			// block equal to stageenables draws any selectable button.
			if(stageenables == 3){

				// Top-row stage x positions: 2 at 545, 3 at 807, 4 at 1079, 5 at 1351, 6 at 1609,
				// all at y 409.
				if(GUI.Button(new Rect(originalWid-1503,originalHeig-1127 , 154, 219),"",STG2unloackstyle)){
					
					Application.LoadLevel(2);
				}
				if(GUI.Button(new Rect(originalWid-1241,originalHeig-1127 , 154, 219),"",STG3unloackstyle)){
					
					Application.LoadLevel(3);
				}
				// Top-row badges sit at y 583, each about 30 units left of its button's x,
				// matching the 210-wide badge against the 154-wide button.
				GUI.DrawTexture(new Rect (originalWid-1534,originalHeig-953, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-1267,originalHeig-953, 210, 81), unLockedtexture);//unlocked
			}else{
				if(GUI.Button(new Rect(originalWid-1241,originalHeig-1127 , 154, 219),"",STG3loackstyle)){
				}
			}GUI.enabled = true;
			if(stageenables > 4){
				GUI.enabled = false;
			}
			if(stageenables == 4){
				
				if(GUI.Button(new Rect(originalWid-1503,originalHeig-1127 , 154, 219),"",STG2unloackstyle)){
					
					Application.LoadLevel(2);
				}
				if(GUI.Button(new Rect(originalWid-1241,originalHeig-1127 , 154, 219),"",STG3unloackstyle)){
					
					Application.LoadLevel(3);
				}
				if(GUI.Button(new Rect(originalWid-969,originalHeig-1127 , 154, 219),"",STG4unloackstyle)){
					
					Application.LoadLevel(4);
				}
				GUI.DrawTexture(new Rect (originalWid-1534,originalHeig-953, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-1267,originalHeig-953, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-995,originalHeig-953, 210, 81), unLockedtexture);//unlocked
			}else{
				if(GUI.Button(new Rect(originalWid-969,originalHeig-1127 , 154, 219),"",STG4loackstyle)){
				}
			}GUI.enabled = true;
			if(stageenables > 5){
				GUI.enabled = false;
			}
			if(stageenables == 5){
				
				if(GUI.Button(new Rect(originalWid-1503,originalHeig-1127 , 154, 219),"",STG2unloackstyle)){
					
					Application.LoadLevel(2);
				}
				if(GUI.Button(new Rect(originalWid-1241,originalHeig-1127 , 154, 219),"",STG3unloackstyle)){
					
					Application.LoadLevel(3);
				}
				if(GUI.Button(new Rect(originalWid-969,originalHeig-1127 , 154, 219),"",STG4unloackstyle)){
					
					Application.LoadLevel(4);
				}
				if(GUI.Button(new Rect(originalWid-697,originalHeig-1127 , 154, 219),"",STG5unloackstyle)){
					
					Application.LoadLevel(5);
				}
				GUI.DrawTexture(new Rect (originalWid-1534,originalHeig-953, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-1267,originalHeig-953, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-995,originalHeig-953, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-725,originalHeig-953, 210, 81), unLockedtexture);//unlocked
			}else{
				if(GUI.Button(new Rect(originalWid-697,originalHeig-1127 , 154, 219),"",STG5loackstyle)){
				}
			}GUI.enabled = true;
			if(stageenables > 6){
				GUI.enabled = false;
			}
			if(stageenables == 6){
				
				if(GUI.Button(new Rect(originalWid-1503,originalHeig-1127 , 154, 219),"",STG2unloackstyle)){
					
					Application.LoadLevel(2);
				}
				if(GUI.Button(new Rect(originalWid-1241,originalHeig-1127 , 154, 219),"",STG3unloackstyle)){
					
					Application.LoadLevel(3);
				}
				if(GUI.Button(new Rect(originalWid-969,originalHeig-1127 , 154, 219),"",STG4unloackstyle)){
					
					Application.LoadLevel(4);
				}
				if(GUI.Button(new Rect(originalWid-697,originalHeig-1127 , 154, 219),"",STG5unloackstyle)){
					
					Application.LoadLevel(5);
				}
				if(GUI.Button(new Rect(originalWid-439,originalHeig-1127 , 154, 219),"",STG6unloackstyle)){
					
					Application.LoadLevel(6);
				}
				GUI.DrawTexture(new Rect (originalWid-1534,originalHeig-953, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-1267,originalHeig-953, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-995,originalHeig-953, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-725,originalHeig-953, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-463,originalHeig-953, 210, 81), unLockedtexture);//unlocked
			}else{
				if(GUI.Button(new Rect(originalWid-439,originalHeig-1127 , 154, 219),"",STG6loackstyle)){
				}
			}GUI.enabled = true;
			if(stageenables > 7){
				GUI.enabled = false;
			}
			if(stageenables == 7){
				
				if(GUI.Button(new Rect(originalWid-1503,originalHeig-1127 , 154, 219),"",STG2unloackstyle)){
					
					Application.LoadLevel(2);
				}
				if(GUI.Button(new Rect(originalWid-1241,originalHeig-1127 , 154, 219),"",STG3unloackstyle)){
					
					Application.LoadLevel(3);
				}
				if(GUI.Button(new Rect(originalWid-969,originalHeig-1127 , 154, 219),"",STG4unloackstyle)){
					
					Application.LoadLevel(4);
				}
				if(GUI.Button(new Rect(originalWid-697,originalHeig-1127 , 154, 219),"",STG5unloackstyle)){
					
					Application.LoadLevel(5);
				}
				if(GUI.Button(new Rect(originalWid-439,originalHeig-1127 , 154, 219),"",STG6unloackstyle)){
					
					Application.LoadLevel(6);
				}
				// Stage 7 starts the second row: x 2048-1637 = 411, y 1536-586 = 950, with its
				// badge at y 1536-410 = 1126.
				if(GUI.Button(new Rect(originalWid-1637,originalHeig-586 , 154, 219),"",STG7unloackstyle)){
					
					Application.LoadLevel(7);
				}
				GUI.DrawTexture(new Rect (originalWid-1534,originalHeig-953, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-1267,originalHeig-953, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-995,originalHeig-953, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-725,originalHeig-953, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-463,originalHeig-953, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-1666,originalHeig-410, 210, 81), unLockedtexture);//unlocked
				
			}else{
				if(GUI.Button(new Rect(originalWid-1637,originalHeig-586 , 154, 219),"",STG7loackstyle)){
				}
			}GUI.enabled = true;
			if(stageenables > 8){
				GUI.enabled = false;
			}
			if(stageenables == 8){
				if(GUI.Button(new Rect(originalWid-1503,originalHeig-1127 , 154, 219),"",STG2unloackstyle)){
					
					Application.LoadLevel(2);
				}
				if(GUI.Button(new Rect(originalWid-1241,originalHeig-1127 , 154, 219),"",STG3unloackstyle)){
					
					Application.LoadLevel(3);
				}
				if(GUI.Button(new Rect(originalWid-969,originalHeig-1127 , 154, 219),"",STG4unloackstyle)){
					
					Application.LoadLevel(4);
				}
				if(GUI.Button(new Rect(originalWid-697,originalHeig-1127 , 154, 219),"",STG5unloackstyle)){
					
					Application.LoadLevel(5);
				}
				if(GUI.Button(new Rect(originalWid-439,originalHeig-1127 , 154, 219),"",STG6unloackstyle)){
					
					Application.LoadLevel(6);
				}
				if(GUI.Button(new Rect(originalWid-1637,originalHeig-586 , 154, 219),"",STG7unloackstyle)){
					
					Application.LoadLevel(7);
				}
				// Stage 8's button is 226 tall instead of 219, in both its selectable and locked
				// forms.
				if(GUI.Button(new Rect(originalWid-1380,originalHeig-586 , 154, 226),"",STG8unloackstyle)){
					
					Application.LoadLevel(8);
				}
				GUI.DrawTexture(new Rect (originalWid-1534,originalHeig-953, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-1267,originalHeig-953, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-995,originalHeig-953, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-725,originalHeig-953, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-463,originalHeig-953, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-1666,originalHeig-410, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-1411,originalHeig-410, 210, 81), unLockedtexture);//unlocked
			}else{
				if(GUI.Button(new Rect(originalWid-1380,originalHeig-586 , 154, 226),"",STG8loackstyle)){
				}
			}GUI.enabled = true;
			if(stageenables > 9){
				GUI.enabled = false;
			}
			if(stageenables == 9){

				if(GUI.Button(new Rect(originalWid-1503,originalHeig-1127 , 154, 219),"",STG2unloackstyle)){
					
					Application.LoadLevel(2);
				}
				if(GUI.Button(new Rect(originalWid-1241,originalHeig-1127 , 154, 219),"",STG3unloackstyle)){
					
					Application.LoadLevel(3);
				}
				if(GUI.Button(new Rect(originalWid-969,originalHeig-1127 , 154, 219),"",STG4unloackstyle)){
					
					Application.LoadLevel(4);
				}
				if(GUI.Button(new Rect(originalWid-697,originalHeig-1127 , 154, 219),"",STG5unloackstyle)){
					
					Application.LoadLevel(5);
				}
				if(GUI.Button(new Rect(originalWid-439,originalHeig-1127 , 154, 219),"",STG6unloackstyle)){
					
					Application.LoadLevel(6);
				}
				if(GUI.Button(new Rect(originalWid-1637,originalHeig-586 , 154, 219),"",STG7unloackstyle)){
					
					Application.LoadLevel(7);
				}
				if(GUI.Button(new Rect(originalWid-1380,originalHeig-586 , 154, 226),"",STG8unloackstyle)){
					
					Application.LoadLevel(8);
				}
				// Second-row x positions continue: 9 at 931, 10 at 1199, 11 at 1473.
				if(GUI.Button(new Rect(originalWid-1117,originalHeig-586 , 154, 219),"",STG9unloackstyle)){
					
					Application.LoadLevel(9);
				}
				GUI.DrawTexture(new Rect (originalWid-1534,originalHeig-953, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-1267,originalHeig-953, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-995,originalHeig-953, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-725,originalHeig-953, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-463,originalHeig-953, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-1666,originalHeig-410, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-1411,originalHeig-410, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-1148,originalHeig-410, 210, 81), unLockedtexture);//unlocked
			}else{
				if(GUI.Button(new Rect(originalWid-1117,originalHeig-586 , 154, 219),"",STG9loackstyle)){
				}
			}GUI.enabled = true;
			if(stageenables > 10){
				GUI.enabled = false;
			}
			if(stageenables == 10){

				if(GUI.Button(new Rect(originalWid-1503,originalHeig-1127 , 154, 219),"",STG2unloackstyle)){
					
					Application.LoadLevel(2);
				}
				if(GUI.Button(new Rect(originalWid-1241,originalHeig-1127 , 154, 219),"",STG3unloackstyle)){
					
					Application.LoadLevel(3);
				}
				if(GUI.Button(new Rect(originalWid-969,originalHeig-1127 , 154, 219),"",STG4unloackstyle)){
					
					Application.LoadLevel(4);
				}
				if(GUI.Button(new Rect(originalWid-697,originalHeig-1127 , 154, 219),"",STG5unloackstyle)){
					
					Application.LoadLevel(5);
				}
				if(GUI.Button(new Rect(originalWid-439,originalHeig-1127 , 154, 219),"",STG6unloackstyle)){
					
					Application.LoadLevel(6);
				}
				if(GUI.Button(new Rect(originalWid-1637,originalHeig-586 , 154, 219),"",STG7unloackstyle)){
					
					Application.LoadLevel(7);
				}
				if(GUI.Button(new Rect(originalWid-1380,originalHeig-586 , 154, 226),"",STG8unloackstyle)){
					
					Application.LoadLevel(8);
				}
				if(GUI.Button(new Rect(originalWid-1117,originalHeig-586 , 154, 219),"",STG9unloackstyle)){
					
					Application.LoadLevel(9);
				}
				if(GUI.Button(new Rect(originalWid-849,originalHeig-586 , 154, 219),"",STG10unloackstyle)){
					
					Application.LoadLevel(10);
				}
				GUI.DrawTexture(new Rect (originalWid-1534,originalHeig-953, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-1267,originalHeig-953, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-995,originalHeig-953, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-725,originalHeig-953, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-463,originalHeig-953, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-1666,originalHeig-410, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-1411,originalHeig-410, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-1148,originalHeig-410, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-879,originalHeig-410, 210, 81), unLockedtexture);//unlocked
			}else{
				if(GUI.Button(new Rect(originalWid-849,originalHeig-586 , 154, 219),"",STG10loackstyle)){
				}
			}GUI.enabled = true;
			// There is no gate for stage 12. Like the blocks above, the stage 11 block resets
			// GUI.enabled, so the back button is never greyed out.
			if(stageenables > 11){
				// Because stageenables is capped at 11 in Awake, this condition is never true and
				// the stage 11 block below is never disabled.
				GUI.enabled = false;
			}
			if(stageenables == 11){

				if(GUI.Button(new Rect(originalWid-1503,originalHeig-1127 , 154, 219),"",STG2unloackstyle)){
					
					Application.LoadLevel(2);
				}
				if(GUI.Button(new Rect(originalWid-1241,originalHeig-1127 , 154, 219),"",STG3unloackstyle)){
					
					Application.LoadLevel(3);
				}
				if(GUI.Button(new Rect(originalWid-969,originalHeig-1127 , 154, 219),"",STG4unloackstyle)){
					
					Application.LoadLevel(4);
				}
				if(GUI.Button(new Rect(originalWid-697,originalHeig-1127 , 154, 219),"",STG5unloackstyle)){
					
					Application.LoadLevel(5);
				}
				if(GUI.Button(new Rect(originalWid-439,originalHeig-1127 , 154, 219),"",STG6unloackstyle)){
					
					Application.LoadLevel(6);
				}
				if(GUI.Button(new Rect(originalWid-1637,originalHeig-586 , 154, 219),"",STG7unloackstyle)){
					
					Application.LoadLevel(7);
				}
				if(GUI.Button(new Rect(originalWid-1380,originalHeig-586 , 154, 226),"",STG8unloackstyle)){
					
					Application.LoadLevel(8);
				}
				if(GUI.Button(new Rect(originalWid-1117,originalHeig-586 , 154, 219),"",STG9unloackstyle)){
					
					Application.LoadLevel(9);
				}
				if(GUI.Button(new Rect(originalWid-849,originalHeig-586 , 154, 219),"",STG10unloackstyle)){
					
					Application.LoadLevel(10);
				}
				// Stage 11, at (1473, 950), is the last stage the grid can load.
				if(GUI.Button(new Rect(originalWid-575,originalHeig-586 , 154, 219),"",STG11unloackstyle)){
					
					Application.LoadLevel(11);
				}
				// This badge's position comes from the serialized x3 and y3 rather than fixed
				// numbers, subtracted from the reference size like the others.
				GUI.DrawTexture(new Rect (originalWid-x3,originalHeig-y3, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-1534,originalHeig-953, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-1267,originalHeig-953, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-995,originalHeig-953, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-725,originalHeig-953, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-463,originalHeig-953, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-1666,originalHeig-410, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-1411,originalHeig-410, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-1148,originalHeig-410, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-879,originalHeig-410, 210, 81), unLockedtexture);//unlocked
				GUI.DrawTexture(new Rect (originalWid-604,originalHeig-410, 210, 81), unLockedtexture);//unlocked
			}else{
				// Drawn enabled whenever stageenables is below 11; as in the other blocks, the
				// click has no effect.
				if(GUI.Button(new Rect(originalWid-575,originalHeig-586 , 154, 219),"",STG11loackstyle)){
				}
			}GUI.enabled = true;
			///Back Btn
			if(GUI.Button(new Rect(originalWid-2036,originalHeig-1501 , 178, 141),"",BackButtonstyle)){
				// The back button sits at (12, 35) in the top-left corner. Clearing the flag
				// brings back the title buttons on the next pass and leaves stageenables
				// unchanged.
				stageselection = false;
			}
		
		}
		//****************Stage Selection END***********************
		GUI.matrix = svMat; // restore matrix
	}
}
