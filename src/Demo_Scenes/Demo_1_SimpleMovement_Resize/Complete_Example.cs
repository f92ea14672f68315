/*
 * Draws a step-by-step showcase of the Window API with Unity's immediate-mode GUI, over a cube
 * that Update spins. Update clamps the shared Demo index to 0..10, handles right-button grabbing
 * in demo 1, and handles the J/H border keys in every demo. OnGUI draws the common top area
 * (navigation, minimize/maximize/close, live window readouts) and then dispatches to one demo
 * method. Each drag follows the same pattern: a left-button MouseDown inside a hot rectangle calls
 * a ...Start method, and a later release condition calls the matching ...End method. CursorID
 * records which zone last installed a custom cursor so zones don't clear each other's cursor, and
 * TempString carries text-field contents across passes and between demos.
 */
using UnityEngine;
using System.Text.RegularExpressions;

public class Complete_Example : MonoBehaviour {
	
	public GUISkin SkinSlot;
//Demo Number
	int Demo;
	// Mouse cursor ID Pointer
	int CursorID;	
	// Cursor Textures 
	public Texture2D VerticalCursor;
	public Texture2D HorizontalCursor;
	public Texture2D DiagonalLeftCursor;
	public Texture2D DiagonalRightCursor;
	
//Temp Values - Don't Touch
	[HideInInspector]
	string[] TempString = new string[4];
	
	int height;
	
	//For Cube Rotation In Backgorund
	public Transform cube;
	void Update () {

		// Scaling by deltaTime makes the cube turn 33 degrees per second on each axis whatever the
		// frame rate.
		cube.Rotate(new Vector3 (33, 33, 33) * Time.deltaTime);
		// The navigation buttons in OnGUI step Demo with no bounds, and this clamp pulls it back:
		// Previous at demo 0 gives -1, which becomes 0 here. Between the click and this Update,
		// OnGUI can see the out-of-range value, and then no demo branch matches.
		if (Demo < 0) {
			Demo = 0;		
		}
		if (Demo > 10) {
			Demo = 10;
		}

// Only in demo 1 does the right mouse button grab and release the window from anywhere; GetKeyDown
// and GetKeyUp fire once per press or release, so GrabStart and GrabEnd run once each.
if(Demo == 1)
{
		//Demo 1 Grabbing Window
		if (Input.GetKeyDown (KeyCode.Mouse1)) {
			Window.GrabStart ();
		}
		if (Input.GetKeyUp (KeyCode.Mouse1)) {
			Window.GrabEnd();
		}
}

		// These shortcuts sit outside the demo check, so J and H work in every demo.
		if (Input.GetKeyDown (KeyCode.J)) {
			Window.QuickDisableBorders();
		}
		if (Input.GetKeyDown (KeyCode.H)) {
			Window.QuickEnableBorders();
		}

	}
	
