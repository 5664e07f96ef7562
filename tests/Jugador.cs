using System;
using System.IO;
using System.Linq;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Plays typed lines through Estudio, as a user does, and reads what it prints.</summary>
static class Jugador
{
	public static string Jugar(string escena, params string[] lineas)
	{
		StringWriter salida = new StringWriter();
		Console.SetOut(salida);
		Console.SetIn(new StringReader(string.Join("\n", lineas) + "\n"));
		Estudio.Main(new[] { escena });
		return salida.ToString();
	}

	/// <summary>The line of frame n (the last one when n is 0) that starts with etiqueta.</summary>
	public static string Linea(string salida, string etiqueta, int n = 0)
	{
		string[] frames = salida.Split("Frame ");
		string frame = n == 0 ? frames.Last() : frames.First(f => f.StartsWith(n + " "));
		return frame.Split('\n').Select(l => l.Trim()).First(l => l.StartsWith(etiqueta));
	}

	/// <summary>The numbers after a word of the line: "at (1.00, 2.00, 3.00)" gives 1, 2, 3.</summary>
	public static float[] Valores(string linea, string palabra)
	{
		string resto = linea.Substring(linea.IndexOf(" " + palabra + " ") + palabra.Length + 2);
		return resto.StartsWith("(")
			? resto.Substring(1, resto.IndexOf(')') - 1).Split(", ").Select(float.Parse).ToArray()
			: new[] { float.Parse(resto.Split(' ')[0]) };
	}
}
