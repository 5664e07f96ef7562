using UnityEngine;
using System.Collections.Generic;

public class Camara : MonoBehaviour {
	
	//camaraActiva de tipo GameObject la finalidad es tener acceso a la camara que se selecciono de forma 
	// mas comoda
	protected GameObject _camaraActiva;  
	protected GameObject _tribase; // trineo de la camara activa
	protected GameObject _triposte; // trineo del poste de la camara activa
	protected GameObject _trigiro; // trineo del giro de la camara activa
	protected GameObject _trilit; // trineo de la luz de la camara activa
	
	/// <summary>
	/// Set by setMainCamera as the Camera found two children below _trilit; it stays null until a
	/// numbered camera has been chosen.
	/// </summary>
	protected Camera _camara_view; // Camara de la Cabeza de la Camaraactiva

	protected Rigidbody _bodyCamara; // Body del GameObject de _camaraActiva para poder moverla

	protected Vector3 _movimiento; // Vecotr3 que utilizaremos en los movimientos

	protected float _velocidad; // variable que indica la velocidad de movimiento de la camara

	protected Vector3 _vectorRotacion; // vector de giro utilizado en el control de giro de la camara
	protected Vector3 _vectorRotacion2; // vector de giro utilizado en el control de giro de la camara
	

	/// <summary>
	/// Viewport rects cycled by key V, in the order Start adds them: index 0 is full screen, index
	/// 1 is the small corner view.
	/// </summary>
	protected List<Rect> vistas = new List<Rect> (); // Lista que almacenara las vistas disponibles
	protected Rect _doble_vista = new Rect() {x=0.01f, y=0.66f, width=0.25f, height=0.3f}; // vista que dobla el numero de camara
	protected Rect _primera_persona = new Rect() { x=0.0f, y=0.0f, width=1.0f, height=1.0f }; // vista en pantalla completa
	
	protected int seleccion_vista; // entero que indica la vista actual en la que nos encontramos
	
	protected List<CamaraCompleta> _ListCamaras = new List<CamaraCompleta>();

	/// <summary>
	/// Shots keyed first by camera GameObject name, then by shot name; CambiarToma reads it without
	/// checking that either key exists.
	/// </summary>
	protected Dictionary<string, Dictionary<string, TomaCamara>> _toma;

	private int _numCamaras;

	protected GUISkin _piel;

	/// <summary>
	/// Mirrors the on/off state shown in the light toggles; keys use the capitalised names, while
	/// the tags passed to cambioLuces for four of them start in lower case.
	/// </summary>
	private Dictionary<string,bool> _estadoluces;

	public bool doWindow;

	protected bool _ayudavisible = true;
	
	/// <summary>
	/// Unity creates MonoBehaviours itself, so a subclass must set _numCamaras through this
	/// constructor before Start reads it.
	/// </summary>
	public Camara(int numCamaras)
	{
		_numCamaras = numCamaras;
	}

	// Use this for initialization
	protected void Start () 
	{
		Debug.Log ("Inicio del objeto");
		Debug.Log ("Numero de camaras" + _numCamaras);
		_velocidad = 1.0f;

		doWindow = false;
		_estadoluces = new Dictionary<string, bool>();
		_estadoluces.Add("WorkspaceLight",true);
		_estadoluces.Add("KeyLight",true);
		_estadoluces.Add("SoftLight",true);
		_estadoluces.Add("BackLight",true);
		_estadoluces.Add("BackgroundLight",true);

		_piel = Resources.Load("SkinUI/General", typeof(GUISkin)) as GUISkin;
	
		// Scene objects must be named "Camara1" up to "CamaraN"; a missing one makes Find return
		// null and the property reads throw.
		for (int i=1; i<=_numCamaras;i++)
		{
			GameObject gObject = GameObject.Find ("Camara"+i);
			// Records the post and lit poses at load so cambiarPosicionInicial can put each camera
			// back to them.
			_ListCamaras.Add(new CamaraCompleta {	Camara = gObject,
													PosicionInicial= gObject.transform.position,
													OrientacionTriposte = gObject.transform.GetChild(0).GetChild(0).rotation,
													PositionTriposte = gObject.transform.GetChild(0).GetChild(0).position,
													OrientacionTrilit=gObject.transform.GetChild(0).GetChild(0).GetChild(0).GetChild(0).rotation
				});

		}
		// Runs after the list is full, since it indexes _ListCamaras from 0 to _numCamaras - 1.
		cambiarPosicionInicial ();
		
		vistas.Add (_primera_persona);
		vistas.Add (_doble_vista);
	}

