/*
 * Scene-switching actions: each one loads its named scene only when a different scene is active,
 * so the current scene is not reloaded. Salir quits the application.
 */
using UnityEngine;

public class controladorbotones : MonoBehaviour {

	public void irRecorridoGeneral()
	{
		if (Application.loadedLevelName != "General")
		Application.LoadLevel ("General");
	}

	public void irSet1()
	{
		if (Application.loadedLevelName != "Set01")
		Application.LoadLevel ("Set01");
	}

	public void irSet2()
	{
		if (Application.loadedLevelName != "Set02")
		Application.LoadLevel ("Set02");
	}

	public void irSet3()
	{
		if (Application.loadedLevelName != "Set03")
		Application.LoadLevel ("Set03");
	}

	public void irSet4()
	{
		if (Application.loadedLevelName != "Set04")
		Application.LoadLevel ("Set04");
	}

	public void Salir()
	{
		Application.Quit();
	}
}