	/// <summary>
	/// OnGUI runs once per GUI event (layout, repaint, mouse, keyboard), so every hit test and
	/// Start/End check below is evaluated on each of those events; the Event.current.type tests
	/// pick out the mouse ones.
	/// </summary>
	void OnGUI () {
		
		
//Top Area Background
		GUI.skin = SkinSlot;

		// Demos 0 to 4 get a box over the whole screen; from demo 5 up only a 40-pixel strip is
		// drawn, leaving the rest of the screen uncovered.
		if (Demo <= 4) {
			height = Screen.height;
		}else{
			height = 40;
		}
		GUI.Box(new Rect(0,0,Screen.width,height),"");

//Demo Butons 		
		if(GUI.Button(new Rect(20,45,194,38),"Previous Demo"))
		{
			Demo-- ;
		}
		if(GUI.Button(new Rect(20,117,194,38),"Next Demo"))
		{
			// TempString is preloaded for the demo just entered. Entering demo 2 fills X, Y, width
			// and height with 0, 0, 1000, 500. Any other step fills 0, 4096, 0, 4096, which demo 3
			// reads as min width, max width, min height and max height, and which also leaves demo
			// 4's title field at "0". Previous Demo reloads nothing, so stepping back keeps
			// whatever the fields held.
			Demo ++;
			if (Demo == 2) {
				TempString[0] ="0";TempString[1] ="0";TempString[2] ="1000";TempString[3] ="500";
			}else{
				TempString[0] ="0";TempString[1] ="4096";TempString[2] ="0";TempString[3] ="4096";
			}
		}
		
		GUI.Label(new Rect(47,85,310,261),"Now at demo : "+ Demo);

		// The top 31 pixels act as a drag bar, and a left-button press there starts a grab. The
		// release test sits inside the same Contains check. Because && binds tighter than ||,
		// GrabEnd runs on a left MouseUp, or when Window.MoveWindow is set while Input reports the
		// left button up; in both cases the pointer must be over the bar.
		Rect TopBarRect = new Rect (0, 0, Screen.width, 31);
if(TopBarRect.Contains(Event.current.mousePosition)){
			if(Event.current.type == EventType.MouseDown && Event.current.button == 0)
				Window.GrabStart();
			if((Event.current.type == EventType.MouseUp && Event.current.button == 0) || Window.MoveWindow && !Input.GetKey(KeyCode.Mouse0))
				Window.GrabEnd();

}

// Minimize ,Close and maximize buttons
		GUI.color = Color.cyan;	
		if(GUI.Button(new Rect(525,45,238,46),"Minimize Window"))
		{
			Window.Minimize();
		}
// for maximisation we are first checking to see if The window is maximized or not then toggle between them
		if(Window.IsMaximized())
		{
			if(GUI.Button(new Rect(719,95,238,46),"UnMaximize Window"))
			{
				Window.UnMaximize();
			}
		}
		else
		{
			if(GUI.Button(new Rect(719,95,238,46),"Maximize Window"))
			{
				Window.Maximize();
			}
		}
		if(GUI.Button(new Rect(769,45,208,46),"Close Window"))
		{
			Window.Exit();
		}
		GUI.color =Color.white;
//The Basic Informations About Window On Screen
		GUI.skin.label.fontSize = 14;
		// The font size of 14 set just above changes the label style of the skin assigned at the
		// start of OnGUI, so every label after it in this pass uses 14 until it is set again. The
		// Color tag relies on the label style's rich-text handling to turn the warning red.
		GUI.Label(new Rect(222,39,1000,500),"<Color=Red>Below values are not accurate in the editor !!!</color>");
		GUI.Label(new Rect(225,58,1000,500),"Window Maximized : "+Window.IsMaximized());
		GUI.Label(new Rect(225,76,1000,500),"Window Borderless : "+Window.IsBorderless());
		GUI.Label(new Rect(225,95,1000,500),"Inner Window Position : "+ Window.GetRect ());
		GUI.Label(new Rect(225,114,1000,500),"Border Window Position : "+ Window.GetBorderRect ());	
		GUI.Label(new Rect(225,131,1000,500),"Window Size Limitations : "+ Window.Limitations);	
		GUI.Label(new Rect(226,135,1000,500),"_______________________________________________________________________________________________");
		// Back to 20 for the demo text. Demo0 raises it to 25 for its own label, and the reset
		// after the dispatch returns it to 20 before the next pass.
		GUI.skin.label.fontSize = 20;


		if (Demo == 0) {Demo0 ();}
		if (Demo == 1) {Demo1 ();}
		if (Demo == 2) {Demo2 ();}
		if (Demo == 3) {Demo3 ();}
		if (Demo == 4) {Demo4 ();}
		// Demo 5 shows only the shared edge and corner resize zones, with no text or controls,
		// under the 40-pixel top box.
		if (Demo == 5) {FullResizeFeature ();}
		if (Demo == 6) {Demo6 ();}
		if (Demo == 7) {Demo7 ();}
		if (Demo == 8) {Demo8 ();} 
		if (Demo == 9) {Demo9 ();}
		if (Demo == 10) {Demo10 ();}


		
		
		GUI.skin.label.fontSize = 20;
		
	}



