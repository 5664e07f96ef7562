/*
 * Drives the studio scenes through Estudio with keys, button handlers and screen clicks, and
 * checks the printed light, backdrop, menu, credits, zombie, flicker and scene-load lines. Load
 * counts include the starting load, so a count of 1 means no later load.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;
using static Jugador;

/// <summary>The studio, menu and walkthrough jobs, each played through Estudio with clicks on a
/// 1024x768 screen.</summary>
public class EstudioTests
{
	// The set menu's buttons, Cerrar in the credits window and the Luces toggles.
	const string Set2 = "clic=934,588", Creditos = "clic=934,738", Cerrar = "clic=924,30", ToggleKeyLight = "clic=890,70";

	/// <summary>
	/// Counts the "Loaded" lines for the scene, with the name placed into the regex pattern as is.
	/// </summary>
	static int Cargas(string salida, string escena) { return Regex.Matches(salida, "Loaded " + escena).Count; }

	[Fact]
	public void Lights_KeyThenToggle_EndsAsItBegan_AndTheToggleShowsItsState()
	{
		// Alpha6 turns the key light off on frame 1 and the toggle turns it back on, checking its
		// box again.
		string salida = Jugar("Set02", "Alpha6", ToggleKeyLight, "");
		Assert.Contains("keyLight off", Linea(salida, "lights", 1));
		Assert.Contains("[ ] (6) KeyLight", Linea(salida, "menu", 1));
		Assert.Equal("lights WorkspaceLight on, keyLight on, softLight on, backLight on, backgroundLight on", Linea(salida, "lights"));
		Assert.Contains("[x] (6) KeyLight", Linea(salida, "menu"));
	}

	[Fact]
	public void AValueThatIsNotItsNumbers_IsNotUnderstood_AndLaterClicksLandWhereAimed()
	{
		// Horizontal=x has no number and clic=890 has no y, so both are reported, and the next
		// click still hits the toggle.
		string salida = Jugar("Set02", "Horizontal=x", "clic=890", ToggleKeyLight);
		Assert.Contains("Not understood: Horizontal=x", salida);
		Assert.Contains("Not understood: clic=890", salida);
		Assert.Contains("keyLight off", Linea(salida, "lights"));
	}

	[Fact]
	public void Set01Backdrops_ByKeyAndByFondoButton()
	{
		// Q sets both backdrops to Set01Croma, and the Fondo button at (934, 282) sets Set03Croma.
		string salida = Jugar("Set01", "Q", "clic=934,282");
		Assert.Equal("backdrops Set01Croma, Set01Croma", Linea(salida, "backdrops", 1));
		Assert.Equal("backdrops Set03Croma, Set03Croma", Linea(salida, "backdrops"));
	}

	[Fact]
	public void FondoButtons_AnswerNoClickOutsideSet01()
	{
		// Outside Set01, Q and that click leave no backdrop, and the menu lists no Fondo.
		string salida = Jugar("Set02", "Q", "clic=934,282");
		Assert.Equal("backdrops none, none", Linea(salida, "backdrops"));
		Assert.DoesNotContain("Fondo", Linea(salida, "menu"));
	}

	[Fact]
	public void SetMenu_LoadsAScene_AndOpensAndClosesTheCredits()
	{
		// Credits open on frame 1 and are closed by frame 3 after Cerrar, and the Set2 click loads
		// Set02 once.
		string salida = Jugar("Set01", Creditos, Cerrar, "", Set2);
		Assert.Equal("credits open", Linea(salida, "credits", 1));
		Assert.Equal("credits closed", Linea(salida, "credits", 3));
		Assert.Equal(1, Cargas(salida, "Set02"));
	}

	[Fact]
	public void SceneButton_ForTheSceneLoaded_LoadsNothing()
	{
		// A scene's own button, by click or by handler, leaves only the starting load.
		Assert.Equal(1, Cargas(Jugar("Set02", Set2), "Set02"));
		Assert.Equal(1, Cargas(Jugar("General", "clic=954,513"), "General"));
		Assert.Equal(1, Cargas(Jugar("Set03", "boton=irSet3"), "Set03"));
	}

	[Fact]
	public void HiddenMenu_AnswersNoClick_AndF1ShowsItAgain()
	{
		// The hidden menu ignores the first Set2 click, so frame 3 is still Set01; after F1, the
		// second click loads Set02.
		string salida = Jugar("Set01", "F1", Set2, "F1", Set2);
		Assert.Equal("menu", Linea(salida, "menu", 2));
		Assert.Equal(1, Cargas(salida, "Set02"));
		Assert.Contains("Frame 3 Set01", salida);

		salida = Jugar("General", "F1", "clic=954,673");
		Assert.Equal(0, Cargas(salida, "Set04"));
	}

	[Fact]
	public void WalkthroughMenu_LoadsASet_AndOpensAndClosesTheCredits()
	{
		// Recorrido draws the window before its menu, so it shows from the frame after the click.
		string salida = Jugar("General", "clic=954,743", Cerrar, "", "clic=954,673");
		Assert.Equal("credits open", Linea(salida, "credits", 2));
		Assert.Equal("credits closed", Linea(salida, "credits", 3));
		Assert.Equal(1, Cargas(salida, "Set04"));
	}

	[Fact]
	public void M_HidesAndShowsTheZombie()
	{
		string salida = Jugar("General", "M", "", "M");
		Assert.Equal("zombie hidden", Linea(salida, "zombie", 1));
		Assert.Equal("zombie shown", Linea(salida, "zombie"));
	}

	[Fact]
	public void MenuButtonHandlers_LoadTheirScene_AndSalirEndsTheProgram()
	{
		// Salir ends the run after three frames, so boton=irSet2 never runs.
		string salida = Jugar("Set01", "boton=irRecorridoGeneral", "boton=irSet4", "boton=Salir", "boton=irSet2");
		Assert.Equal(1, Cargas(salida, "General"));
		Assert.Equal(1, Cargas(salida, "Set04"));
		Assert.Equal(0, Cargas(salida, "Set02"));
		Assert.Equal(3, Regex.Matches(salida, "Frame ").Count);
	}

	[Fact]
	public void FlickeringLight_TakesANewIntensityFrom1To8EveryFrame()
	{
		string salida = Jugar("General", "*5");
		// Each of five frames gives one intensity, and any two that differ show a fresh pick.
		float[] intensidades = Enumerable.Range(1, 5).Select(n => Valores(Linea(salida, "flicker", n) + " ", "flicker")[0]).ToArray();
		Assert.All(intensidades, i => Assert.InRange(i, 1f, 8f));
		Assert.True(intensidades.Distinct().Count() > 1);
	}
}
