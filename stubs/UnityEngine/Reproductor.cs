// Stand-in of the Unity engine (not the engine): the player's services the scripts call. The start,
// Estudio, sets the input of each frame and acts on the scene asked for and on Quit.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public enum KeyCode
	{
		F1, Space, Alpha0, Alpha1, Alpha2, Alpha3, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
		Keypad0, Keypad1, Keypad2, Keypad3,
		B, C, D, E, F, G, H, J, K, L, M, Q, R, S, T, U, V, W, X, Z
	}

	public static class Input
	{
		static HashSet<KeyCode> _teclas = new HashSet<KeyCode>(), _teclasAntes = new HashSet<KeyCode>();
		static bool _botonDerecho, _botonDerechoAntes;
		static Dictionary<string, float> _ejes = new Dictionary<string, float>();

		/// <summary>Sets the keys held, the right button and the axes for the frame about to play.</summary>
		internal static void NuevoFrame(HashSet<KeyCode> teclas, bool botonDerecho, Dictionary<string, float> ejes)
		{
			_teclasAntes = _teclas;
			_teclas = teclas;
			_botonDerechoAntes = _botonDerecho;
			_botonDerecho = botonDerecho;
			_ejes = ejes;
		}

		public static bool GetKey(KeyCode key) { return _teclas.Contains(key); }
		public static bool GetKeyDown(KeyCode key) { return _teclas.Contains(key) && !_teclasAntes.Contains(key); }
		public static bool GetMouseButtonDown(int button) { return button == 1 && _botonDerecho && !_botonDerechoAntes; }
		public static float GetAxis(string axisName) { return _ejes.TryGetValue(axisName, out float v) ? v : 0; }
		public static float GetAxisRaw(string axisName) { return GetAxis(axisName); }
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; }

		/// <summary>The scene asked for by LoadLevel, loaded by the player after the frame.</summary>
		internal static string nivelPedido;
		internal static bool salir;

		public static void LoadLevel(string name) { nivelPedido = name; }
		public static void Quit() { salir = true; }
	}

	public static class Screen
	{
		public static int width { get { return 1024; } }
		public static int height { get { return 768; } }
	}

	public static class Time
	{
		/// <summary>Each frame the player plays lasts 0.02 s.</summary>
		public static float deltaTime { get { return 0.02f; } }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}

	public static class Random
	{
		static readonly System.Random _azar = new System.Random();

		public static float Range(float min, float max) { return min + (float)_azar.NextDouble() * (max - min); }
	}

	public static class Resources
	{
		/// <summary>The asset at path under the Resources folder beside the program, whatever its
		/// extension, named as its file; null when there is none.</summary>
		public static Object Load(string path, Type systemTypeInstance)
		{
			string carpeta = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path));
			if (!Directory.Exists(carpeta) || Directory.GetFiles(carpeta, Path.GetFileName(path) + ".*").Length == 0)
				return null;
			Object asset = (Object)Activator.CreateInstance(systemTypeInstance);
			asset.name = Path.GetFileName(path);
			return asset;
		}
	}
}