	/// <summary>
	/// Demo 0 resizes from three edges only and has no corner zones, so its bottom strip spans the
	/// full width instead of leaving the 15-pixel corners free as FullResizeFeature does.
	/// </summary>
	void Demo0(){
		GUI.skin.label.fontSize = 25;
		GUI.Label(new Rect(39,206,918,507),"Welcome, in this demo you will understand the basic functionalities.\n\nSuch as the minimize,close,maximize buttons work as the ones you already know (beaware they are meant for borderless windows but will work ok in most bordered windows too).\n\nNext you will see that you can resize the window from your left,right and down as ussual.\n\nYou can also grab to move your window as you already are used to.\n\nIn every demo you will see some useful information on the top of the window.\n(Full CODE INCLUDED)\n\nTo move to the next demo just click the next button in the top left corner.");
		

		
//Left
		Rect LeftRect = new Rect (0, 30, 15, Screen.height-45);
		
		// Each zone repeats the same steps. While the pointer is inside, it installs the zone's
		// cursor with its hotspot at (15,15), claims CursorID, and starts the resize on a left
		// press. When the pointer is outside, it restores the default cursor only if this zone
		// still owns CursorID, so a zone that claimed it earlier in the same pass keeps its
		// cursor. CursorID is not cleared after the reset, so the reset repeats each pass until
		// another zone claims it. The IDs are 1 left, 2 bottom-left, 3 bottom, 4 bottom-right, 5
		// right and 7 Area 1.
		if (LeftRect.Contains (Event.current.mousePosition)) {
			Cursor.SetCursor(HorizontalCursor,new Vector2(15,15),CursorMode.Auto);
			CursorID = 1;
			if( Event.current.type == EventType.MouseDown && Event.current.button == 0){
				Window.ResizeLeftStart();
			}
			
		} else  {
			if(CursorID == 1){
				Cursor.SetCursor(null,Vector2.zero,CursorMode.Auto);
			}
		}
		// This end test sits outside the Contains check, so a left release anywhere ends the left
		// resize. Because && binds tighter than ||, it also fires whenever Window.MoveWindow is
		// true while Input.GetKey reports the left button up, with no MouseUp event needed.
		if( (Event.current.type == EventType.MouseUp && Event.current.button == 0)||Window.MoveWindow && !Input.GetKey(KeyCode.Mouse0)){
			Window.ResizeLeftEnd();
		}
		
//Bottom
		Rect BottomRect = new Rect (0, Screen.height-15, Screen.width, 15);
		// The bottom strip is the last 15 pixels, and the side strips start at y 30 and are
		// Screen.height-45 tall, so they stop where it begins. In a 685-pixel-high window the
		// sides cover y 30 to 670 and the bottom covers 670 to 685.
		if (BottomRect.Contains (Event.current.mousePosition)) {
			Cursor.SetCursor(VerticalCursor,new Vector2(15,15),CursorMode.Auto);
			CursorID = 3;
			if(Event.current.type == EventType.MouseDown && Event.current.button == 0){
				Window.ResizeDownStart();
			}
		}else {
			if(CursorID == 3){
				Cursor.SetCursor(null,Vector2.zero,CursorMode.Auto);
			}
		}
		if( (Event.current.type == EventType.MouseUp && Event.current.button == 0)||Window.MoveWindow && !Input.GetKey(KeyCode.Mouse0)){
			Window.ResizeDownEnd();
		}
		
		
//Right
		Rect RightRect = new Rect (Screen.width-15, 30, 15, Screen.height-45);
		if (RightRect.Contains (Event.current.mousePosition)) {
			Cursor.SetCursor(HorizontalCursor,new Vector2(15,15),CursorMode.Auto);
			CursorID = 5;
			if(Event.current.type == EventType.MouseDown && Event.current.button == 0){
				Window.ResizeRightStart();
			}
			
		} else {
			if(CursorID == 5){
				Cursor.SetCursor(null,Vector2.zero,CursorMode.Auto);
			}
		}
		if( (Event.current.type == EventType.MouseUp && Event.current.button == 0)||Window.MoveWindow && !Input.GetKey(KeyCode.Mouse0)){
			Window.ResizeRightEnd();
		}


		
	}
	