	public void OnGUI()
	{
		if(_ayudavisible)
		{
				int anchomenu = 140;
				int alturamenu = 300;
				int anchopanta = Screen.width;
				int altopanta = Screen.height;
				// Right edge menu: 150 px from the screen width leaves a 10 px margin beside the
				// 140 px wide panel.
				int X_menu = anchopanta - 150;
				int Y_menu = altopanta - alturamenu;

				GUI.skin = _piel;

		
		
				GUI.BeginGroup(new Rect(X_menu,10,anchomenu,150));
					GUI.Box(new Rect(0,0,anchomenu,140),"          Luces");
					// Agregamos un Toggle para estado de la luz
					if(GUI.Toggle(new Rect(5,30,150,20),_estadoluces["WorkspaceLight"],"(5) WorkspaceLight")!=_estadoluces["WorkspaceLight"])
					{
						_estadoluces["WorkspaceLight"]=!_estadoluces["WorkspaceLight"];
						cambioLuces("WorkspaceLight");
					}
					if(GUI.Toggle(new Rect(5,50,150,20),_estadoluces["KeyLight"],"(6) KeyLight")!=_estadoluces["KeyLight"])
					{
						_estadoluces["KeyLight"]=!_estadoluces["KeyLight"];
						cambioLuces("keyLight");
					}
					if(GUI.Toggle(new Rect(5,70,150,20),_estadoluces["SoftLight"],"(7) SoftLight")!=_estadoluces["SoftLight"])
					{
						_estadoluces["SoftLight"]=!_estadoluces["SoftLight"];
						cambioLuces("softLight");
					}
					if(GUI.Toggle(new Rect(5,90,150,20),_estadoluces["BackLight"],"(8) BackLight")!=_estadoluces["BackLight"])
					{
						_estadoluces["BackLight"]=!_estadoluces["BackLight"];
						cambioLuces("backLight");
					}
					if(GUI.Toggle(new Rect(5,110,150,20),_estadoluces["BackgroundLight"],"(9) BackgroundLight")!=_estadoluces["BackgroundLight"])
					{
						_estadoluces["BackgroundLight"]=!_estadoluces["BackgroundLight"];
						cambioLuces("backgroundLight");
					}
				GUI.EndGroup ();

				// Backdrop buttons are drawn only in Set01, matching the Q, W, R, T keys handled
				// by controlCambiarFondoSet.
				if(Application.loadedLevelName=="Set01")
				{
					//Pintamos el fondo del Set
					GUI.BeginGroup(new Rect(X_menu,200,anchomenu,150));
					//cuadro de Fondo
						GUI.Box(new Rect(0,0,anchomenu,140),string.Empty);
						// Agregamos los botones de cambio de fondo
						if(GUI.Button(new Rect(10,10,100,25),"(Q) Fondo 1"))
						{							
							cambiafondoSet("1");
						}
						if(GUI.Button(new Rect(10,40,100,25),"(W) Fondo 2"))
						{							
							cambiafondoSet("2");
						}
						if(GUI.Button(new Rect(10,70,100,25),"(R) Fondo 3"))
						{							
							cambiafondoSet("3");
						}
						if(GUI.Button(new Rect(10,100,100,25),"(T) Fondo 4"))
						{							
							cambiafondoSet("4");
						}
					GUI.EndGroup ();
				}

				// Realizamos las operaciones para mostrar el menu
				GUI.BeginGroup(new Rect(X_menu,Y_menu-5,anchomenu,alturamenu));
					//cuadro de menu
					GUI.Box(new Rect(0,0,anchomenu,alturamenu),string.Empty);
					// Primer Boton
					if(GUI.Button(new Rect(10,30,100,30),"Recorrido Set") && Application.loadedLevelName!="General" )
					{
						Application.LoadLevel("General");
					}
					// Segundo Boton
					if(GUI.Button(new Rect(10,70,100,30),"Set 1") && Application.loadedLevelName!="Set01" )
					{
						Application.LoadLevel("Set01");
					}
					// Tercer Boton
					if(GUI.Button(new Rect(10,110,100,30),"Set 2") && Application.loadedLevelName!="Set02" )
					{
						Application.LoadLevel("Set02");
					}
					// Cuarto Boton
					if(GUI.Button(new Rect(10,150,100,30),"Set 3") && Application.loadedLevelName!="Set03" )
					{
						Application.LoadLevel("Set03");
					}
					// Quinto Boton
					if(GUI.Button(new Rect(10,190,100,30),"Set 4") && Application.loadedLevelName!="Set04" )
					{
						Application.LoadLevel("Set04");
					}
					// Sexto Boton
					if(GUI.Button(new Rect(10,260,100,30),"Créditos") )
					{
						doWindow = true;
					}
					
					
				GUI.EndGroup ();
				if(doWindow)
				{
					// Full screen credits window drawn every OnGUI pass while doWindow is true;
					// only its Cerrar button clears the flag.
					GUI.Window(0, new Rect(0, 0, Screen.width, Screen.height), DoWindow, string.Empty);
				}
		}
	}

