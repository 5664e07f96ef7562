/*
 * Plays input scripts through Estudio in each set scene and checks the camera lines it prints:
 * root, tripod and head pose, field of view, depth, viewport rect and tally. Each test gives a
 * scene, then one input string per frame, and reads a camera's line at a numbered frame or at the
 * end.
 */
using Xunit;
using static Jugador;

/// <summary>The camera jobs, each played through Estudio's scene loading and frame loop.</summary>
public class CamaraTests
{
	[Fact]
	public void Start_PutsEveryRigAtItsPoseAtLoad_WithFieldOfView46()
	{
		string salida = Jugar("Set02", "");
		Assert.Contains("Camara1 at (2.48, 0.00, 6.00) tripod (2.44, 0.60, 5.99) angles (270.00, 179.30, 0.00)", salida);
		Assert.Contains("Camara2 at (-0.26, 0.00, 6.36) tripod (-0.28, 0.60, 6.33) angles (270.00, 172.94, 0.00)", salida);
		Assert.Contains("Camara3 at (-3.83, 0.00, 6.49) tripod (-3.84, 0.60, 6.45) angles (270.00, 178.58, 0.00)", salida);
		for (int i = 1; i <= 3; i++)
			Assert.Contains(" fov 46 ", Linea(salida, "Camara" + i));
	}

	[Fact]
	public void ChoosingACamera_MakesItActiveWithItsTallyLight_AndZeroClearsIt()
	{
		// Frame 1 has Camara2 active at depth -1 with tally on, and Keypad0 then drops it to -2
		// and lifts Camara0 to -1.
		string salida = Jugar("Set03", "Alpha2", "Keypad0");
		Assert.EndsWith("depth -1 rect (0.00, 0.00, 1.00, 1.00) tally on", Linea(salida, "Camara2", 1));
		Assert.EndsWith("depth -2 rect (0.00, 0.00, 1.00, 1.00) tally off", Linea(salida, "Camara1", 1));
		Assert.EndsWith("depth -2 rect (0.00, 0.00, 1.00, 1.00) tally off", Linea(salida, "Camara3", 1));
		Assert.StartsWith("Camara0 depth -2", Linea(salida, "Camara0", 1));

		Assert.EndsWith("depth -2 rect (0.00, 0.00, 1.00, 1.00) tally off", Linea(salida, "Camara2"));
		Assert.StartsWith("Camara0 depth -1", Linea(salida, "Camara0"));
	}

	[Fact]
	public void CameraNumberAboveTheSetsCount_OrSpaceHeld_ChangesNothing()
	{
		// Alpha2 is above Set01's camera count and Space blocks Alpha1, so Camara1 stays at depth
		// 0 with tally off.
		string salida = Jugar("Set01", "Alpha2", "Space Alpha1");
		Assert.DoesNotContain("Se ha seleccionado", salida);
		Assert.EndsWith("depth 0 rect (0.00, 0.00, 1.00, 1.00) tally off", Linea(salida, "Camara1"));
	}

	[Fact]
	public void Set01Shot_PutsTheActiveCameraOnItsTable()
	{
		// The shot keeps the root at its load position but turns yaw from 92.43 to 92.73 and zooms
		// fov from 46 to 18.
		string salida = Jugar("Set01", "Alpha1", "M", "M S");
		Assert.Contains("Camara1 at (7.56, 0.00, 9.96) tripod (7.60, 0.60, 9.95) angles (270.00, 92.73, 0.00) head (359.93, 3.42, 358.14) fov 18 ", salida);
	}

	[Fact]
	public void Shot_WithNoCameraChosen_DoesNothing()
	{
		string salida = Jugar("Set01", "M", "M S");
		Assert.Contains("angles (270.00, 92.43, 0.00) head (0.00, 3.12, 0.00) fov 46 ", Linea(salida, "Camara1"));
	}

	[Fact]
	public void Set02Shot_UsesTheActiveCamerasOwnTable()
	{
		string salida = Jugar("Set02", "Alpha2", "D", "D S");
		Assert.Contains("angles (270.00, 163.54, 0.00) head (1.00, 77.95, 351.16) fov 31 ", Linea(salida, "Camara2"));
		Assert.Contains("angles (270.00, 179.30, 0.00) head (0.00, 93.71, 0.00) fov 46 ", Linea(salida, "Camara1"));
	}

	[Fact]
	public void Set03TightShot_MovesTheCamera()
	{
		string salida = Jugar("Set03", "Alpha1", "H", "H S");
		Assert.Contains("Camara1 at (-6.54, 0.00, 6.43) tripod (-6.56, 0.59, 6.46) angles (270.00, 307.57, 0.00) head (0.08, 221.98, 355.70) fov 2 ", salida);
	}

	[Fact]
	public void Set04OverShoulder_PutsBothCamerasOnTheirShot_TripodHeightIncluded()
	{
		// Five frames of X raise the tripod, yet both cameras end at 0.60 because the shot sets
		// the height.
		string salida = Jugar("Set04", "Alpha1", "X *5", "S");
		Assert.Contains("Camara1 at (3.14, 0.00, 2.88) tripod (3.10, 0.60, 2.86) angles (270.00, 242.94, 0.00) head (0.71, 157.34, 1.20) fov 10 ", salida);
		Assert.Contains("Camara2 at (-3.47, 0.00, 3.07) tripod (-3.47, 0.60, 3.03) angles (270.00, 118.59, 0.00) head (1.05, 33.00, 0.62) fov 14 ", salida);
	}