	/// <summary>
	/// Demo 1 layers two extra hot boxes over the standard resize zones, and both call the top-edge
	/// resize; the right-button grab for this demo is handled in Update.
	/// </summary>
	void Demo1(){
	

		GUI.Label(new Rect(39,206,918,507),"With some programming you can achieve whatever you want, all API and source code are available.\n\nFor example you can resize the window from any given event or you can grab and move it whenever you want.\n\nYou can even resize the window diagonally.\n\nIn this demo only try moving the window with your right click from anywhere.\n\nAlso try hovering your mouse over 'area 1' and 'area 2' to resize the window.");
	
		
		FullResizeFeature ();



		// Clearing the skin draws the two boxes with Unity's default skin; OnGUI assigns SkinSlot
		// again at the start of the next pass.
		GUI.skin = null;
		GUI.Box (new Rect (63, 475, 196, 111), "Area 1");

		Rect Area1Box = new Rect (63, 475, 196, 111);

		if (Area1Box.Contains (Event.current.mousePosition)) {
			Cursor.SetCursor(VerticalCursor,new Vector2(15,15),CursorMode.Auto);
			CursorID = 7;
			if(Event.current.type == EventType.MouseDown && Event.current.button == 0){
				Window.ResizeTopStart();
			}
		} else {
			if(CursorID == 7){
				Cursor.SetCursor(null,Vector2.zero,CursorMode.Auto);
			}
		}
		if( (Event.current.type == EventType.MouseUp && Event.current.button == 0)||Window.MoveWindow && !Input.GetKey(KeyCode.Mouse0)){
			Window.ResizeTopEnd();
		}

		GUI.skin = null;
		GUI.Box (new Rect (325, 475, 196, 111), "Area 2");
		// Area 2 starts the same top resize as Area 1 but sets no cursor and leaves CursorID
		// alone.
		if (new Rect (325, 475, 196, 111).Contains (Event.current.mousePosition)) {
			if(Event.current.type == EventType.MouseDown && Event.current.button == 0){
				Window.ResizeTopStart();
			}
		}
		
		if( (Event.current.type == EventType.MouseUp && Event.current.button == 0)||Window.MoveWindow && !Input.GetKey(KeyCode.Mouse0)){
			Window.ResizeTopEnd();
		}

	}