	public void DoWindow(int windowID)
	{
		//Parte de los créditos
		if(GUI.Button(new Rect(Screen.width-150 ,10 , 100 ,40),"Cerrar"))
		{
			doWindow = false;
		}
	}


	// Update is called once per frame
	public void Update () 
	{
		// Agregamos el comportamiento de ocultar/mostrar la ayuda con la tecla F1
		if(Input.GetKeyDown(KeyCode.F1))
		{
			_ayudavisible = !_ayudavisible;
		}
		
		// On right click, logs the active pose as C# initialiser text with the same fields as a
		// TomaCamara shot, two decimals each.
		if(Input.GetMouseButtonDown(1))
		{
			if ( _camaraActiva != null )
				Debug.Log ("Posicion=new Vector3("+ _camaraActiva.transform.position.x.ToString("F2") + 
			           "f," + _camaraActiva.transform.position.y.ToString("F2") + 
			           "f," + _camaraActiva.transform.position.z.ToString("F2") + 
			           "f),"+"OrientacionTriposte=Quaternion.Euler(" + _triposte.transform.eulerAngles.x.ToString("F2") + 
			           "f," + _triposte.transform.eulerAngles.y.ToString("F2") +
			           "f," + _triposte.transform.eulerAngles.z.ToString("F2") +
			           "f),OrientacionTrilit=Quaternion.Euler(" + _trilit.transform.eulerAngles.x.ToString("F2") + 
			           "f," + _trilit.transform.eulerAngles.y.ToString("F2") +
			           "f," + _trilit.transform.eulerAngles.z.ToString("F2") +
			           "f), Zoom=" + _camara_view.fieldOfView +
			           ",PosicionTriposte=new Vector3( " + _triposte.transform.position.x.ToString("F2") +
			           "f," + _triposte.transform.position.y.ToString("F2") +
			           "f," + _triposte.transform.position.z.ToString("F2") +
			           "f)");
		}
	}

	protected void CambiarToma(string nombreToma)
	{
		//Primero nos aseguramos que existe una camara seleccionada
		if(_camaraActiva==null)
		{
			return;
		}
	
		//Hay que detener si hay alguna animacion en giro
		foreach ( GameObject go in GameObject.FindGameObjectsWithTag("conductor"))
		{
			if(go.GetComponent<Animation>()!=null)
			{
				go.GetComponent<Animation>().Rewind();	
			}
		}
		// The root is placed before the post, so the post's world position set after it is not
		// shifted by the root move.
		_camaraActiva.transform.position = _toma[_camaraActiva.name][nombreToma].Posicion ;
		_triposte.transform.rotation = _toma[_camaraActiva.name][nombreToma].OrientacionTriposte;
		_trilit.transform.rotation = _toma[_camaraActiva.name][nombreToma].OrientacionTrilit;
		_triposte.transform.position = _toma[_camaraActiva.name][nombreToma].PosicionTriposte;
		_camara_view.fieldOfView = _toma[_camaraActiva.name][nombreToma].Zoom;
	}

	
	private void cambiarPosicionInicial()
	{
		for (int i=0; i<_numCamaras; i++)
			_ListCamaras[i].ResetPosicionOrientacion();
	}

