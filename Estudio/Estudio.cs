// Estudio, the start: it does the Unity player's part for the project's scripts and no more. It
// builds the scene it loads in code and plays one frame for each line typed (README.md: the line
// format), printing after each frame what a viewer would see.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Estudio
{
	/// <summary>
	/// Axis names as Input.GetAxis takes them. A typed word names one without its space, so
	/// "MouseX=0.5" sets "Mouse X" to 0.5.
	/// </summary>
	static readonly string[] Ejes = { "Horizontal", "Vertical", "Mouse X", "Mouse Y", "Mouse ScrollWheel" };

	/// <summary>The scripts whose Start has run.</summary>
	static readonly HashSet<MonoBehaviour> _iniciados = new HashSet<MonoBehaviour>();

	/// <summary>
	/// Returns 1 without playing when the first argument is not a scene of Escenas.Nombres, and 0
	/// when input ends or a script calls Application.Quit.
	/// </summary>
	public static int Main(string[] args)
	{
		// Set to the invariant culture so that float.TryParse reads "0.5" with a dot and the
		// printed numbers use dots, whatever the machine's locale.
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		string escena = args.Length > 0 ? args[0] : "Set01";
		if (!Escenas.Nombres.Contains(escena))
		{
			Console.WriteLine("Scene " + escena + " is not in the build settings: " + string.Join(", ", Escenas.Nombres));
			return 1;
		}
		Application.salir = false;
		// Input starts with no keys held, so on the first frame GetKeyDown reports every key of
		// the typed line as newly pressed.
		Input.NuevoFrame(new HashSet<KeyCode>(), false, new Dictionary<string, float>());
		Cargar(escena);

		int frame = 0;
		string linea;
		while (!Application.salir && (linea = Console.ReadLine()) != null)
		{
			// Input lasts only for the frames of its own line: a key missing from the next line
			// counts as released.
			HashSet<KeyCode> teclas = new HashSet<KeyCode>();
			Dictionary<string, float> ejes = new Dictionary<string, float>();
			bool derecho = false;
			float[] clic = null;
			string boton = null;
			int veces = 1;
			foreach (string palabra in linea.Split(' ', StringSplitOptions.RemoveEmptyEntries))
			{
				string[] partes = palabra.Split('=');
				string eje = Ejes.FirstOrDefault(e => e.Replace(" ", "") == partes[0]);
				float[] numeros = partes.Length == 2 ? Numeros(partes[1]) : null;
				// A word "*5" plays the line's frame five times. The same key set is passed each
				// time, so GetKeyDown is true only on the first of them. A word such as "*x" falls
				// through to "Not understood".
				if (palabra.StartsWith("*") && int.TryParse(palabra.Substring(1), out int n))
					veces = n;
				else if (palabra == "clicderecho")
					derecho = true;
				else if (partes[0] == "clic" && numeros?.Length == 2)
					clic = numeros;
				else if (partes[0] == "boton" && partes.Length == 2)
					boton = partes[1];
				else if (eje != null && numeros?.Length == 1)
					ejes[eje] = numeros[0];
				else if (Enum.GetNames(typeof(KeyCode)).Contains(palabra))
					teclas.Add(Enum.Parse<KeyCode>(palabra));
				else
					Console.WriteLine("Not understood: " + palabra);
			}

			// Stops mid-repeat once a script calls Quit.
			for (int i = 0; i < veces && !Application.salir; i++)
			{
				Input.NuevoFrame(teclas, derecho, ejes);
				Jugar(clic, boton);
				Mostrar(++frame);
				// The scene is swapped after the frame is printed, so the asking frame shows the
				// old scene and the next one plays the new.
				if (Application.nivelPedido != null)
				{
					string pedido = Application.nivelPedido;
					Application.nivelPedido = null;
					if (Escenas.Nombres.Contains(pedido))
						Cargar(pedido);
					else
						Console.WriteLine("Scene " + pedido + " is not in the build settings");
				}
			}
		}
		return 0;
	}

	/// <summary>The comma separated numbers of a word's value, or null when one is not a number.</summary>
	static float[] Numeros(string valor)
	{
		// "100,200" gives [100, 200]. "1,a" gives null, so a word like "clic=1,a" is left to later
		// checks and is reported as not understood.
		string[] textos = valor.Split(',');
		float[] numeros = new float[textos.Length];
		for (int i = 0; i < textos.Length; i++)
			if (!float.TryParse(textos[i], out numeros[i]))
				return null;
		return numeros;
	}

	/// <summary>Replaces every object with those of the scene.</summary>
	static void Cargar(string nombre)
	{
		// Old objects are dropped and the Start record cleared, so every script of the new scene
		// gets its own Start.
		GameObject.escena.Clear();
		_iniciados.Clear();
		Application.loadedLevelName = nombre;
		Escenas.Construir(nombre);
		Console.WriteLine("Loaded " + nombre);
	}

	/// <summary>One frame: the UI button's handler, then each script's own Start once before its
	/// first Update, Update, and OnGUI with the click of the frame.</summary>
	static void Jugar(float[] clic, string boton)
	{
		// The handler is a public parameterless method of controladorbotones named by the word,
		// run on each active instance before any script's Update.
		if (boton != null)
			foreach (controladorbotones botones in UnityEngine.Object.FindObjectsOfType(typeof(controladorbotones)))
			{
				MethodInfo manejador = typeof(controladorbotones).GetMethod(boton, Type.EmptyTypes);
				if (manejador == null)
					Console.WriteLine("controladorbotones has no handler " + boton);
				else
					manejador.Invoke(botones, null);
			}

		// The scripts are taken once, before Start. Objects made during this frame are first
		// played on the next one. Scripts on inactive objects are skipped.
		MonoBehaviour[] scripts = UnityEngine.Object.FindObjectsOfType(typeof(MonoBehaviour)).Cast<MonoBehaviour>().ToArray();
		foreach (MonoBehaviour script in scripts)
			if (_iniciados.Add(script))
				Llamar(script, "Start");
		foreach (MonoBehaviour script in scripts)
			Llamar(script, "Update");
		// The GUI state is reset before OnGUI, so the menu line lists only this frame's controls
		// and the click is seen only here.
		GUI.clic = clic;
		GUI.controles.Clear();
		GUI.ventana = false;
		foreach (MonoBehaviour script in scripts)
			Llamar(script, "OnGUI");
	}

	/// <summary>Calls the script's own method of that name, the one that hides its base's.</summary>
	static void Llamar(MonoBehaviour script, string metodo)
	{
		// Walks up from the script's own type. The most derived declaration is called and the walk
		// then returns, so a base's method of the same name is not also run. A script with none is
		// passed over.
		for (Type tipo = script.GetType(); tipo != typeof(MonoBehaviour); tipo = tipo.BaseType)
		{
			MethodInfo m = tipo.GetMethod(metodo, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, Type.EmptyTypes);
			if (m == null)
				continue;
			try
			{
				m.Invoke(script, null);
			}
			catch (TargetInvocationException e)
			{
				// As the player does, the exception is logged and the frame goes on.
				Console.WriteLine(e.InnerException);
			}
			return;
		}
	}

	/// <summary>What a viewer sees after the frame.</summary>
	static void Mostrar(int frame)
	{
		Console.WriteLine("Frame " + frame + " " + Application.loadedLevelName);
		GameObject raiz;
		// Rigs are found as Camara1, Camara2 and so on until one is missing. The GetChild indices
		// follow the hierarchy Escenas.Construir builds: tribase, triposte, trigiro, trilit, then
		// cabeza and lente. The tally light is trilit's second child.
		for (int i = 1; (raiz = GameObject.Find("Camara" + i)) != null; i++)
		{
			Transform triposte = raiz.transform.GetChild(0).GetChild(0);
			Transform trilit = triposte.GetChild(0).GetChild(0);
			Camera camara = trilit.GetChild(0).GetChild(0).GetComponent<Camera>();
			Console.WriteLine("  Camara" + i + " at " + Texto(raiz.transform.position) + " tripod " + Texto(triposte.position)
				+ " angles " + Texto(triposte.eulerAngles) + " head " + Texto(trilit.eulerAngles) + " fov " + camara.fieldOfView
				+ " depth " + camara.depth + " rect " + Texto(camara.rect) + " tally " + Encendida(trilit.GetChild(1).GetComponent<Light>()));
		}
		if ((raiz = GameObject.Find("Camara0")) != null)
			Console.WriteLine("  Camara0 depth " + raiz.GetComponent<Camera>().depth + " rect " + Texto(raiz.GetComponent<Camera>().rect));

		// These queries are lazy and run again for both Any and Join.
		IEnumerable<string> luces = Escenas.TagsLuces.SelectMany(tag => GameObject.FindGameObjectsWithTag(tag)
			.Select(go => tag + " " + Encendida(go.GetComponent<Light>())));
		IEnumerable<string> fondos = GameObject.FindGameObjectsWithTag("fondoSet")
			.Select(go => go.GetComponent<MeshRenderer>().material?.name ?? "none");
		if (luces.Any())
			Console.WriteLine("  lights " + string.Join(", ", luces));
		if (fondos.Any())
			Console.WriteLine("  backdrops " + string.Join(", ", fondos));
		foreach (Recorrido recorrido in UnityEngine.Object.FindObjectsOfType(typeof(Recorrido)))
			Console.WriteLine("  zombie " + (recorrido.zombie.activeSelf ? "shown" : "hidden"));
		foreach (parpadeo luz in UnityEngine.Object.FindObjectsOfType(typeof(parpadeo)))
			Console.WriteLine("  flicker " + luz.GetComponent<Light>().intensity.ToString("F2"));
		Console.WriteLine("  menu " + string.Join(" ", GUI.controles));
		Console.WriteLine("  credits " + (GUI.ventana ? "open" : "closed"));
	}

	static string Encendida(Light luz) { return luz.enabled ? "on" : "off"; }

	/// <summary>
	/// Two decimals: 7.556 prints as "7.56".
	/// </summary>
	static string Texto(Vector3 v) { return "(" + v.x.ToString("F2") + ", " + v.y.ToString("F2") + ", " + v.z.ToString("F2") + ")"; }

	static string Texto(Rect r) { return "(" + r.x.ToString("F2") + ", " + r.y.ToString("F2") + ", " + r.width.ToString("F2") + ", " + r.height.ToString("F2") + ")"; }
}