	/// <summary>
	/// Demo 2 repeats the edge and corner zones of FullResizeFeature but passes 2f to every Start
	/// call, the value its text presents as a 1:2 aspect ratio. It also adds four fields and
	/// buttons that set the window rect, position or size directly.
	/// </summary>
	void Demo2(){

		GUI.Label(new Rect(39,206,918,507),"You can also resize your window with aspect ratios, in this example 1:2 is applied.\n\nYou can also se the window rect directly (see button 1 and button 2).\n\nYou can either change the position only or the size only of your window or both all are done throught code you get access to (see button 3 and button 4).\n\n\n\n\n\n\n\n\n\nRemember you can use Button 2 to reset the window.");
		
		
		//Left
		Rect LeftRect = new Rect (0, 30, 15, Screen.height-45);
		if (LeftRect.Contains (Event.current.mousePosition)) {
			Cursor.SetCursor(HorizontalCursor,new Vector2(15,15),CursorMode.Auto);
			CursorID = 1;


			if(Event.current.type == EventType.MouseDown && Event.current.button == 0){
				Window.ResizeLeftStart(2f);
			}
			
		}else{
			if(CursorID == 1){
				Cursor.SetCursor(null,Vector2.zero,CursorMode.Auto);
			}
		}
		if( (Event.current.type == EventType.MouseUp && Event.current.button == 0)||Window.MoveWindow && !Input.GetKey(KeyCode.Mouse0)){
			Window.ResizeLeftEnd();
		}
		
	
//Bottom
		Rect BottomRect = new Rect (15, Screen.height-15, Screen.width-30, 15);
		// The bottom strip stops 15 pixels short of each side, so it never overlaps the two 15x15
		// corner zones below.
		if (BottomRect.Contains (Event.current.mousePosition)) {
			Cursor.SetCursor(VerticalCursor,new Vector2(15,15),CursorMode.Auto);
			CursorID = 3;
			if(Event.current.type == EventType.MouseDown && Event.current.button == 0){
				Window.ResizeDownStart(2f);
			}
		}else {
				if(CursorID == 3){
					Cursor.SetCursor(null,Vector2.zero,CursorMode.Auto);
				}
			}
		if( (Event.current.type == EventType.MouseUp && Event.current.button == 0)||Window.MoveWindow && !Input.GetKey(KeyCode.Mouse0)){
			Window.ResizeDownEnd();
		}
		
	
//Right
		Rect RightRect = new Rect (Screen.width-15, 30, 15, Screen.height-45);
		if (RightRect.Contains (Event.current.mousePosition)) {
			Cursor.SetCursor(HorizontalCursor,new Vector2(15,15),CursorMode.Auto);
			CursorID = 5;
			if(Event.current.type == EventType.MouseDown && Event.current.button == 0){
				Window.ResizeRightStart(2f);
			}
			
		}else {
			if(CursorID == 5){
				Cursor.SetCursor(null,Vector2.zero,CursorMode.Auto);
			}
		}
		if( (Event.current.type == EventType.MouseUp && Event.current.button == 0)||Window.MoveWindow && !Input.GetKey(KeyCode.Mouse0)){
			Window.ResizeRightEnd();
		}
		
	
//Diagonal
		Rect RightBottomRect = new Rect (Screen.width-15, Screen.height-15, 15, 15);
		if (RightBottomRect.Contains (Event.current.mousePosition)) {
			Cursor.SetCursor(DiagonalRightCursor,new Vector2(15,15),CursorMode.Auto);
			CursorID = 4;
			if(Event.current.type == EventType.MouseDown && Event.current.button == 0){
				Window.ResizeDownRightStart(2f);
			}
			
		}else {
			if(CursorID == 4){
				Cursor.SetCursor(null,Vector2.zero,CursorMode.Auto);
			}
		}
		if( (Event.current.type == EventType.MouseUp && Event.current.button == 0)||Window.MoveWindow && !Input.GetKey(KeyCode.Mouse0)){
			Window.ResizeDownRightEnd();
		}
		
		Rect LeftBottomRect = new Rect (0, Screen.height-15, 15, 15);
		if (LeftBottomRect.Contains (Event.current.mousePosition)) {
			Cursor.SetCursor(DiagonalLeftCursor,new Vector2(15,15),CursorMode.Auto);
			CursorID = 2;




			if(Event.current.type == EventType.MouseDown && Event.current.button == 0){
				Window.ResizeDownLeftStart(2f);
			}
		}else {
			if(CursorID == 2){
				Cursor.SetCursor(null,Vector2.zero,CursorMode.Auto);
			}
		}
		if( (Event.current.type == EventType.MouseUp && Event.current.button == 0)||Window.MoveWindow && !Input.GetKey(KeyCode.Mouse0)){
			Window.ResizeDownLeftEnd();
		}

//Position and size of the window from the textfields, plus a reset button
		GUI.Label (new Rect(23, 355, 50, 50), "X :");
		// Non-digits are removed from the stored text before each redraw, so a typed letter is
		// dropped on the following pass. The maxLength of 4 caps each field at 9999.
		TempString[0] = GUI.TextField(new Rect(65, 355, 35, 20), Regex.Replace(TempString[0] , "[^0-9]", ""), 4);
		GUI.Label (new Rect(23, 380, 50, 50), "Y :");
		TempString[1] = GUI.TextField(new Rect(65, 380, 35, 20), Regex.Replace(TempString[1] , "[^0-9]", ""), 4);
		GUI.Label (new Rect(23, 405, 50, 50), "Z :");
		TempString[2] = GUI.TextField(new Rect(65, 405, 35, 20), Regex.Replace(TempString[2] , "[^0-9]", ""), 4);
		GUI.Label (new Rect(23, 430, 50, 50), "W :");
		TempString[3] = GUI.TextField(new Rect(65, 430, 35, 20), Regex.Replace(TempString[3] , "[^0-9]", ""), 4);

		GUI.Label (new Rect(240, 350, 375, 500), "Button 1 will set the window rect to (X,Y,Z,W) input from the textfields.\nButton 2 will reset the window rect to (100,100,1000,685)");
		if(GUI.Button(new Rect(120,355,100,45),"Button 1")){
			// Prefixing "0" lets an empty field parse as 0 instead of throwing. For example, ""
			// becomes "0" and gives 0, and "250" becomes "0250" and gives 250. Four digits plus
			// the prefix stay well inside int range.
			Window.SetRect(int.Parse("0" + TempString[0]),int.Parse("0" + TempString[1]),int.Parse("0" + TempString[2]),int.Parse("0" + TempString[3]));
		}
		if(GUI.Button(new Rect(120,400,100,45),"Button 2")){

			Window.SetRect(100,100,1000,685);
		}

		GUI.Label (new Rect(130, 465, 1000, 500), "Button 3 will set the window position to (X,Y) input from the textfields.\n\nButton 4 will set the window size to (Z,W) input from the textfields.");
		if(GUI.Button(new Rect(25,460,100,45),"Button 3")){
			Window.SetPosition(int.Parse("0" + TempString[0]),int.Parse("0" + TempString[1]));
		}
		if(GUI.Button(new Rect(25,505,100,45),"Button 4")){
			Window.SetSize(int.Parse("0" + TempString[2]),int.Parse("0" + TempString[3]));
		}

	}
	
