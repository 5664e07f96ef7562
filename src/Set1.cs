/*
 * Sets up a one-camera set on top of Camara. The constructor passes NUMERO_DE_CAMARAS to the base
 * class. Start then fills _toma with the named shots for that single camera. Update runs every
 * frame: first the base update and the shared control routines, then a row of two-key checks that
 * choose a shot by name through CambiarToma. Unity runs Start before the first Update, so the
 * table exists before any shot can be chosen.
 */
using UnityEngine; 
using System.Collections.Generic; 
 public class Set1 : Camara
/*<summary> 
Clase encaragada de la manipulacion del Set 1
</summary>*/
{
	/// <summary>
	/// Passed both to the base constructor and to controlCambioCamara each frame, so it has to
	/// match the number of camera tables Start adds to _toma (one here, under Camara1).
	/// </summary>
	private const int NUMERO_DE_CAMARAS=1; //camaras del set 
	/*<summary> 
	Se le puede facilitar las variables para modificar la camara sin tener 
	que ir guardado en archivos prefab. No se inicializa hasta llamar al 
	metodo Start()
	</summary>*/
	private Set1() // iniciar al pulsar (new)
		:base (NUMERO_DE_CAMARAS)
	{
	}
	void Start()
	{
	  base.Start();

	  // Assigned only after base.Start returns and replaced whole, so after each Start the table
	  // holds exactly the shots listed below.
	  _toma=new Dictionary<string,Dictionary<string,TomaCamara>>();
	  Dictionary<string,TomaCamara> cam1;
	
	  //Tomas Camara 1  ------------------------------
	  cam1=new Dictionary<string,TomaCamara>();
	  // Every shot on this camera keeps the same Posicion and PosicionTriposte and a tripod pitch
	  // of 270. Zoom climbs from 1 here to 44 for Long Shot. The Trilit yaw always trails the
	  // tripod yaw by 89.31 (92.98 - 3.67, 94.98 - 5.67), so changing one angle needs the same
	  // change in the other to keep that offset.
	  cam1.Add("Extreme Close",new TomaCamara{Posicion=new Vector3(7.56f,0.0f,9.96f),OrientacionTriposte=Quaternion.Euler(270f, 92.98f,0),OrientacionTrilit=Quaternion.Euler(359.93f,3.67f,2.84F),Zoom=1f,PosicionTriposte=new Vector3(7.6f,.6f,9.95f)});
	  cam1.Add("Big Close",new TomaCamara{Posicion=new Vector3(7.56f,0.0f,9.96f),OrientacionTriposte=Quaternion.Euler(270f, 92.98f,0),OrientacionTrilit=Quaternion.Euler(359.93f,3.67f,2.84F),Zoom=5f,PosicionTriposte=new Vector3(7.6f,.6f,9.95f)});
	  cam1.Add("Close Up",new TomaCamara{Posicion=new Vector3(7.56f,0.0f,9.96f),OrientacionTriposte=Quaternion.Euler(270f, 92.98f,0),OrientacionTrilit=Quaternion.Euler(359.93f,3.67f,2.84F),Zoom=7f,PosicionTriposte=new Vector3(7.6f,.6f,9.95f)});
	  cam1.Add("Medium Close",new TomaCamara{Posicion=new Vector3(7.56f,0.0f,9.96f),OrientacionTriposte=Quaternion.Euler(270f, 92.930f,0),OrientacionTrilit=Quaternion.Euler(359.93f,3.62F,1.69F),Zoom=11f,PosicionTriposte=new Vector3(7.6f,.6f,9.95f)});
	  cam1.Add("Medium Shot",new TomaCamara{Posicion=new Vector3(7.56f,0.0f,9.96f),OrientacionTriposte=Quaternion.Euler(270, 92.73f,0),OrientacionTrilit=Quaternion.Euler(359.93f,3.42F,358.14F),Zoom=18f,PosicionTriposte=new Vector3(7.6f,.6f,9.95f)});
	  cam1.Add("Medium Full",new TomaCamara{Posicion=new Vector3(7.56f,0.0f,9.96f),OrientacionTriposte=Quaternion.Euler(270f, 92.28f,0),OrientacionTrilit=Quaternion.Euler(359.93f,2.97f,354.14F),Zoom=28f,PosicionTriposte=new Vector3(7.6f,.6f,9.95f)});
	  cam1.Add("Full Shot",new TomaCamara{Posicion=new Vector3(7.56f,0.0f,9.96f),OrientacionTriposte=Quaternion.Euler(270, 92.18f,0),OrientacionTrilit=Quaternion.Euler(359.93f,2.87f,350.19f),Zoom=37f,PosicionTriposte=new Vector3(7.6f,.6f,9.95f)});
	  cam1.Add("Long Shot",new TomaCamara{Posicion=new Vector3(7.56f,0.0f,9.96f),OrientacionTriposte=Quaternion.Euler(270f, 92.43f,0),OrientacionTrilit=Quaternion.Euler(359.93f,3.12f,350.29f),Zoom=44f,PosicionTriposte=new Vector3(7.6f,.6f,9.95f)});
	  cam1.Add("Tight Shot",new TomaCamara{Posicion=new Vector3(7.56f,0.0f,9.96f),OrientacionTriposte=Quaternion.Euler(270f, 94.98f,0),OrientacionTrilit=Quaternion.Euler(359.92f,5.67f,355.63f),Zoom=5f,PosicionTriposte=new Vector3(7.6f,.6f,9.95f)});
	  // Dictionary.Add throws on a repeated key, so each shot name may appear only once in this
	  // table.
	  _toma.Add("Camara1",cam1);
	}
	void Update()
	{
	  base.Update();
	  controlCambioCamara(NUMERO_DE_CAMARAS);
	  controlCambiarPosicionInicial();
	  controlTriposte();
	  controlCambioVista();
	  controlCambioLuces();
	  controlZoomScrollMouse();
      controlZoomManual();
		// Unlike Set2, this Update also calls controlCambiarFondoSet.
		controlCambiarFondoSet();
	  controlGiroCamaraMouse();
	  controlGiroCamaraManual();
	  controlDesplazamientoCamara();
      // GetKey is true while the first key is held, but GetKeyDown is true only on the frame the
      // second key goes down, so each combination fires once per press. The checks are separate
      // ifs: holding E and M together and pressing C calls CambiarToma for Extreme Close and then
      // for Medium Close in the same frame.
      if ((Input.GetKey(KeyCode.E)) &&  (Input.GetKeyDown(KeyCode.C)))
            CambiarToma ("Extreme Close");
      if ((Input.GetKey(KeyCode.B)) &&  (Input.GetKeyDown(KeyCode.C)))
            CambiarToma ("Big Close");
      if ((Input.GetKey(KeyCode.C)) &&  (Input.GetKeyDown(KeyCode.U)))
            CambiarToma ("Close Up");
      if ((Input.GetKey(KeyCode.M)) &&  (Input.GetKeyDown(KeyCode.C)))
            CambiarToma ("Medium Close");
      if ((Input.GetKey(KeyCode.M)) &&  (Input.GetKeyDown(KeyCode.S)))
            CambiarToma ("Medium Shot");
      if ((Input.GetKey(KeyCode.M)) &&  (Input.GetKeyDown(KeyCode.F)))
            CambiarToma ("Medium Full");
      if ((Input.GetKey(KeyCode.F)) &&  (Input.GetKeyDown(KeyCode.S)))
            CambiarToma ("Full Shot");
      if ((Input.GetKey(KeyCode.L)) &&  (Input.GetKeyDown(KeyCode.S)))
            CambiarToma ("Long Shot");
      if ((Input.GetKey(KeyCode.H)) &&  (Input.GetKeyDown(KeyCode.S)))
            CambiarToma ("Tight Shot");
	}
}