	[Fact]
	public void Move_FollowsTheTripodsAxes_AndNotWhileSpaceIsHeld()
	{
		// Post yaw 92.43: its right is (cos, 0, -sin) of it; five frames of 0.02 s at 1 unit a second.
		string salida = Jugar("Set01", "Alpha1", "Horizontal=1 *5");
		float[] raiz = Valores(Linea(salida, "Camara1"), "at");
		// cos 92.43 is about -0.042 and -sin about -0.999, so 0.1 units of travel leave x at 7.56
		// and take z from 9.96 to 9.86.
		Assert.Equal(7.56, raiz[0], 0.001);
		Assert.Equal(9.86, raiz[2], 0.001);

		salida = Jugar("Set01", "Alpha1", "Space Horizontal=1 Vertical=1 *5");
		Assert.StartsWith("Camara1 at (7.56, 0.00, 9.96)", Linea(salida, "Camara1"));
	}

	[Fact]
	public void PanAndTilt_ByMouseAndBySpaceWithTheAxes()
	{
		// MouseX 10 adds 10 to both tripod yaw and head y, and MouseY 5 sets head z to 5.
		string salida = Jugar("Set01", "Alpha1", "MouseX=10 MouseY=5");
		Assert.Contains("angles (270.00, 102.43, 0.00) head (0.00, 13.12, 5.00)", Linea(salida, "Camara1"));

		// With Space each axis turns one degree a frame: yaw 92.43 - 5 = 87.43, head y 3.12 - 5
		// prints as 358.12, and head z -5 prints as 355.
		salida = Jugar("Set01", "Alpha1", "Space Horizontal=-1 Vertical=1 *5");
		Assert.Contains("angles (270.00, 87.43, 0.00) head (0.00, 358.12, 355.00)", Linea(salida, "Camara1"));
	}

	[Fact]
	public void Tilt_StopsAtItsRange()
	{
		// Ten frames of +5 stop at 15 instead of reaching 50, and the downward run stops at -35,
		// printed 325.
		string salida = Jugar("Set01", "Alpha1", "MouseY=5 *10", "MouseY=-5 *20");
		Assert.Equal(15, Valores(Linea(salida, "Camara1", 11), "head")[2], 0.01);
		Assert.Equal(325, Valores(Linea(salida, "Camara1"), "head")[2], 0.01);

		// Space with Vertical -1 raises the tilt one degree a frame, ending at 18 rather than 30.
		salida = Jugar("Set01", "Alpha1", "Space Vertical=-1 *30");
		Assert.Equal(18, Valores(Linea(salida, "Camara1"), "head")[2], 0.01);
	}

	[Fact]
	public void TripodHeight_ZDownAndXUp_StopsNear05And095()
	{
		// From 0.60, twenty frames of Z bottom out just under 0.5 and forty of X top out near
		// 0.95.
		string salida = Jugar("Set01", "Alpha1", "Z *20", "X *40");
		Assert.InRange(Valores(Linea(salida, "Camara1", 21), "tripod")[1], 0.47f, 0.5f);
		Assert.InRange(Valores(Linea(salida, "Camara1"), "tripod")[1], 0.95f, 0.97f);
	}

	[Fact]
	public void Zoom_KInJOut_AndScrollWheel_StopAt1And46()
	{
		// K takes fov from 46 to 45 and J brings it back; sixty scroll frames each way reach 1,
		// then 46, and go no further.
		string salida = Jugar("Set01", "Alpha1", "K", "", "J", "MouseScrollWheel=1 *60", "MouseScrollWheel=-1 *60");
		Assert.Contains(" fov 45 ", Linea(salida, "Camara1", 2));
		Assert.Contains(" fov 46 ", Linea(salida, "Camara1", 4));
		Assert.Contains(" fov 1 ", Linea(salida, "Camara1", 64));
		Assert.Contains(" fov 46 ", Linea(salida, "Camara1"));
	}

	[Fact]
	public void SpaceWithZero_PutsMovedCamerasBack()
	{
		// Space with Alpha0 returns both cameras to their load poses after these moves.
		string salida = Jugar("Set02", "Alpha1", "Horizontal=1 X K *5", "Alpha2 MouseX=10 MouseY=5", "Space Alpha0");
		Assert.Contains("Camara1 at (2.48, 0.00, 6.00) tripod (2.44, 0.60, 5.99) angles (270.00, 179.30, 0.00) head (0.00, 93.71, 0.00) fov 46 ", salida);
		Assert.Contains("angles (270.00, 172.94, 0.00) head (0.00, 87.35, 0.00) fov 46 ", Linea(salida, "Camara2"));
	}

	[Fact]
	public void V_AlternatesFullScreenAndCornerView_AndLeavesCamara0()
	{
		// Each V flips Camara1 between full screen and the corner rect, while Camara0 keeps the
		// full rect.
		string salida = Jugar("Set01", "Alpha1", "V", "", "V", "", "V");
		Assert.Contains("rect (0.00, 0.00, 1.00, 1.00)", Linea(salida, "Camara1", 2));
		Assert.Contains("rect (0.01, 0.66, 0.25, 0.30)", Linea(salida, "Camara1", 4));
		Assert.Contains("rect (0.00, 0.00, 1.00, 1.00)", Linea(salida, "Camara1"));
		Assert.EndsWith("rect (0.00, 0.00, 1.00, 1.00)", Linea(salida, "Camara0", 4));
	}

	[Fact]
	public void RightClick_LogsTheActivePoseAsShotText()
	{
		string salida = Jugar("Set01", "Alpha1", "clicderecho");
		Assert.Contains("Posicion=new Vector3(7.56f,0.00f,9.96f),OrientacionTriposte=Quaternion.Euler(270.00f,92.43f,0.00f),"
			+ "OrientacionTrilit=Quaternion.Euler(0.00f,3.12f,0.00f), Zoom=46,PosicionTriposte=new Vector3( 7.60f,0.60f,9.95f)", salida);
	}
}