	/// <summary>
	/// The four fields use the same digit filter and "0" prefix as demo 2, and Set Limitations
	/// packs them into a Vector4 in field order. The top readout then shows the new Limitations on
	/// the next pass.
	/// </summary>
	void Demo3(){
		
		GUI.Label(new Rect(39,206,918,507),"In this demo you can set the max and min size limitations of the window.\n\nX = minimum width Y = maximum width Z = minimum height W = maximum height.\n\nYou can also toggle borders on and off.\n\nMax size button sets the window in max allow size by the limitations.");
		
		
		FullResizeFeature ();

		GUI.Label (new Rect(23, 380, 50, 50), "X :");
		TempString[0] = GUI.TextField(new Rect(65, 380, 35, 20), Regex.Replace(TempString[0] , "[^0-9]", ""), 4);
		GUI.Label (new Rect(23, 405, 50, 50), "Y :");
		TempString[1] = GUI.TextField(new Rect(65, 405, 35, 20), Regex.Replace(TempString[1] , "[^0-9]", ""), 4);
		GUI.Label (new Rect(23, 430, 50, 50), "Z :");
		TempString[2] = GUI.TextField(new Rect(65, 430, 35, 20), Regex.Replace(TempString[2] , "[^0-9]", ""), 4);
		GUI.Label (new Rect(23, 455, 50, 50), "W :");
		TempString[3] = GUI.TextField(new Rect(65, 455, 35, 20), Regex.Replace(TempString[3] , "[^0-9]", ""), 4);
		

		if (GUI.Button(new Rect (341,400,198,63),"Borders ON")) {
			Window.QuickEnableBorders();
		}
		if (GUI.Button(new Rect (540,400,198,63),"Borders OFF")) {
			Window.QuickDisableBorders();
		}

		if (GUI.Button(new Rect (755,400,198,63),"Max Size")) {
			// Unlike the top Maximize button, this passes false; the demo text describes the
			// result as the largest size the current limitations allow.
			Window.Maximize(false);
		}




		if(GUI.Button(new Rect (128,400,198,63),"Set Limitations" ))
		{
			// With fields 400, 1200, 300 and 900, Limitations becomes (400, 1200, 300, 900); an
			// empty field contributes 0.
			Window.Limitations = new Vector4(float.Parse("0" + TempString[0]),float.Parse("0" + TempString[1]),float.Parse("0" + TempString[2]),float.Parse("0" + TempString[3]));
		}
	}
	