	private void CambiarCamara(int numero)
	{
		
		// numero is 1 based; 0 would index -1 and throw.
		_camaraActiva = _ListCamaras[numero-1].Camara;
		_tribase = _camaraActiva.transform.GetChild (0).gameObject;
		_triposte = _tribase.transform.GetChild (0).gameObject;
		_trigiro = _triposte.transform.GetChild (0).gameObject;
		_trilit = _trigiro.transform.GetChild (0).gameObject;
		_bodyCamara = _camaraActiva.GetComponent<Rigidbody> ();
	}
	
	
	private void cambiarVista()
	{
		// Wraps back to 0 after the last view; the index is advanced after use, so presses
		// alternate full screen and corner view.
		if (seleccion_vista > vistas.Count - 1) 
		{
			seleccion_vista = 0;
		}
		
		foreach (Camera cam  in GameObject.FindObjectsOfType(typeof(Camera)))
		{
			// "Camara0" keeps its own viewport rect whatever view is selected.
			if(cam.name!="Camara0")
				cam.rect = vistas [seleccion_vista];
		}
		
		seleccion_vista++;
	}
	
	private void setMainCamera(int numbercamera)
	{
		foreach (Camera cam  in GameObject.FindObjectsOfType(typeof(Camera)))
        {
				// Matches on the root object's name, so every Camera under the chosen rig gets
				// depth -1 and draws over the others at -2.
				if( cam.transform.root.gameObject.name == "Camara"+numbercamera)
				{
					if(numbercamera!=0)
					{
						// Uses _trilit, so CambiarCamara must run before this for any camera other
						// than 0.
						_camara_view = _trilit.transform.GetChild(0).GetChild(0).GetComponent<Camera>();
					}
					
					cam.depth = -1;
				}
				else
				{
					cam.depth = -2;
				}
        }
		
		// Turns off every red tally light, then turns on only the one on the active camera.
		foreach(GameObject lucesrojas in GameObject.FindGameObjectsWithTag("luzRoja"))
		{
			Light luz =lucesrojas.GetComponent<Light>();
			luz.enabled =false;
		}
		
		if(numbercamera!=0)
		{
			Light luz =_trilit.transform.GetChild(1).GetComponent<Light>();
			luz.enabled =true;
		}
	}
	
	
	private void cambioLuces(string Tag)
	{
		foreach ( GameObject lcs in GameObject.FindGameObjectsWithTag(Tag))
        {
        	Light luz = lcs.GetComponent<Light>();
        	// Toggles each light on its own, so lights already out of step with the menu stay out
        	// of step.
        	luz.enabled = !luz.enabled;
        }
	}
	
	private void zoomIn()
	{
		
		if(_camaraActiva == null)
		{
			return;
		}
		// Field of view is kept within 1 to 46 degrees by one degree steps; 46 is also the value
		// the reset restores.
		if(_camara_view.fieldOfView==1)
			return;
		
		_camara_view.fieldOfView-=1;
	
	}
	
	private void zoomOut()
	{
		if(_camaraActiva == null)
		{
			return;
		}
		if(_camara_view.fieldOfView==46)
			return;
		
		_camara_view.fieldOfView+=1;
	}

	private void cambiafondoSet(string numberSet)
	{
		// Loads e.g. "Materials/Set02Croma" for "2"; if the asset is absent every backdrop gets a
		// null material.
		Material mate = Resources.Load("Materials/Set0"+numberSet+"Croma", typeof(Material)) as Material;

		foreach ( GameObject fondo in GameObject.FindGameObjectsWithTag("fondoSet"))
		{
			MeshRenderer mesh= fondo.GetComponent<MeshRenderer>();
			mesh.material = mate;
		}
	}
	
