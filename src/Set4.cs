/*
 * Sets up a two-camera set with a single preset shot per camera. Start builds _toma with one "Over
 * Shoulder" entry under "Camara1" and under "Camara2". Update runs the inherited controls; then,
 * each time S is pressed, CambiarOver applies that entry to every camera in _ListCamaras.
 */
using UnityEngine;
using System.Collections.Generic;

public class Set4 : Camara {

	/// <summary>
	/// Must match the "CamaraN" entries added in Start; Update passes it to controlCambioCamara.
	/// </summary>
	private const int NUMERO_DE_CAMARAS = 2;

	private Set4 () : base (NUMERO_DE_CAMARAS) {
	}

	void Start () {
		base.Start ();
	
/////////////////////////--------------------Camara 1-------------------///////////////
		_toma = new Dictionary<string, Dictionary<string,TomaCamara>>();
		Dictionary<string, TomaCamara> _tomaCamara1 = new Dictionary<string, TomaCamara>();
		_tomaCamara1.Add("Over Shoulder", new TomaCamara(){ Posicion = new Vector3(3.14f,0f,2.88f),OrientacionTriposte = Quaternion.Euler(new Vector3(270,242.94f,0)), OrientacionTrilit = Quaternion.Euler(new Vector3(0.71f,157.34f,1.2f)), Zoom =10f,PosicionTriposte= new Vector3(3.1f, 0.6f, 2.86f)});
		
		_toma.Add("Camara1", _tomaCamara1);
		
/////////////////////////--------------------Camara 2-------------------///////////////
		
		Dictionary<string, TomaCamara> _tomaCamara2 = new Dictionary<string, TomaCamara>();
		_tomaCamara2.Add("Over Shoulder", new TomaCamara(){ Posicion = new Vector3(-3.47f,0f,3.07f),OrientacionTriposte = Quaternion.Euler(new Vector3(270,118.59f,0)), OrientacionTrilit = Quaternion.Euler(new Vector3(1.05f,33f,0.62f)), Zoom =14f,PosicionTriposte= new Vector3(-3.47f,0.6f,3.03f)});

		_toma.Add("Camara2", _tomaCamara2);
		
	}
	
	void Update () {
		base.Update ();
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
		
		// No held key is needed, so every press of S reapplies the preset.
		if (Input.GetKeyDown(KeyCode.S)) 
		{	
			CambiarOver();
			
		}
		
	}
	
	protected void CambiarOver()
	{
		
		// Each camera's object name is the outer key, so a name other than "Camara1" or "Camara2"
		// throws KeyNotFoundException.
		foreach(CamaraCompleta _camara in _ListCamaras)
		{	
			// Logs each camera's name on every press of S.
			Debug.Log(_camara.Camara.name);
			
			_camara.Camara.transform.position = _toma[_camara.Camara.name]["Over Shoulder"].Posicion;
			// The post is child(0).child(0) of the camera root, and the second rotation goes four
			// levels down. GetChild throws if the hierarchy is shallower.
			_camara.Camara.transform.GetChild(0).GetChild(0).rotation = _toma[_camara.Camara.name]["Over Shoulder"].OrientacionTriposte;
			_camara.Camara.transform.GetChild(0).GetChild(0).GetChild(0).GetChild(0).rotation = _toma[_camara.Camara.name]["Over Shoulder"].OrientacionTrilit;
			_camara.Camara.transform.GetChild(0).GetChild(0).position = _toma[_camara.Camara.name]["Over Shoulder"].PosicionTriposte;
			// Camera.fieldOfView is the vertical angle in degrees, so Camara1 gets 10° and Camara2
			// gets 14°.
			_camara.Camara.transform.GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetComponent<Camera>().fieldOfView = _toma[_camara.Camara.name]["Over Shoulder"].Zoom;
			
		}
		
	}
}