	void Demo4(){



		GUI.Label(new Rect(39,206,918,507),"In this demo you can set the window to flash for notification like skype.(You can choose to flash the window borders, the taskbar icon or both)\n\nYou can also set a float timer in miliseconds , set how many times you want it to flash or stop a flash process in action.");
		

		FullResizeFeature ();

		// Each FlashStart button picks an overload by argument type. 300f goes to the float form
		// the text describes as a timer in milliseconds, 5 goes to the int form for a flash count,
		// and (300f, 10) sets both; FlashEnd stops a flash in progress.
		if (GUI.Button(new Rect (40,340,198,63),"FlashStart()")) {
			Window.FlashStart();
		}
		if (GUI.Button(new Rect (240,340,198,63),"FlashStart(300.0)")) {
			Window.FlashStart(300f);
		}
		if (GUI.Button(new Rect (440,340,198,63),"FlashStart(5)")) {
			Window.FlashStart(5);
		}
		if (GUI.Button(new Rect (640,340,238,63),"FlashStart(300.0,10)")) {
			Window.FlashStart(300f,10);
		}
		if (GUI.Button(new Rect (880,340,198,63),"FlashEnd()")) {
			Window.FlashEnd();
		}
		if (GUI.Button(new Rect (40,410,198,63),"FlashStart('Tray')")) {
			Window.FlashStart("Caption");
		}
		if (GUI.Button(new Rect (240,410,248,63),"FlashStart('Taskbar')")) {
			Window.FlashStart("Taskbar");
		}

		//We Need This to expalin what will happen if we toggle borders on and off
		GUI.Label(new Rect(39,485,918,507),"Toggle borders on and off, notification flash works in both.");

		if (GUI.Button(new Rect (600,465,198,63),"Borders ON")) {
			Window.QuickEnableBorders();
		}
		if (GUI.Button(new Rect (800,465,198,63),"Borders OFF")) {
			Window.QuickDisableBorders();
		}
		//Setting and getting the window title
		GUI.Label(new Rect(39,590,918,507),"You can also set and get the window title.");
		// The title field reuses TempString[0]. This filter keeps letters, digits and spaces, and
		// maxLength caps the title at 25 characters.
		TempString[0] = GUI.TextField(new Rect(40,625,325,20), Regex.Replace(TempString[0] , "[^a-zA-Z0-9 ]", ""), 25);
		if(GUI.Button(new Rect (430,594,198,63),"Set Title")){
			Window.SetTitle(TempString[0]);
		}
		// This button serves only as a display: its click result is ignored, and GetTitle is
		// queried on every OnGUI pass.
		GUI.Button (new Rect(640,594,400,63), "Current Title is : "+ Window.GetTitle());
	}



	void Demo5(){

		Window.FlashUntilFocus (7);



		}

	void Demo6(){
		
		
	}
	void Demo7(){
		
	}
	void Demo8(){
		
	}
	void Demo9(){
		
	}
	void Demo10(){
		
	}





