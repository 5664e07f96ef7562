using UnityEngine;

/// <summary>
/// Plain data holder for one shot preset; it sets no defaults and checks no ranges.
/// </summary>
public class TomaCamara  {
	private Vector3 _posicion;
	private Quaternion _orientacionTriposte;
	private Quaternion _orientaciontrilit;
	private float _Zoom;
	
	public Vector3 Posicion {
		get {
			return _posicion;
		}
		set {
			_posicion = value;
		}
	}
	
	/// <summary>
	/// World position of the tripod post, set after Posicion so that the root move does not shift it.
	/// </summary>
	public Vector3 PosicionTriposte {
		get;
		set;
	}
	
	public Quaternion OrientacionTriposte {
		get {
			return _orientacionTriposte;
		}
		set {
			_orientacionTriposte = value;
		}
	}
	
	public Quaternion OrientacionTrilit {
		get {
			return _orientaciontrilit;
		}
		set {
			_orientaciontrilit = value;
		}
	}
	
	/// <summary>
	/// Written straight to Camera.fieldOfView, so it is an angle in degrees, not a zoom factor.
	/// </summary>
	public float Zoom
	{
		get{ return _Zoom; }
		set{ _Zoom = value; }
	}
}
