/*
 * Builds a table of preset shots for a three-camera set and lets keyboard chords choose one. Start
 * fills _toma, keyed first by camera name ("Camara1" to "Camara3") and then by shot name. Each
 * entry holds a root position, a post rotation, a second rotation, a post position and a zoom
 * value. Every frame, Update runs the base logic and the inherited control methods, then checks
 * twelve chords, each passing a shot name to CambiarToma. NUMERO_DE_CAMARAS, the number of tables
 * and their outer keys must agree. Every name used in Update exists in all three tables.
 */
using UnityEngine;
using System.Collections.Generic;

public class Set3 : Camara
{
	/// <summary>
	/// Passed to the base constructor and to controlCambioCamara in Update; must match the number
	/// of "CamaraN" entries built in Start.
	/// </summary>
	private const int NUMERO_DE_CAMARAS = 3;

	/// <summary>
	/// Only forwards the camera count to the base constructor. It takes no parameters because Unity
	/// creates MonoBehaviour components itself.
	/// </summary>
	private Set3 () : base (NUMERO_DE_CAMARAS)
	{
	}

	// Use this for initialization
	void Start ()
	{	
		// base.Start runs before _toma is assigned, so the tables built below replace whatever
		// value _toma holds after the base setup.
		base.Start ();
		
		
/////////////////////////--------------------Camara 1-------------------///////////////
		_toma = new Dictionary<string, Dictionary<string,TomaCamara>>();
		
		// Dictionary.Add throws ArgumentException on a repeated key, so each shot name may appear
		// only once per camera. Each table has the same twelve names.
		Dictionary<string, TomaCamara> _tomaCamara1 = new Dictionary<string, TomaCamara>();
		// Across these rows, Posicion has y 0 and PosicionTriposte sits 0.59 higher, about 0.02
		// lower in x and 0.03 higher in z. OrientacionTriposte keeps x 270 and z 0, so only its
		// yaw changes. The Trilit yaw sits about 85.59 below the post yaw (269.07 − 183.48 =
		// 85.59), though nothing in the code enforces this.
		_tomaCamara1.Add("Extreme Close", new TomaCamara(){ Posicion = new Vector3(-6.21f,0f,6.23f),OrientacionTriposte = Quaternion.Euler(new Vector3(270f,269.07f,0f)), OrientacionTrilit = Quaternion.Euler(new Vector3(0.3f,183.48f,2.7f)), Zoom =1f,PosicionTriposte= new Vector3(-6.23f,0.59f,6.26f)});
		// Big Close and Close Up share every value except Zoom (2 and 4).
		_tomaCamara1.Add("Big Close", new TomaCamara(){ Posicion = new Vector3(-6.21f,0,6.23f),OrientacionTriposte = Quaternion.Euler(new Vector3(270,269.32f,0)), OrientacionTrilit = Quaternion.Euler(new Vector3(0.3f,183.73f,2.35f)), Zoom = 2f,PosicionTriposte= new Vector3(-6.23f,0.59f,6.26f)});
		_tomaCamara1.Add("Close Up", new TomaCamara(){ Posicion = new Vector3(-6.21f,0,6.23f),OrientacionTriposte = Quaternion.Euler(new Vector3(270,269.32f,0)), OrientacionTrilit = Quaternion.Euler(new Vector3(0.3f,183.73f,2.35f)), Zoom = 4f,PosicionTriposte= new Vector3(-6.23f,0.59f,6.26f)});
		_tomaCamara1.Add("Medium Close", new TomaCamara(){ Posicion = new Vector3(-6.21f,0,6.23f),OrientacionTriposte = Quaternion.Euler(new Vector3(270,269.17f,0)), OrientacionTrilit = Quaternion.Euler(new Vector3(0.3f,183.58f,1.65f)), Zoom = 7f,PosicionTriposte= new Vector3(-6.23f,0.59f,6.26f)});
		_tomaCamara1.Add("Medium Shot", new TomaCamara(){ Posicion = new Vector3(-6.21f,0,6.23f),OrientacionTriposte = Quaternion.Euler(new Vector3(270,269.67f,0)), OrientacionTrilit = Quaternion.Euler(new Vector3(0.3f,184.08f,359.1f)), Zoom = 14f,PosicionTriposte= new Vector3(-6.23f,0.59f,6.26f)});
		_tomaCamara1.Add("Medium Full", new TomaCamara(){ Posicion = new Vector3(-6.21f,0,6.23f),OrientacionTriposte = Quaternion.Euler(new Vector3(270,269.72f,0)), OrientacionTrilit = Quaternion.Euler(new Vector3(0.3f,184.13f,356.55f)), Zoom = 19f,PosicionTriposte= new Vector3(-6.23f,0.59f,6.26f)});
		// From Extreme Close to Long Shot, Zoom rises 1, 2, 4, 7, 14, 19, 24, 27, while the root
		// and post positions stay fixed.
		_tomaCamara1.Add("Full Shot", new TomaCamara(){ Posicion = new Vector3(-6.21f,0,6.23f),OrientacionTriposte = Quaternion.Euler(new Vector3(270,269.67f,0)), OrientacionTrilit = Quaternion.Euler(new Vector3(0.3f,184.08f,354.05f)), Zoom = 24f,PosicionTriposte= new Vector3(-6.23f,0.59f,6.26f)});
		_tomaCamara1.Add("Long Shot", new TomaCamara(){ Posicion = new Vector3(-6.21f,0,6.23f),OrientacionTriposte = Quaternion.Euler(new Vector3(270,267.97f,0)), OrientacionTrilit = Quaternion.Euler(new Vector3(0.32f,182.38f,354.22f)), Zoom = 27f,PosicionTriposte= new Vector3(-6.23f,0.59f,6.26f)});
		// Two Shot and Three Shot keep Long Shot's Zoom of 27 and differ only in angles (post yaw
		// 277.92 and 284.42).
		_tomaCamara1.Add("Two Shot", new TomaCamara(){ Posicion = new Vector3(-6.21f,0,6.23f),OrientacionTriposte = Quaternion.Euler(new Vector3(270,277.92f,0)), OrientacionTrilit = Quaternion.Euler(new Vector3(0.22f,192.33f,355.38f)), Zoom = 27f,PosicionTriposte= new Vector3(-6.23f,0.59f,6.26f)});
		_tomaCamara1.Add("Three Shot", new TomaCamara(){ Posicion = new Vector3(-6.21f,0,6.23f),OrientacionTriposte = Quaternion.Euler(new Vector3(270,284.42f,0)), OrientacionTrilit = Quaternion.Euler(new Vector3(0.17f,198.83f,355.73f)), Zoom = 27f,PosicionTriposte= new Vector3(-6.23f,0.59f,6.26f)});
		// Group Shot and Tight Shot move the root off the shared (-6.21, 0, 6.23), and the post
		// moves with it.
		_tomaCamara1.Add("Group Shot", new TomaCamara(){ Posicion = new Vector3(-6.05f,0,6.17f),OrientacionTriposte = Quaternion.Euler(new Vector3(270,286.62f,0)), OrientacionTrilit = Quaternion.Euler(new Vector3(0.15f,201.03f,355.55f)), Zoom = 33f,PosicionTriposte= new Vector3(-6.07f,0.59f,6.21f)});
		// Tight Shot drops Zoom back to 2 while turning the post yaw to 307.57.
		_tomaCamara1.Add("Tight Shot", new TomaCamara(){ Posicion = new Vector3(-6.54f,0,6.43f),OrientacionTriposte = Quaternion.Euler(new Vector3(270,307.57f,0)), OrientacionTrilit = Quaternion.Euler(new Vector3(0.08f,221.98f,355.7f)), Zoom = 2f,PosicionTriposte= new Vector3(-6.56f,0.59f,6.46f)});
		
		// The outer key "Camara1" follows the "CamaraN" pattern that NUMERO_DE_CAMARAS counts.
		_toma.Add("Camara1", _tomaCamara1);

/////////////////////////--------------------Camara 2-------------------///////////////
		
		Dictionary<string, TomaCamara> _tomaCamara2 = new Dictionary<string, TomaCamara>();
		// Camera 2 keeps the same twelve names. The first nine rows share the root (-5.34, 0,
		// 9.36), and the yaw gap is again 85.59 (241.29 − 155.7).
		_tomaCamara2.Add("Extreme Close", new TomaCamara(){ Posicion = new Vector3(-5.34f,0f,9.36f),OrientacionTriposte = Quaternion.Euler(new Vector3(270,241.29f,0)), OrientacionTrilit = Quaternion.Euler(new Vector3(0.46f,155.7f,2.59f)), Zoom =1f,PosicionTriposte= new Vector3(-5.37f,0.59f,9.38f)});
		// Big Close and Close Up differ only in Zoom (2 and 3).
		_tomaCamara2.Add("Big Close", new TomaCamara(){ Posicion = new Vector3(-5.34f,0f,9.36f),OrientacionTriposte = Quaternion.Euler(new Vector3(270,240.94f,0f)), OrientacionTrilit = Quaternion.Euler(new Vector3(0.47f,155.35f,2.54f)), Zoom = 2f,PosicionTriposte= new Vector3(-5.37f,0.59f,9.38f)});
		_tomaCamara2.Add("Close Up", new TomaCamara(){ Posicion = new Vector3(-5.34f,0f,9.36f),OrientacionTriposte = Quaternion.Euler(new Vector3(270,240.94f,0f)), OrientacionTrilit = Quaternion.Euler(new Vector3(0.47f,155.35f,2.54f)), Zoom = 3f,PosicionTriposte= new Vector3(-5.37f,0.59f,9.38f)});
		_tomaCamara2.Add("Medium Close", new TomaCamara(){ Posicion = new Vector3(-5.34f,0f,9.36f),OrientacionTriposte = Quaternion.Euler(new Vector3(270,241.09f,0)), OrientacionTrilit = Quaternion.Euler(new Vector3(0.47f,155.5f,1.14f)), Zoom = 6f,PosicionTriposte= new Vector3(-5.37f,0.59f,9.38f)});
		_tomaCamara2.Add("Medium Shot", new TomaCamara(){ Posicion = new Vector3(-5.34f,0f,9.36f),OrientacionTriposte = Quaternion.Euler(new Vector3(270,241.49f,0)), OrientacionTrilit = Quaternion.Euler(new Vector3(0.46f,155.9f,359.64f)), Zoom = 9f,PosicionTriposte= new Vector3(-5.37f,0.59f,9.38f)});
		_tomaCamara2.Add("Medium Full", new TomaCamara(){ Posicion = new Vector3(-5.34f,0f,9.36f),OrientacionTriposte = Quaternion.Euler(new Vector3(270,241.84f,0)), OrientacionTrilit = Quaternion.Euler(new Vector3(0.45f,156.25f,356.83f)), Zoom = 15f,PosicionTriposte= new Vector3(-5.37f,0.59f,9.38f)});
		_tomaCamara2.Add("Full Shot", new TomaCamara(){ Posicion = new Vector3(-5.34f,0f,9.36f),OrientacionTriposte = Quaternion.Euler(new Vector3(270,242.44f,0)), OrientacionTrilit = Quaternion.Euler(new Vector3(0.45f,156.85f,355.98f)), Zoom = 18f,PosicionTriposte= new Vector3(-5.37f,0.59f,9.38f)});
		_tomaCamara2.Add("Long Shot", new TomaCamara(){ Posicion = new Vector3(-5.34f,0f,9.36f),OrientacionTriposte = Quaternion.Euler(new Vector3(270,241.44f,0)), OrientacionTrilit = Quaternion.Euler(new Vector3(0.46f,155.85f,354.74f)), Zoom = 21f,PosicionTriposte= new Vector3(-5.37f,0.59f,9.38f)});
		_tomaCamara2.Add("Two Shot", new TomaCamara(){ Posicion = new Vector3(-5.34f,0f,9.36f),OrientacionTriposte = Quaternion.Euler(new Vector3(270,247.84f,0)), OrientacionTrilit = Quaternion.Euler(new Vector3(0.37f,162.25f,355.82f)), Zoom = 26f,PosicionTriposte= new Vector3(-5.37f,0.59f,9.38f)});
		// Three Shot, Group Shot and Tight Shot move the root to (-5.07, 0, 9.44) and the post to
		// (-5.1, 0.59, 9.46).
		_tomaCamara2.Add("Three Shot", new TomaCamara(){ Posicion = new Vector3(-5.07f,0,9.44f),OrientacionTriposte = Quaternion.Euler(new Vector3(270,254.04f,0)), OrientacionTrilit = Quaternion.Euler(new Vector3(0.3f,168.45f,355.89f)), Zoom = 30f,PosicionTriposte= new Vector3(-5.1f,0.59f,9.46f)});
		_tomaCamara2.Add("Group Shot", new TomaCamara(){ Posicion = new Vector3(-5.07f,0,9.44f),OrientacionTriposte = Quaternion.Euler(new Vector3(270,260.29f,0)), OrientacionTrilit = Quaternion.Euler(new Vector3(0.23f,174.69f,355.1f)), Zoom = 32f,PosicionTriposte= new Vector3(-5.1f,0.59f,9.46f)});
		_tomaCamara2.Add("Tight Shot", new TomaCamara(){ Posicion = new Vector3(-5.07f,0,9.44f),OrientacionTriposte = Quaternion.Euler(new Vector3(270,279.04f,0)), OrientacionTrilit = Quaternion.Euler(new Vector3(0.09f,193.44f,356.56f)), Zoom = 3f,PosicionTriposte= new Vector3(-5.1f,0.59f,9.46f)});
		
		_toma.Add("Camara2", _tomaCamara2);
		
/////////////////////////--------------------Camara 3-------------------///////////////
		
		Dictionary<string, TomaCamara> _tomaCamara3 = new Dictionary<string, TomaCamara>();
		// Every camera 3 row keeps the root at (-6.22, 0, 11.65) and the post at (-6.24, 0.6,
		// 11.66); the post height here is 0.6 rather than 0.59.
		_tomaCamara3.Add("Extreme Close", new TomaCamara(){ Posicion = new Vector3(-6.22f,0,11.65f),OrientacionTriposte = Quaternion.Euler(new Vector3(270,260.8f,0)), OrientacionTrilit = Quaternion.Euler(new Vector3(0.21f,175.24f,358.31f)), Zoom =1f,PosicionTriposte= new Vector3(-6.24f,0.6f,11.66f)});
		_tomaCamara3.Add("Big Close", new TomaCamara(){ Posicion = new Vector3(-6.22f,0,11.65f),OrientacionTriposte = Quaternion.Euler(new Vector3(270,260.75f,0)), OrientacionTrilit = Quaternion.Euler(new Vector3(0.21f,175.19f,358.26f)), Zoom = 2f,PosicionTriposte= new Vector3(-6.24f,0.6f,11.66f)});
		_tomaCamara3.Add("Close Up", new TomaCamara(){ Posicion = new Vector3(-6.22f,0,11.65f),OrientacionTriposte = Quaternion.Euler(new Vector3(270,260.8f,0)), OrientacionTrilit = Quaternion.Euler(new Vector3(0.21f,175.24f,358.11f)), Zoom = 3f,PosicionTriposte= new Vector3(-6.24f,0.6f,11.66f)});
		_tomaCamara3.Add("Medium Close", new TomaCamara(){ Posicion = new Vector3(-6.22f,0,11.65f),OrientacionTriposte = Quaternion.Euler(new Vector3(270,260.8f,0)), OrientacionTrilit = Quaternion.Euler(new Vector3(0.21f,175.24f,357.51f)), Zoom = 5f,PosicionTriposte= new Vector3(-6.24f,0.6f,11.66f)});
		_tomaCamara3.Add("Medium Shot", new TomaCamara(){ Posicion = new Vector3(-6.22f,0,11.65f),OrientacionTriposte = Quaternion.Euler(new Vector3(270,260.8f,0)), OrientacionTrilit = Quaternion.Euler(new Vector3(0.21f,175.24f,356.41f)), Zoom = 9f,PosicionTriposte= new Vector3(-6.24f,0.6f,11.66f)});
		// From Medium Full on, the post yaw falls from 260.8 to around 223–243, and the Trilit x
		// rises from 0.21 to as much as 1.74.
		_tomaCamara3.Add("Medium Full", new TomaCamara(){ Posicion = new Vector3(-6.22f,0,11.65f),OrientacionTriposte = Quaternion.Euler(new Vector3(270,223.2f,0)), OrientacionTrilit = Quaternion.Euler(new Vector3(1.74f,137.67f,356.56f)), Zoom = 13f,PosicionTriposte= new Vector3(-6.24f,0.6f,11.66f)});
		_tomaCamara3.Add("Full Shot", new TomaCamara(){ Posicion = new Vector3(-6.22f,0,11.65f),OrientacionTriposte = Quaternion.Euler(new Vector3(270,223.4f,0)), OrientacionTrilit = Quaternion.Euler(new Vector3(1.74f,137.87f,355.17f)), Zoom = 16f,PosicionTriposte= new Vector3(-6.24f,0.6f,11.66f)});
		_tomaCamara3.Add("Long Shot", new TomaCamara(){ Posicion = new Vector3(-6.22f,0,11.65f),OrientacionTriposte = Quaternion.Euler(new Vector3(270,223.4f,0)), OrientacionTrilit = Quaternion.Euler(new Vector3(1.74f,137.87f,355.12f)), Zoom = 22f,PosicionTriposte= new Vector3(-6.24f,0.6f,11.66f)});
		_tomaCamara3.Add("Two Shot", new TomaCamara(){ Posicion = new Vector3(-6.22f,0,11.65f),OrientacionTriposte = Quaternion.Euler(new Vector3(270,228.1f,0)), OrientacionTrilit = Quaternion.Euler(new Vector3(1.55f,142.57f,354.11f)), Zoom = 26f,PosicionTriposte= new Vector3(-6.24f,0.6f,11.66f)});
		_tomaCamara3.Add("Three Shot", new TomaCamara(){ Posicion = new Vector3(-6.22f,0,11.65f),OrientacionTriposte = Quaternion.Euler(new Vector3(270,234.85f,0)), OrientacionTrilit = Quaternion.Euler(new Vector3(1.27f,149.31f,353.9f)), Zoom = 31f,PosicionTriposte= new Vector3(-6.24f,0.6f,11.66f)});
		// A Zoom of 38 is the largest value in this file.
		_tomaCamara3.Add("Group Shot", new TomaCamara(){ Posicion = new Vector3(-6.22f,0,11.65f),OrientacionTriposte = Quaternion.Euler(new Vector3(270,243.05f,0)), OrientacionTrilit = Quaternion.Euler(new Vector3(0.93f,157.51f,352.81f)), Zoom = 38f,PosicionTriposte= new Vector3(-6.24f,0.6f,11.66f)});
		_tomaCamara3.Add("Tight Shot", new TomaCamara(){ Posicion = new Vector3(-6.22f,0,11.65f),OrientacionTriposte = Quaternion.Euler(new Vector3(270,258.75f,0)), OrientacionTrilit = Quaternion.Euler(new Vector3(0.29f,173.19f,354.99f)), Zoom = 3f,PosicionTriposte= new Vector3(-6.24f,0.6f,11.66f)});
		
		// Once this is added, _toma holds three tables, matching NUMERO_DE_CAMARAS = 3.
		_toma.Add("Camara3", _tomaCamara3);
				
////////////////////////////-------------------------------///////////////////////
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		// base.Update runs first each frame, before the control methods and the shot chords.
		base.Update ();
		// Receives the same constant the constructor passed to the base, so both see three
		// cameras.
		controlCambioCamara(NUMERO_DE_CAMARAS);
		controlCambiarPosicionInicial ();
		controlTriposte();
		controlCambioVista();
		controlCambioLuces();
		controlZoomScrollMouse();
		controlZoomManual();
		controlGiroCamaraMouse();
		controlGiroCamaraManual();
		controlDesplazamientoCamara();
		
		// GetKey is true on every frame a key is held, but GetKeyDown only on the frame it goes
		// down. So E must already be held when C is pressed; holding C and then pressing E does
		// nothing.
		if (Input.GetKey(KeyCode.E) && Input.GetKeyDown(KeyCode.C)) 
		{	
			CambiarToma("Extreme Close");
			
		}
		// E+C, B+C and M+C all fire on C going down, and the held letter picks the shot. The
		// checks are separate ifs, not else-ifs, so with E and B both held, both calls run in this
		// frame, Big Close second.
		if (Input.GetKey(KeyCode.B) && Input.GetKeyDown(KeyCode.C)) 
		{	
			CambiarToma("Big Close");
			
		}
		
		// Here C is the held key rather than the pressed one: holding C and pressing U calls Close
		// Up, while holding U and pressing C does not.
		if (Input.GetKey(KeyCode.C) && Input.GetKeyDown(KeyCode.U)) 
		{	
			CambiarToma("Close Up");
			
		}
		
		// With M held, pressing C, S or F gives three different shots.
		if (Input.GetKey(KeyCode.M) && Input.GetKeyDown(KeyCode.C)) 
		{	
			CambiarToma("Medium Close");
			
		}
		
		// With M and F both held when S goes down, both Medium Shot and Full Shot are requested in
		// the same frame, in that order.
		if (Input.GetKey(KeyCode.M) && Input.GetKeyDown(KeyCode.S)) 
		{	
			CambiarToma("Medium Shot");
			
		}
			
		if (Input.GetKey(KeyCode.M) && Input.GetKeyDown(KeyCode.F)) 
		{	
			CambiarToma("Medium Full");
			
		}
		
		// F is the held key here but the pressed key for Medium Full, so the key order decides
		// between the two.
		if (Input.GetKey(KeyCode.F) && Input.GetKeyDown(KeyCode.S)) 
		{	
			CambiarToma("Full Shot");
			
		}
		
		if (Input.GetKey(KeyCode.L) && Input.GetKeyDown(KeyCode.S)) 
		{	
			CambiarToma("Long Shot");
			
		}
		
		// D+S is the Two Shot chord.
		if (Input.GetKey(KeyCode.D) && Input.GetKeyDown(KeyCode.S)) 
		{	
			CambiarToma("Two Shot");
			
		}
		
		if (Input.GetKey(KeyCode.T) && Input.GetKeyDown(KeyCode.S)) 
		{	
			CambiarToma("Three Shot");
			
		}
		
		if (Input.GetKey(KeyCode.G) && Input.GetKeyDown(KeyCode.S)) 
		{	
			CambiarToma("Group Shot");
			
		}
		
		// H+S is the Tight Shot chord; it is the last check, so its call comes after any other
		// chord firing in the same frame.
		if (Input.GetKey(KeyCode.H) && Input.GetKeyDown(KeyCode.S)) 
		{	
			CambiarToma("Tight Shot");
			
		} 
		
	}
}