	/// <summary>
	/// Shared resize zones for demos 1, 3, 4 and 5. It draws left and right strips below the top
	/// bar, a bottom strip inset 15 pixels at each end, and 15x15 bottom corners with diagonal
	/// cursors. Each zone pairs a Start call on a left press inside it with an End call on any left
	/// release, using the same CursorID ownership as Demo0.
	/// </summary>
	void FullResizeFeature()
	{
		//Left
		Rect LeftRect = new Rect (0, 30, 15, Screen.height-45);
		if (LeftRect.Contains (Event.current.mousePosition)) {
			Cursor.SetCursor(HorizontalCursor,new Vector2(15,15),CursorMode.Auto);
			CursorID = 1;
			if(Event.current.type == EventType.MouseDown && Event.current.button == 0){
				Window.ResizeLeftStart();
			}
			
		} else {
			if(CursorID == 1){
				Cursor.SetCursor(null,Vector2.zero,CursorMode.Auto);
			}
		}
		if( (Event.current.type == EventType.MouseUp && Event.current.button == 0)||Window.MoveWindow && !Input.GetKey(KeyCode.Mouse0)){
			Window.ResizeLeftEnd();
		}
		
		
		
		//Bottom
		Rect BottomRect = new Rect (15, Screen.height-15, Screen.width-30, 15);
		if (BottomRect.Contains (Event.current.mousePosition)) {
			Cursor.SetCursor(VerticalCursor,new Vector2(15,15),CursorMode.Auto);
			CursorID = 3;
			if(Event.current.type == EventType.MouseDown && Event.current.button == 0){
				Window.ResizeDownStart();
			}
		}else {
			if(CursorID == 3){
				Cursor.SetCursor(null,Vector2.zero,CursorMode.Auto);
			}
		}
		if( (Event.current.type == EventType.MouseUp && Event.current.button == 0)||Window.MoveWindow && !Input.GetKey(KeyCode.Mouse0)){
			Window.ResizeDownEnd();
		}
		
		
		
		
		//Right
		Rect RightRect = new Rect (Screen.width-15, 30, 15, Screen.height-45);
		if (RightRect.Contains (Event.current.mousePosition)) {
			Cursor.SetCursor(HorizontalCursor,new Vector2(15,15),CursorMode.Auto);
			CursorID = 5;
			if(Event.current.type == EventType.MouseDown && Event.current.button == 0){
				Window.ResizeRightStart();
			}
			
		}else {
			if(CursorID == 5){
				Cursor.SetCursor(null,Vector2.zero,CursorMode.Auto);
			}
		}
		if( (Event.current.type == EventType.MouseUp && Event.current.button == 0)||Window.MoveWindow && !Input.GetKey(KeyCode.Mouse0)){
			Window.ResizeRightEnd();
		}
		
		
		
		//Diagonal
		Rect RightBottomRect = new Rect (Screen.width-15, Screen.height-15, 15, 15);
		// The right strip ends at Screen.height-15 and the bottom strip at Screen.width-15, so
		// this corner square belongs to no other zone and claims CursorID 4 alone.
		if (RightBottomRect.Contains (Event.current.mousePosition)) {
			Cursor.SetCursor(DiagonalRightCursor,new Vector2(15,15),CursorMode.Auto);
			CursorID = 4;
			if(Event.current.type == EventType.MouseDown && Event.current.button == 0){
				Window.ResizeDownRightStart();
			}
			
		}else {
			if(CursorID == 4){
				Cursor.SetCursor(null,Vector2.zero,CursorMode.Auto);
			}
		}
		if( (Event.current.type == EventType.MouseUp && Event.current.button == 0)||Window.MoveWindow && !Input.GetKey(KeyCode.Mouse0)){
			Window.ResizeDownRightEnd();
		}
		
		Rect LeftBottomRect = new Rect (0, Screen.height-15, 15, 15);
		if (LeftBottomRect.Contains (Event.current.mousePosition)) {
			Cursor.SetCursor(DiagonalLeftCursor,new Vector2(15,15),CursorMode.Auto);
			CursorID = 2;
			if(Event.current.type == EventType.MouseDown && Event.current.button == 0){
				Window.ResizeDownLeftStart();
			}
		}else {
			if(CursorID == 2){
				Cursor.SetCursor(null,Vector2.zero,CursorMode.Auto);
			}
		}
		if( (Event.current.type == EventType.MouseUp && Event.current.button == 0)||Window.MoveWindow && !Input.GetKey(KeyCode.Mouse0)){
			Window.ResizeDownLeftEnd();
		}
	}


}
