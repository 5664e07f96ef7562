using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The scenes of the build settings, built in code with the objects, names, tags and hierarchy
/// that the scripts look up, as the scene files hold them.
/// </summary>
public static class Escenas
{
	public static readonly string[] Nombres = { "General", "Set01", "Set02", "Set03", "Set04" };

	public static readonly string[] TagsLuces = { "WorkspaceLight", "keyLight", "softLight", "backLight", "backgroundLight" };

	/// <summary>Each rig at load: root x and z, tripod post position x, y, z and its yaw.</summary>
	static readonly Dictionary<string, float[][]> Camaras = new Dictionary<string, float[][]>
	{
		{ "Set01", new[] { new[] { 7.56f, 9.96f, 7.6f, 0.6f, 9.95f, 92.43f } } },
		{ "Set02", new[] { new[] { 2.48f, 6f, 2.44f, 0.6f, 5.99f, 179.3f }, new[] { -0.26f, 6.36f, -0.28f, 0.6f, 6.33f, 172.94f }, new[] { -3.83f, 6.49f, -3.84f, 0.6f, 6.45f, 178.58f } } },
		{ "Set03", new[] { new[] { -6.21f, 6.23f, -6.23f, 0.59f, 6.26f, 267.97f }, new[] { -5.34f, 9.36f, -5.37f, 0.59f, 9.38f, 241.44f }, new[] { -6.22f, 11.65f, -6.24f, 0.6f, 11.66f, 223.4f } } },
		{ "Set04", new[] { new[] { 3.14f, 2.88f, 3.1f, 0.6f, 2.86f, 242.94f }, new[] { -3.47f, 3.07f, -3.47f, 0.6f, 3.03f, 118.59f } } },
	};

	/// <summary>How far the head's yaw stands from the post's in each set's rigs.</summary>
	static readonly Dictionary<string, float> Desfases = new Dictionary<string, float>
	{
		{ "Set01", 89.31f }, { "Set02", 85.59f }, { "Set03", 85.59f }, { "Set04", 85.59f },
	};

	public static void Construir(string nombre)
	{
		new GameObject("parpadeo").AddComponent<Light>().gameObject.AddComponent<parpadeo>();
		new GameObject("Botones").AddComponent<controladorbotones>();
		GameObject escena = new GameObject(nombre);
		switch (nombre)
		{
			case "General":
				escena.AddComponent<Recorrido>().zombie = new GameObject("zombie");
				return;
			case "Set01": escena.AddComponent<Set1>(); break;
			case "Set02": escena.AddComponent<Set2>(); break;
			case "Set03": escena.AddComponent<Set3>(); break;
			case "Set04": escena.AddComponent<Set4>(); break;
		}

		float[][] camaras = Camaras[nombre];
		for (int i = 0; i < camaras.Length; i++)
		{
			float[] d = camaras[i];
			GameObject raiz = new GameObject("Camara" + (i + 1));
			raiz.AddComponent<Rigidbody>();
			raiz.transform.position = new Vector3(d[0], 0, d[1]);
			// The post is turned so that its own Z points up: Translate along Z raises it.
			GameObject triposte = Hijo(Hijo(raiz, "tribase"), "triposte");
			triposte.transform.position = new Vector3(d[2], d[3], d[4]);
			triposte.transform.rotation = Quaternion.Euler(270, d[5], 0);
			GameObject trigiro = Hijo(triposte, "trigiro");
			trigiro.transform.localRotation = Quaternion.Euler(90, 0, 0) * Quaternion.Euler(0, -Desfases[nombre], 0);
			GameObject trilit = Hijo(trigiro, "trilit");
			Hijo(Hijo(trilit, "cabeza"), "lente").AddComponent<Camera>();
			GameObject luzRoja = Hijo(trilit, "luzRoja");
			luzRoja.tag = "luzRoja";
			luzRoja.AddComponent<Light>().enabled = false;
		}
		new GameObject("Camara0").AddComponent<Camera>();

		foreach (string tag in TagsLuces)
			new GameObject(tag) { tag = tag }.AddComponent<Light>();
		for (int i = 1; i <= 2; i++)
			new GameObject("fondo" + i) { tag = "fondoSet" }.AddComponent<MeshRenderer>();
		new GameObject("conductor") { tag = "conductor" }.AddComponent<Animation>();
	}

	static GameObject Hijo(GameObject padre, string nombre)
	{
		GameObject hijo = new GameObject(nombre);
		hijo.transform.SetParent(padre.transform, false);
		return hijo;
	}
}
