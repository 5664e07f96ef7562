using UnityEngine;

/// <summary>
/// Menu and credits handler for the walkthrough scene, with the same layout as Camara's menu but no
/// light or camera controls.
/// </summary>
public class Recorrido : MonoBehaviour 
{
	protected GUISkin _piel;
	//Booleana que indica si estamos o no en modo debug
	protected bool _debugMode;
	public bool doWindow;
	protected bool _ayudavisible = true;
	public GameObject zombie;

	private void Start()
	{
		_piel = Resources.Load("SkinUI/General", typeof(GUISkin)) as GUISkin;
		doWindow = false;
	}

	public void OnGUI()
	{
		if(_ayudavisible)
		{
			GUI.skin = _piel;
			// The credits window is issued before the menu here, the reverse of Camara.
			if(doWindow)
			{
				GUI.Window(0, new Rect(0, 0, Screen.width, Screen.height), DoWindow, string.Empty);
			}
			
			int anchomenu = 120;
			int alturamenu = 300;
			int anchopanta = Screen.width;
			int altopanta = Screen.height;
			int X_menu = anchopanta - 130;
			int Y_menu = altopanta - alturamenu;
			
			// Realizamos las operaciones para mostrar el menu
			GUI.BeginGroup(new Rect(X_menu,Y_menu,anchomenu,alturamenu));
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

	private void Update()
	{
		// Agregamos el comportamiento de ocultar/mostrar la ayuda con la tecla F1
		if(Input.GetKeyDown(KeyCode.F1))
		{
			_ayudavisible = !_ayudavisible;
		}
		if(Input.GetKeyDown(KeyCode.M))
		{
			// zombie must be set in the Inspector; pressing M without it throws.
			zombie.SetActive(!zombie.activeSelf);
		}
	}
}
