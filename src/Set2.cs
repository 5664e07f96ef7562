/*
 * Sets up a three-camera set in the same way as Set1. The constructor hands NUMERO_DE_CAMARAS to
 * Camara. Start fills _toma with one shot table per camera, under Camara1, Camara2 and Camara3.
 * Update runs the shared control routines each frame and then checks two-key combinations that
 * select a shot by name through CambiarToma. Each camera table holds the same eleven shot names,
 * so every combination names a shot that every table contains. Compared with Set1 there is no
 * Tight Shot and no call to controlCambiarFondoSet, but Two Shot, Three Shot and Group Shot are
 * added.
 */
using UnityEngine; 
using System.Collections.Generic; 
 public class Set2 : Camara
/*<summary> 
Clase encaragada de la manipulacion del Set 2
</summary>*/
{
	/// <summary>
	/// Must equal the number of tables Start adds to _toma, because it also goes to the base
	/// constructor and to controlCambioCamara every frame. Changing it means adding or removing a
	/// matching CamaraN block in Start.
	/// </summary>
	private const int NUMERO_DE_CAMARAS=3; //camaras del set 
	/*<summary> 
	Se le puede facilitar las variables para modificar la camara sin tener 
	que ir guardado en archivos prefab. No se inicializa hasta llamar al 
	metodo Start()
	</summary>*/
	private Set2() // iniciar al pulsar (new)
		:base (NUMERO_DE_CAMARAS)
	{
	}
	void Start()
	{
	  base.Start();

	  // Rebuilt from scratch on each Start, so no shot survives from an earlier table.
	  _toma=new Dictionary<string,Dictionary<string,TomaCamara>>();
	  Dictionary<string,TomaCamara> cam1=new Dictionary<string,TomaCamara>();
	  // In every entry of every camera here, the Trilit yaw trails the tripod yaw by a fixed
	  // amount (180.9 - 95.31 = 85.59, and about 85.6 on the other two cameras). Retuning one
	  // angle therefore needs the same change in the other. Zoom on this camera runs 1, 4, 6, 9,
	  // 15, 23, 29, 34, 34, 39, 46.
	  cam1.Add("Extreme Close",new TomaCamara{Posicion=new Vector3(2.48f,0.0f,6f),OrientacionTriposte=Quaternion.Euler(270f, 180.9f,0),OrientacionTrilit=Quaternion.Euler(1.21f,95.31f,0.79F),Zoom=1f,PosicionTriposte=new Vector3(2.44f,.6f,5.99f)});
	  cam1.Add("Big Close",new TomaCamara{Posicion=new Vector3(2.48f,0.0f,6f),OrientacionTriposte=Quaternion.Euler(270f, 181f,0),OrientacionTrilit=Quaternion.Euler(1.21f,95.41f,0.59F),Zoom=4f,PosicionTriposte=new Vector3(2.44f,.6f,5.99f)});
	  cam1.Add("Close Up",new TomaCamara{Posicion=new Vector3(2.48f,0.0f,6f),OrientacionTriposte=Quaternion.Euler(270, 181f,0),OrientacionTrilit=Quaternion.Euler(1.21f,95.41f,0.79F),Zoom=6f,PosicionTriposte=new Vector3(2.44f,.6f,5.99f)});
	  cam1.Add("Medium Close",new TomaCamara{Posicion=new Vector3(2.48f,0.0f,6f),OrientacionTriposte=Quaternion.Euler(270f, 180.85f,0),OrientacionTrilit=Quaternion.Euler(1.21f,95.26f,359.49F),Zoom=9f,PosicionTriposte=new Vector3(2.44f,.6f,5.99f)});
	  cam1.Add("Medium Shot",new TomaCamara{Posicion=new Vector3(2.48f,0.0f,6f),OrientacionTriposte=Quaternion.Euler(270, 180.15f,0),OrientacionTrilit=Quaternion.Euler(1.22f,94.56f,356.08F),Zoom=15f,PosicionTriposte=new Vector3(2.44f,.6f,5.99f)});
	  cam1.Add("Medium Full",new TomaCamara{Posicion=new Vector3(2.48f,0.0f,6f),OrientacionTriposte=Quaternion.Euler(270f, 179.65f,0),OrientacionTrilit=Quaternion.Euler(1.22f,94.06f,353.48F),Zoom=23,PosicionTriposte=new Vector3(2.44f,.6f,5.99f)});
	  cam1.Add("Full Shot",new TomaCamara{Posicion=new Vector3(2.48f,0.0f,6f),OrientacionTriposte=Quaternion.Euler(270, 179.3F,0),OrientacionTrilit=Quaternion.Euler(1.22f,93.71f,350.08f),Zoom=29f,PosicionTriposte=new Vector3(2.44f,.6f,5.99f)});
	  // Long Shot and Two Shot share zoom 34 and differ only in their angles; for example, the
	  // tripod yaw is 179.3 here against 189 for Two Shot.
	  cam1.Add("Long Shot",new TomaCamara{Posicion=new Vector3(2.48f,0.0f,6f),OrientacionTriposte=Quaternion.Euler(270f, 179.3f,0),OrientacionTrilit=Quaternion.Euler(1.22f,93.71f,349.98f),Zoom=34f,PosicionTriposte=new Vector3(2.44f,.6f,5.99f)});
	  cam1.Add("Two Shot",new TomaCamara{Posicion=new Vector3(2.48f,0.0f,6f),OrientacionTriposte=Quaternion.Euler(270f, 189f,0),OrientacionTrilit=Quaternion.Euler(1.16f,103.41f,351.5f),Zoom=34f,PosicionTriposte=new Vector3(2.44f,.6f,5.99f)});
	  cam1.Add("Three Shot",new TomaCamara{Posicion=new Vector3(2.48f,0.0f,6f),OrientacionTriposte=Quaternion.Euler(270f, 199.2f,0),OrientacionTrilit=Quaternion.Euler(1.09f,113.61f,353.17f),Zoom=39f,PosicionTriposte=new Vector3(2.44f,.6f,5.99f)});
	  // Group Shot is the only entry on this camera that moves the camera: Posicion shifts from
	  // (2.48, 0, 6) to (2.75, 0, 6.52), and PosicionTriposte moves along with it, still 0.6
	  // higher.
	  cam1.Add("Group Shot",new TomaCamara{Posicion=new Vector3(2.75f,0.0f,6.52f),OrientacionTriposte=Quaternion.Euler(270f, 206.8f,0),OrientacionTrilit=Quaternion.Euler(1.04f,121.21f,353.92f),Zoom=46f,PosicionTriposte=new Vector3(2.72f,.6f,6.51f)});
	  _toma.Add("Camara1",cam1);
	  //Tomas Camara 2 
	  //--------------------------------------------
  	  cam1=new Dictionary<string,TomaCamara>();
	  // Camera 2 sits at (-0.26, 0, 6.36), and its zoom runs 1, 3, 4, 8, 12, 16, 24, 28, 31, 41,
	  // 43. Big Close and Close Up below carry identical angles and differ only in zoom (3 against
	  // 4).
	  cam1.Add("Extreme Close",new TomaCamara{Posicion=new Vector3(-0.26f,0.0f,6.36f),OrientacionTriposte=Quaternion.Euler(270f, 171.54f,0),OrientacionTrilit=Quaternion.Euler(0.95f,85.95F,359.15f),Zoom=1f,PosicionTriposte=new Vector3(-0.28f,.6f,6.33f)});
	  cam1.Add("Big Close",new TomaCamara{Posicion=new Vector3(-0.26f,0.0f,6.36f),OrientacionTriposte=Quaternion.Euler(270f, 171.49f,0),OrientacionTrilit=Quaternion.Euler(0.95f,85.9F,359.2f),Zoom=3f,PosicionTriposte=new Vector3(-0.28f,.6f,6.33f)});
	  cam1.Add("Close Up",new TomaCamara{Posicion=new Vector3(-0.26f,0.0f,6.36f),OrientacionTriposte=Quaternion.Euler(270f, 171.49f,0),OrientacionTrilit=Quaternion.Euler(0.95f,85.9f,359.2F),Zoom=4f,PosicionTriposte=new Vector3(-0.28f,.6f,6.33f)});
	  cam1.Add("Medium Close",new TomaCamara{Posicion=new Vector3(-0.26f,0.0f,6.36f),OrientacionTriposte=Quaternion.Euler(270f, 171.44f,0),OrientacionTrilit=Quaternion.Euler(0.95f,85.85f,357.3f),Zoom=8f,PosicionTriposte=new Vector3(-0.28f,.6f,6.33f)});
	  cam1.Add("Medium Shot",new TomaCamara{Posicion=new Vector3(-0.26f,0.0f,6.36f),OrientacionTriposte=Quaternion.Euler(270f, 171.34f,0),OrientacionTrilit=Quaternion.Euler(0.95f,85.75f,355.3f),Zoom=12f,PosicionTriposte=new Vector3(-0.28f,.6f,6.33f)});
	  cam1.Add("Medium Full",new TomaCamara{Posicion=new Vector3(-0.26f,0.0f,6.36f),OrientacionTriposte=Quaternion.Euler(270f, 171.24f,0),OrientacionTrilit=Quaternion.Euler(0.95f,85.65f,353.95f),Zoom=16f,PosicionTriposte=new Vector3(-0.28f,.6f,6.33f)});
	  cam1.Add("Full Shot",new TomaCamara{Posicion=new Vector3(-0.26f,0.0f,6.36f),OrientacionTriposte=Quaternion.Euler(270f, 173.94f,0),OrientacionTrilit=Quaternion.Euler(0.94f,88.35f,350.95f),Zoom=24f,PosicionTriposte=new Vector3(-0.28f,.6f,6.33f)});
	  cam1.Add("Long Shot",new TomaCamara{Posicion=new Vector3(-0.26f,0.0f,6.36f),OrientacionTriposte=Quaternion.Euler(270f, 172.94f,0),OrientacionTrilit=Quaternion.Euler(0.94f,87.35f,350.95f),Zoom=28f,PosicionTriposte=new Vector3(-0.28f,.6f,6.33f)});
	  cam1.Add("Two Shot",new TomaCamara{Posicion=new Vector3(-0.26f,0.0f,6.36f),OrientacionTriposte=Quaternion.Euler(270f, 163.54f,0),OrientacionTrilit=Quaternion.Euler(1,77.95f,351.16f),Zoom=31f,PosicionTriposte=new Vector3(-0.28f,.6f,6.33f)});
	  cam1.Add("Three Shot",new TomaCamara{Posicion=new Vector3(-0.26f,0.0f,6.36f),OrientacionTriposte=Quaternion.Euler(270f, 171.79f,0),OrientacionTrilit=Quaternion.Euler(0.95f,86.2f,351.9f),Zoom=41f,PosicionTriposte=new Vector3(-0.28f,.6f,6.33f)});
	  // As on camera 1, only Group Shot moves the camera, here to (0.18, 0, 7.61), with the tripod
	  // point following it.
	  cam1.Add("Group Shot",new TomaCamara{Posicion=new Vector3(0.18f,0.0f,7.61f),OrientacionTriposte=Quaternion.Euler(270f, 184.29f,0),OrientacionTrilit=Quaternion.Euler(0.87f,98.69f,352.22f),Zoom=43f,PosicionTriposte=new Vector3(0.16f,.6f,7.58f)});
	  _toma.Add("Camara2",cam1);
	  //--------------------------------------------
	  cam1=new Dictionary<string,TomaCamara>();
	  // Camera 3 keeps one Posicion for all eleven shots, Group Shot included, and reaches its
	  // widest framings by yaw alone. Two Shot, Three Shot and Group Shot swing the tripod yaw
	  // from 167.28 to 158.03 to 149.58, the opposite direction from camera 1's 189, 199.2 and
	  // 206.8. Its first three shots share the same angles and differ only in zoom (1, 3, 4).
	  cam1.Add("Extreme Close",new TomaCamara{Posicion=new Vector3(-3.83f,0.0f,6.49f),OrientacionTriposte=Quaternion.Euler(270f, 171.88f,0),OrientacionTrilit=Quaternion.Euler(0.82f,86.28F,359.34f),Zoom=1f,PosicionTriposte=new Vector3(-3.84f,.6f,6.45f)});
	  cam1.Add("Big Close",new TomaCamara{Posicion=new Vector3(-3.83f,0.0f,6.49f),OrientacionTriposte=Quaternion.Euler(270f, 171.88f,0),OrientacionTrilit=Quaternion.Euler(0.82f,86.28F,359.34f),Zoom=3f,PosicionTriposte=new Vector3(-3.84f,.6f,6.45f)});
	  cam1.Add("Close Up",new TomaCamara{Posicion=new Vector3(-3.83f,0.0f,6.49f),OrientacionTriposte=Quaternion.Euler(270f, 171.88f,0),OrientacionTrilit=Quaternion.Euler(0.82f,86.28f,359.34F),Zoom=4f,PosicionTriposte=new Vector3(-3.84f,.6f,6.45f)});
	  cam1.Add("Medium Close",new TomaCamara{Posicion=new Vector3(-3.83f,0.0f,6.49f),OrientacionTriposte=Quaternion.Euler(270f, 172.28f,0),OrientacionTrilit=Quaternion.Euler(0.82f,86.68f,356.89f),Zoom=9f,PosicionTriposte=new Vector3(-3.84f,.6f,6.45f)});
	  cam1.Add("Medium Shot",new TomaCamara{Posicion=new Vector3(-3.83f,0.0f,6.49f),OrientacionTriposte=Quaternion.Euler(270f, 172.33f,0),OrientacionTrilit=Quaternion.Euler(0.82f,86.73f,355.94f),Zoom=12f,PosicionTriposte=new Vector3(-3.84f,.6f,6.45f)});
	  cam1.Add("Medium Full",new TomaCamara{Posicion=new Vector3(-3.83f,0.0f,6.49f),OrientacionTriposte=Quaternion.Euler(270f, 171.88f,0),OrientacionTrilit=Quaternion.Euler(0.82f,86.28f,353.34f),Zoom=18f,PosicionTriposte=new Vector3(-3.84f,.6f,6.45f)});
	  cam1.Add("Full Shot",new TomaCamara{Posicion=new Vector3(-3.83f,0.0f,6.49f),OrientacionTriposte=Quaternion.Euler(270f, 175.58f,0),OrientacionTrilit=Quaternion.Euler(0.8f,89.98f,350.58f),Zoom=26f,PosicionTriposte=new Vector3(-3.84f,.6f,6.45f)});
	  cam1.Add("Long Shot",new TomaCamara{Posicion=new Vector3(-3.83f,0.0f,6.49f),OrientacionTriposte=Quaternion.Euler(270f, 178.58f,0),OrientacionTrilit=Quaternion.Euler(0.79f,92.98f,350.86f),Zoom=33f,PosicionTriposte=new Vector3(-3.84f,.6f,6.45f)});
	  cam1.Add("Two Shot",new TomaCamara{Posicion=new Vector3(-3.83f,0.0f,6.49f),OrientacionTriposte=Quaternion.Euler(270f, 167.28f,0),OrientacionTrilit=Quaternion.Euler(0.85f,81.68f,352.31f),Zoom=33f,PosicionTriposte=new Vector3(-3.84f,.6f,6.45f)});
	  cam1.Add("Three Shot",new TomaCamara{Posicion=new Vector3(-3.83f,0.0f,6.49f),OrientacionTriposte=Quaternion.Euler(270f, 158.03f,0),OrientacionTrilit=Quaternion.Euler(0.9f,72.43f,352.54f),Zoom=39f,PosicionTriposte=new Vector3(-3.84f,.6f,6.45f)});
	  cam1.Add("Group Shot",new TomaCamara{Posicion=new Vector3(-3.83f,0.0f,6.49f),OrientacionTriposte=Quaternion.Euler(270f, 149.58f,0),OrientacionTrilit=Quaternion.Euler(0.96f,63.98f,352.36f),Zoom=42f,PosicionTriposte=new Vector3(-3.84f,.6f,6.45f)});
	  // The table names run from Camara1 up to the count held in NUMERO_DE_CAMARAS.
	  _toma.Add("Camara3",cam1);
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
	  controlGiroCamaraMouse();
	  controlGiroCamaraManual();
	  controlDesplazamientoCamara();
      // Each combination is a held key plus a newly pressed key. For example, holding M and
      // tapping S, C or F selects Medium Shot, Medium Close or Medium Full. Because the checks are
      // separate ifs, tapping C while E, B and M are all held makes three CambiarToma calls in
      // that order within one frame.
      if ((Input.GetKey(KeyCode.E)) &&  (Input.GetKeyDown(KeyCode.C)))
            CambiarToma ("Extreme Close");
      if ((Input.GetKey(KeyCode.B)) &&  (Input.GetKeyDown(KeyCode.C)))
            CambiarToma ("Big Close");
      // C is the held key here but the tapped key in three other combinations. Tapping C with E
      // held selects Extreme Close, and keeping C down and then tapping U moves on to Close Up.
      if ((Input.GetKey(KeyCode.C)) && (Input.GetKeyDown(KeyCode.U)))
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
      // The wider group framings all pair with S: D for Two Shot, T for Three Shot and G for Group
      // Shot. Each of these names exists in every camera table built in Start.
      if ((Input.GetKey(KeyCode.D)) &&  (Input.GetKeyDown(KeyCode.S)))
            CambiarToma ("Two Shot");
      if ((Input.GetKey(KeyCode.T)) &&  (Input.GetKeyDown(KeyCode.S)))
            CambiarToma ("Three Shot");
      if ((Input.GetKey(KeyCode.G)) &&  (Input.GetKeyDown(KeyCode.S)))
            CambiarToma ("Group Shot");
	}
}