	//Controla el cambio de fondos del Set 1
	protected void controlCambiarFondoSet()
	{
		if(Input.GetKeyDown(KeyCode.Q)) 
			cambiafondoSet("1");
		
		if(Input.GetKeyDown(KeyCode.W)) 
			cambiafondoSet("2");
		
		if(Input.GetKeyDown(KeyCode.R)) 
			cambiafondoSet("3");
		
		if(Input.GetKeyDown(KeyCode.T)) 
			cambiafondoSet("4");
	}
        
        //	Controlaremos el giro de la camara que utilizara el Mouse
        protected void controlGiroCamaraMouse()
        {
                if (_camaraActiva != null)
                {
                        float horizontal = Input.GetAxis("Mouse X");
                        // The mouse's Y axis drives tilt and its X axis drives pan.
                        float vertical = Input.GetAxis("Mouse Y");

                        if ((horizontal != 0) || (vertical != 0))
                        {
                                _vectorRotacion = new Vector3(0, 0, horizontal);
                                _vectorRotacion2 = new Vector3(0, 0, vertical);
                                _triposte.transform.Rotate(_vectorRotacion, Space.Self);

                                // Euler angles are read back into a quaternion so the tilt can be
                                // tested before it is applied.
                                Quaternion invertidas = Quaternion.Euler(
                                        (_trilit.transform.localRotation.eulerAngles.x),
                                        (_trilit.transform.localRotation.eulerAngles.y),
                                        (_trilit.transform.localRotation.eulerAngles.z));

                                Quaternion aux = Quaternion.Euler(_vectorRotacion2);
                                Quaternion mult = aux * invertidas;
                                int multiplicador;
                                
                                // q and -q are the same rotation; the sign of w flips z to one
                                // side, so one range test holds for both.
                                if (mult.w > 0)
                                {
                                        multiplicador = 1;
                                }
                                else
                                {
                                        multiplicador = -1;
                                }
                                
                                // Allows the tilt only while the rounded z part stays between
                                // -0.31 and 0.16, keeping the head inside a fixed up and down
                                // range.
                                if (((Mathf.Round(mult.z * 100) / 100) * multiplicador > -0.31) && ((Mathf.Round(mult.z * 100) / 100) * multiplicador < 0.16))              
                                {
                                        _trilit.transform.Rotate(_vectorRotacion2);
                                }
					}
			}

	}

	//Controlaremos el giro de la camara arriba | abajo, derecha | izquierda al pulsar la tecla Espacio a la vez que realiza el movimiento
	protected void controlGiroCamaraManual()
	{
		if(_camaraActiva==null)
		{
			return;
		}
		if(Input.GetKey(KeyCode.Space))
		{
			float vertical = Input.GetAxisRaw("Vertical");
			float horizontal = Input.GetAxisRaw("Horizontal");
			
			if(horizontal!=0 || vertical != 0)
			{
				_vectorRotacion = new Vector3(0,0,horizontal);
				// Vertical input is negated so that pressing up tilts the head the opposite way to
				// the raw axis.
				_vectorRotacion2 = new Vector3(0,0,-vertical);
				_triposte.transform.Rotate(_vectorRotacion, Space.Self);
				Quaternion invertidas = Quaternion.Euler (_trilit.transform.localRotation.eulerAngles.x,
				                                          _trilit.transform.localRotation.eulerAngles.y,
				                                          _trilit.transform.localRotation.eulerAngles.z
				                                          );
				Quaternion aux = Quaternion.Euler (_vectorRotacion2);
				Quaternion mult = aux * invertidas;
				int multiplicador;
				
				if (mult.w>0)
				{
					multiplicador=1;
				}
				else
				{
					multiplicador=-1;
				}
				
				if( (Mathf.Round(mult.z*100)/100) * multiplicador > -0.31
				    && (Mathf.Round(mult.z*100)/100) * multiplicador < 0.16)		
				{
					_trilit.transform.Rotate(_vectorRotacion2);
				}
			}
		}
		
		
	}
	
	//Controlaremos el zoom con las teclas de zoom in y zoom out
	protected void controlZoomManual()
	{
		//Cambiamos el zoom utilizando la propiedad field of view de la Camara
		if(Input.GetKeyDown(KeyCode.K))
		{
			zoomIn();
		}
		if(Input.GetKeyDown(KeyCode.J))
		{
			zoomOut();
		}
	}
	
	
	//Controlaremos el zoom con la rueda central del mouse
	protected void controlZoomScrollMouse()
	{
		//Cambiamos el zoom utilizando la propiedad field of view de la Camara
		if( Input.GetAxis("Mouse ScrollWheel") > 0 )
		{
			zoomIn();
		}else if( Input.GetAxis("Mouse ScrollWheel") < 0)
		{
			zoomOut();
		}
	}
	

	
	//Controlaremos el cambio de camara.
	//El 0 lo usamos para cambiar a la vista Individual inicial (Anteriormente llamada Escritorio o Overall)
	//(0, Nkp0)
	//(1, Nkp1)
	//(2, Nkp2)
	//(3, Nkp3)
	//Si se esta pulsando la tecla espacio no se cambia de camara
	
	protected void controlCambioCamara(int numeroCamaras)
	{
		// Space plus 0 is taken by controlCambiarPosicionInicial, so camera keys are ignored while
		// it is held.
		if(Input.GetKey(KeyCode.Space))
			return;
		int actual=0;
		bool cambiar=false;
		if( Input.GetKeyDown(KeyCode.Alpha0) || Input.GetKeyDown(KeyCode.Keypad0))
		{
			actual = 0;
			cambiar=true;
			//se cambia a la vista Overall (escritorio)
		}
		
		if( Input.GetKeyDown(KeyCode.Alpha1) || Input.GetKeyDown(KeyCode.Keypad1))
		{
			actual = 1;
			cambiar=true;
		}
		
		if( Input.GetKeyDown(KeyCode.Alpha2) || Input.GetKeyDown(KeyCode.Keypad2))
		{
			actual = 2;
			cambiar=true;
		}
		
		if( Input.GetKeyDown(KeyCode.Alpha3) || Input.GetKeyDown(KeyCode.Keypad3))
		{
			actual = 3;
			cambiar=true;
		}
		
		// Keys above the scene's camera count are ignored; 0 always passes and clears the active
		// camera.
		if(cambiar && actual<=numeroCamaras)
		{
			if(actual==0)
			{
				// setMainCamera runs before _camaraActiva is cleared, but with 0 it never touches
				// _trilit.
				setMainCamera(0);
				_camaraActiva = null;
			}
			else
			{
				Debug.Log("Se ha seleccionado la camara "+actual);
				CambiarCamara(actual);
				// CambiarCamara must come first so setMainCamera finds the new rig's lit object.
				setMainCamera(actual);
			}
		}
	}
	
	//Controla el cambio de luces
	protected void controlCambioLuces()
	{
		if( Input.GetKeyDown(KeyCode.Alpha5))
        {
        	cambioLuces("WorkspaceLight");
			_estadoluces["WorkspaceLight"]=!_estadoluces["WorkspaceLight"];
        }
        
        if( Input.GetKeyDown(KeyCode.Alpha6))
        {
        	cambioLuces("keyLight");
			_estadoluces["KeyLight"]=!_estadoluces["KeyLight"];
        }
        
        if( Input.GetKeyDown(KeyCode.Alpha7))
        {
        	cambioLuces("softLight");
			_estadoluces["SoftLight"]=!_estadoluces["SoftLight"];
        }
        
        if( Input.GetKeyDown(KeyCode.Alpha8))
        {
        	cambioLuces("backLight");
			_estadoluces["BackLight"]=!_estadoluces["BackLight"];
        }
        
        if( Input.GetKeyDown(KeyCode.Alpha9))
        {
        	cambioLuces("backgroundLight");
			_estadoluces["BackgroundLight"]=!_estadoluces["BackgroundLight"];
        }
	}
	
	//Controla los movimientos del triposte
	protected void controlTriposte()
	{
		if(_camaraActiva == null)
		{
			return;
		}
		if(Input.GetKey(KeyCode.Z))
		{
			_movimiento = new Vector3(0.0f,0.0f,-1.0f);
			// Keeps the post between about 0.5 and 0.95 world height; one step can go slightly
			// past each limit before the next check stops it.
			if(_triposte.transform.position.y >= 0.5f)
			{
				_movimiento = (_movimiento.normalized * _velocidad) * Time.deltaTime ;
				_triposte.transform.Translate(_movimiento);	
			}
		}
		if(Input.GetKey(KeyCode.X))
		{
			_movimiento = new Vector3(0.0f,0.0f,1.0f);
			if(_triposte.transform.position.y <= 0.95f)
			{
				_movimiento = (_movimiento.normalized * _velocidad) * Time.deltaTime ;
				_triposte.transform.Translate(_movimiento);	
			}
		}	
	}
	
	
	
	//Control especifico para el cambio de vista
	protected void controlCambioVista()
	{
		if(_camaraActiva == null)
		{
			return;
		}
		if(Input.GetKeyDown(KeyCode.V))
		{
			cambiarVista();
		}
	}
	
	
	//Controla los movimientos de desplazamiento de la posicion de la camara
	protected void controlDesplazamientoCamara ()
	{
		if(_camaraActiva == null)
		{
			return;
		}
		// Primero comprobamos que no se han pulsado los botones de cambio de camara
		if(Input.GetKey(KeyCode.Space))
		{
			return;
		}
		// Movement is scaled by Time.deltaTime so speed is in units per second, independent of
		// frame rate.
		float horizontal = Input.GetAxis("Horizontal") * _velocidad * Time.deltaTime ;
		float vertical = Input.GetAxis("Vertical") * _velocidad * Time.deltaTime ;
		Vector3 derecha = _triposte.transform.TransformDirection(Vector3.right);
		Vector3 abajo = _triposte.transform.TransformDirection(Vector3.down);
		
		
		// Axes come from the post's orientation, so movement follows the direction the camera is
		// turned.
		_camaraActiva.transform.localPosition += derecha * horizontal;
		_camaraActiva.transform.localPosition += abajo * vertical;
    }

	protected void controlCambiarPosicionInicial()
	{
		if(Input.GetKey(KeyCode.Space))
		{
			// GetKey rather than GetKeyDown, so the reset repeats every frame while both keys are
			// held.
			if(Input.GetKey(KeyCode.Alpha0)||Input.GetKey(KeyCode.Keypad0))
				cambiarPosicionInicial();
		}
	}


}

/// <summary>
/// Holds one camera rig and its pose at load, to reset it later.
/// </summary>
public class CamaraCompleta
{
	private GameObject _camara;
	private Vector3 _posicion_inicial;
	private Vector3 _posicion_triposte;
	private Quaternion _orientacionTriposte;
	private Quaternion _orientacionTrilit;

	public CamaraCompleta() {

	}

	public GameObject Camara
	{
		get { return _camara; }
		set { _camara= value; }
	}

	public Vector3 PosicionInicial
	{
		get { return _posicion_inicial; }
		set { _posicion_inicial= value; }
	}

	public Quaternion OrientacionTriposte
	{
		get { return _orientacionTriposte; }
		set { _orientacionTriposte= value; }
	}

	public Vector3 PositionTriposte
	{
		get { return _posicion_triposte; }
		set { _posicion_triposte= value; }
	}

	public Quaternion OrientacionTrilit
	{
		get { return _orientacionTrilit; }
		set { _orientacionTrilit= value; }
	}

	public void ResetPosicionOrientacion()
	{
		_camara.transform.position = _posicion_inicial;
		_camara.transform.GetChild (0).GetChild (0).position = _posicion_triposte;
		_camara.transform.GetChild (0).GetChild (0).rotation = _orientacionTriposte;
		_camara.transform.GetChild (0).GetChild (0).GetChild(0).GetChild(0).rotation = _orientacionTrilit;
		
		// Walks the same child chain as the active camera's view and restores the zoom's upper
		// limit of 46.
		_camara.transform.GetChild (0).GetChild (0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetComponent<Camera>().fieldOfView=46;
	}
}
