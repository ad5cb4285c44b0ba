/*
 * Each test plays one job the way a player would: it builds a Session, sends it command lines, and
 * checks the printed output and the objects it fetches by name. It also checks PlayerPrefs and
 * static state such as FuelScript.fuel, Time.timeScale and Player.quit. As used here, Session.At()
 * starts on the level grid, and Session.At(name) starts on the scene that the named grid button
 * loads, with the output so far in Printed. freshPrefs: false keeps the preferences of earlier
 * runs, so a test can see what one run leaves for the next. A scene load asked for by call takes
 * effect only after a frame, so call is usually followed by wait.
 */
using System;
using UnityEngine;
using Xunit;

// One test a job of shared/JOBS.md, through the scenes and commands of the start.
public class JobTests
{
	[Fact]
	public void PolicyGateSwapsPanelsAndAcceptingSkipsItOnLaterRuns()
	{
		Session s = new Session();
		// Six frames, so the boot load of scene 0 has run and the policy panels are set.
		s.Run("wait 0.1");
		Assert.True(s["PolicyMenu"].activeSelf);
		Assert.False(s["DeclineMenu"].activeSelf);
		s.Run("call DeclinePolicy");
		Assert.False(s["PolicyMenu"].activeSelf);
		Assert.True(s["DeclineMenu"].activeSelf);
		s.Run("call HideDeclineMenu");
		Assert.True(s["PolicyMenu"].activeSelf);
		Assert.False(s["DeclineMenu"].activeSelf);
		Assert.Contains("OpenURL: http://policy.example/privacy-policy.html", s.Run("call SeePolicy"));
		// The wait gives the frame on which the menu load requested by AcceptPolicy takes effect.
		Assert.Contains("Loaded scene 1 (mainmenu)", s.Run("call AcceptPolicy", "wait 0.1"));
		Assert.Equal(1, PlayerPrefs.GetInt("PrivacyPolicyAccepted"));

		Session later = new Session(freshPrefs: false);
		// The stored acceptance sends the policy scene straight on to the menu.
		Assert.Contains("Loaded scene 1 (mainmenu)", later.Run("wait 0.1"));

		Assert.Contains("Application.Quit", new Session().Run("call QuitApplication"));
		Assert.True(Player.quit);
	}

	[Fact]
	public void MainMenuOpensStoresAndPlayShowsAnInterstitialAndLoadsTheGrid()
	{
		Session s = new Session();
		s.Run("call AcceptPolicy", "wait 0.1");
		Assert.Contains("OpenURL: https://play.google.com/store/apps/developer?id=ExampleStudio", s.Run("click MoreGame"));
		Assert.Contains("OpenURL: https://play.google.com/store/apps/details?id=com.example.game", s.Run("click RateUs"));
		Assert.Equal("", s.Run("click Sound"));
		// This checks the exact order: the interstitial and ad lines come before the load line,
		// all within the single frame that Click runs.
		Assert.Equal("StartApp: interstitial shown\nStartApp: ad loaded\nLoaded scene 2 (levelselection)\n", s.Run("click PlayButton").Replace("\r", ""));
	}

	[Fact]
	public void MenuBackKeyLoadsAnAdAndQuits()
	{
		Session s = new Session();
		Assert.Contains("StartApp: ad loaded", s.Run("call AcceptPolicy", "wait 0.1"));
		Assert.Contains("Application.Quit", s.Run("key Escape"));
		Assert.True(Player.quit);
	}

	[Fact]
	public void LevelGridLoadsEachLevelAndHidesWhatSavedLevelsDoNotAllow()
	{
		// Grid buttons map to build indices from Game's list, and FreeRide maps to tutorial, the
		// last entry (9).
		string[,] buttons = { { "FreeRide", "9 (tutorial)" }, { "Level1", "4 (gameplay)" }, { "Level2", "3 (gameplaydesert)" }, { "Level3", "5 (gameplay2)" }, { "Level4", "6 (gameplaydesert2)" }, { "Level5", "7 (wellscene)" }, { "Level6", "8 (wellscene2)" } };
		for (int i = 0; i < buttons.GetLength(0); i++)
			Assert.Contains("Loaded scene " + buttons[i, 1], Session.At(buttons[i, 0]).Printed);

		// A fresh install: Level1 plays, Level2..Level6 show locked and load nothing.
		string screen = Session.At().Run("screen");
		// Style names are the field names, so the Level1 button draws with Level1S.
		Assert.Contains("Button Level1S", screen);
		Assert.Contains("Box Level2LockedS", screen);
		Assert.Equal(4, Session.Count(screen, "Box levelLeftLocked"));
		for (int i = 2; i <= 6; i++)
			Assert.DoesNotContain("Loaded scene", Session.At().Run("click Level" + i, "wait 0.1"));

		Session other = new Session();
		// With SavedLevel1 at 2, the grid draws neither Level1S nor any Level2 element, but a
		// levelLeftLocked box remains.
		PlayerPrefs.SetInt("SavedLevel1", 2);
		screen = other.Run("call AcceptPolicy", "wait 0.1", "click PlayButton", "wait 0.1", "screen");
		Assert.DoesNotContain("Level1S", screen);
		Assert.DoesNotContain("Level2", screen);
		Assert.Contains("Box levelLeftLocked", screen);
	}

	[Fact]
	public void GridBackButtonGoesToTheMenu()
	{
		Session s = Session.At();
		Assert.Contains("Loaded scene 1 (mainmenu)", s.Run("click back", "wait 0.1"));
		Assert.False(Player.quit);
	}

	[Fact]
	public void GridBackKeyGoesToTheMenuAndASecondPressQuits()
	{
		Session s = Session.At();
		string first = s.Run("key Escape");
		Assert.Contains("Loaded scene 1 (mainmenu)", first);
		Assert.DoesNotContain("Application.Quit", first);
		Assert.False(Player.quit);
		// The wait lets the menu load take over, so the second Escape is handled by the menu,
		// which quits.
		s.Run("wait 0.1");
		Assert.Contains("Application.Quit", s.Run("key Escape"));
	}

	[Fact]
	public void CarouselCrossFadesAndWrapsBothWaysAndLoadsItsLevels()
	{
		Session s = Session.At();
		// previous from panel 0 wraps to 5, and wait 1 (60 frames) is long enough for the
		// cross-fade to finish. Next from 5 wraps to 0. After only 6 frames, panel1 is still
		// part-way through its fade.
		s.Run("wait 0.1", "call previous", "wait 1");
		AssertShown(s, 5);
		s.Run("call Next", "wait 1");
		AssertShown(s, 0);
		s.Run("call Next", "wait 0.1");
		float fading = s["panel1"].GetComponent<CanvasGroup>().alpha;
		Assert.True(fading > 0 && fading < 1);

		// The carousel's Level1 to Level6 load a different order than the grid buttons: Level1
		// here is wellscene, but from the grid it is gameplay.
		string[] scenes = { "wellscene", "gameplaydesert", "gameplay", "gameplay2", "gameplaydesert2", "wellscene2" };
		for (int i = 0; i < 6; i++)
			Assert.Contains(scenes[i] + ")", Session.At().Run("call Level" + (i + 1), "wait 0.1"));
	}

	/// <summary>
	/// The shown panel must be active, interactable and fully opaque, and every other panel the
	/// opposite.
	/// </summary>
	static void AssertShown(Session s, int shown)
	{
		for (int i = 0; i < 6; i++)
		{
			CanvasGroup panel = s["panel" + i].GetComponent<CanvasGroup>();
			Assert.Equal(i == shown, panel.gameObject.activeSelf);
			Assert.Equal(i == shown, panel.interactable);
			Assert.Equal(i == shown, panel.alpha >= 1);
		}
	}

	[Fact]
	public void FuelDrainsAndShowsAndPausingFreezesIt()
	{
		Session s = Session.At("Level1");
		// 600 frames at the idle drain of about 1 per second take 100 to about 90. The count shows
		// 89 because it is floored.
		s.Run("wait 10");
		Assert.InRange(FuelScript.fuel, 89.8f, 90.1f);
		Assert.Contains("Button fuelS \"89\"", s.Run("screen"));
		// Pausing sets timeScale to 0, so five more seconds leave the fuel where it was.
		s.Run("click pauseButton", "wait 5");
		Assert.InRange(FuelScript.fuel, 89.8f, 90.1f);
	}

	[Fact]
	public void PauseMenuPausesResumesGoesHomeRestartsAndRespawns()
	{
		Session s = Session.At("Level1");
		Assert.Contains("StartApp: interstitial shown", s.Run("click pauseButton"));
		Assert.Equal(0, Time.timeScale);
		s.Run("click Resume");
		Assert.Equal(1, Time.timeScale);

		// Entering the pickup stores the car's place and rotation as the checkpoint. After that,
		// pauseNext reloads gameplay and respawns the car there with full fuel.
		s.Run("place car 7 8 9 0 90 0", "enter car fuel", "gas 1", "wait 5", "click pauseButton");
		Assert.Contains("Loaded scene 4 (gameplay)", s.Run("click pauseNext", "wait 0.02"));
		Assert.Equal(new Vector3(7, 8, 9), s["car"].transform.position);
		Assert.InRange(s["car"].transform.eulerAngles.y, 89.9f, 90.1f);
		Assert.InRange(FuelScript.fuel, 99.9f, 100);
		Assert.Equal(0, PlayerPrefs.GetInt("l1"));

		s.Run("enter car fuel", "click pauseButton");
		Assert.Contains("Loaded scene 4 (gameplay)", s.Run("click Restart", "wait 0.02"));
		// gameplay keeps its checkpoint under L2 keys, and Restart writes their defaults and puts
		// the car back at its start.
		Assert.Equal(1020f, PlayerPrefs.GetFloat("L2C1x"));
		Assert.Equal(new Vector3(40, 0, 0), s["car"].transform.position);

		s.Run("click pauseButton");
		Assert.Contains("Loaded scene 0 (privacypolicy)", s.Run("click Home"));
		// Home writes the L1 defaults and also restores timeScale to 1.
		Assert.Equal(681f, PlayerPrefs.GetFloat("L1C1x"));
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void CheckpointSavesThePlaceForTheLevelAndAllowsRespawn()
	{
		Session s = Session.At("Level2");
		Assert.DoesNotContain("pauseNextS", s.Run("click pauseButton", "screen"));
		s.Run("click Resume", "place car 1 2 3 10 20 30", "enter car fuel");
		Assert.Equal(new[] { 1f, 2f, 3f }, new[] { PlayerPrefs.GetFloat("L1C1x"), PlayerPrefs.GetFloat("L1C1y"), PlayerPrefs.GetFloat("L1C1z") });
		// The rotation goes through a quaternion and back, so it is compared within 0.01 degrees.
		Assert.Equal(new[] { 10f, 20f, 30f }, new[] { PlayerPrefs.GetFloat("L1R1x"), PlayerPrefs.GetFloat("L1R1y"), PlayerPrefs.GetFloat("L1R1z") }, (a, b) => Math.Abs(a - b) < 0.01f);
		Assert.Contains("pauseNextS", s.Run("click pauseButton", "screen"));
	}

	[Fact]
	public void PickupRefillsOnceAndIsGone()
	{
		Session s = Session.At("Level1");
		FuelScript.fuel = 40;
		s.Run("enter car fuel");
		Assert.Equal(100, FuelScript.fuel);
		FuelScript.fuel = 40;
		// The second entry finds no pickup to refill from; the fuel only drains about 0.1, and the
		// object is gone, so the lookup gives null.
		s.Run("enter car fuel", "wait 0.1");
		Assert.InRange(FuelScript.fuel, 39, 40);
		Assert.Null(s["fuel"]);
	}

	[Fact]
	public void FinishSavesTheLevelAndOpensTheCompletePanel()
	{
		Session s = Session.At("Level2");
		Assert.Contains("Box pauseMenuS", s.Run("enter car finish", "wait 0.1", "screen"));
		// The Level2 button loads gameplaydesert, and finishing it stores 2 under SavedLevel2.
		Assert.Equal(2, PlayerPrefs.GetInt("SavedLevel2"));
	}

	[Fact]
	public void CompletePanelShowsItsCameraAndGoesHomeRestartsAndGoesNext()
	{
		Session s = Session.At("Level2");
		s.Run("enter car finish", "wait 0.1");
		Assert.True(s["cameraLevel"].activeSelf);
		// Next goes from gameplaydesert (3) to gameplay (4). From wellscene2, the last level, it
		// goes to scene 0.
		Assert.Contains("Loaded scene 4 (gameplay)", s.Run("click pauseNext"));
		s.Run("wait 0.1", "enter car finish", "wait 0.1");
		Assert.Contains("Loaded scene 4 (gameplay)", s.Run("click pauseRestart"));
		s.Run("wait 0.1", "enter car finish", "wait 0.1");
		Assert.Contains("Loaded scene 0 (privacypolicy)", s.Run("click pauseHome"));

		Assert.Contains("Loaded scene 0 (privacypolicy)", Session.At("Level6").Run("enter car finish", "wait 0.1", "click pauseNext"));
	}

	[Fact]
	public void FailedPanelOpensAtMinus15AndContinueShowsOnlyAfterACheckpoint()
	{
		Session s = Session.At("Level2");
		FuelScript.fuel = -14.9f;
		// Three frames take -14.9 to about -14.95, still above -15. Six more pass -15 and open the
		// failed panel, which has no continue while no checkpoint exists.
		Assert.DoesNotContain("pauseMenuS", s.Run("wait 0.05", "screen"));
		string screen = s.Run("wait 0.1", "screen");
		Assert.Contains("Box pauseMenuS", screen);
		Assert.DoesNotContain("pauseNextS", screen);
		Assert.Contains("Loaded scene 3 (gameplaydesert)", s.Run("click pauseRestart"));

		// The reloaded scene has its pickup again, so entering it stores a checkpoint, and the
		// failed panel then offers pauseNext.
		s.Run("wait 0.1", "place car 5 6 7", "enter car fuel");
		FuelScript.fuel = -15;
		Assert.Contains("Button pauseNextS", s.Run("wait 0.1", "screen"));
		Assert.Contains("Loaded scene 3 (gameplaydesert)", s.Run("click pauseNext", "wait 0.02"));
		Assert.Equal(new Vector3(5, 6, 7), s["car"].transform.position);

		FuelScript.fuel = -15;
		Assert.Contains("Loaded scene 0 (privacypolicy)", s.Run("wait 0.1", "click pauseHome"));
	}

	[Fact]
	public void FallWarningHidesTheImagesForThreeSeconds()
	{
		Session s = Session.At("Level1");
		// The bus entering the fall zone shows the warning and hides both images. After 3 s (180
		// frames) they come back.
		Assert.Contains("Fall down and Die", s.Run("enter bus fallzone", "wait 0.1", "screen"));
		Assert.False(s["Race"].GetComponent<UnityEngine.UI.Image>().enabled);
		Assert.False(s["BRAKE"].GetComponent<UnityEngine.UI.Image>().enabled);
		Assert.DoesNotContain("Fall down and Die", s.Run("wait 3", "screen"));
		Assert.True(s["Race"].GetComponent<UnityEngine.UI.Image>().enabled);
		Assert.True(s["BRAKE"].GetComponent<UnityEngine.UI.Image>().enabled);
	}

	[Fact]
	public void ChaseCameraEasesBehindTheCarAndLooksAtIt()
	{
		Session s = Session.At("Level1");
		s.Run("place car 0 2 0 0 90 0", "wait 5");
		Transform camera = s["camera"].transform;
		// With the car at (0, 2, 0) facing +X, the camera settles 10 behind it and 5 above, at
		// (-10, 7, 0). From there it looks along (10, -5, 0) / √125.
		Assert.Equal(-10, camera.position.x, 1);
		Assert.Equal(7, camera.position.y, 1);
		Assert.Equal(0, camera.position.z, 1);
		Vector3 view = camera.rotation * Vector3.forward;
		Assert.Equal(10 / MathF.Sqrt(125), view.x, 2);
		Assert.Equal(-5 / MathF.Sqrt(125), view.y, 2);
	}

	[Fact]
	public void PickupTurns300DegreesOnceAtStart()
	{
		Session s = Session.At("Level1");
		Assert.Equal(300, s["fuel"].transform.eulerAngles.y, 2);
		s.Run("wait 1");
		// The pickup turns 300° once at start and not every frame.
		Assert.Equal(300, s["fuel"].transform.eulerAngles.y, 2);
	}

	[Fact]
	public void ResetCarPutsTheCarBackAtItsStart()
	{
		Session s = Session.At("Level1");
		s.Run("place car 3 4 5 30 40 50", "call ResetCar");
		Assert.Equal(new Vector3(40, 0, 0), s["car"].transform.position);
		Assert.Equal(new Vector3(0, 0, 0), s["car"].transform.eulerAngles);
	}

	[Fact]
	public void PanelsShowOneInterstitialEach()
	{
		Session s = Session.At("Level1");
		// Over 2 s the complete panel shows only one interstitial.
		Assert.Equal(1, Session.Count(s.Run("enter car finish", "wait 2"), "StartApp: interstitial shown"));

		s = Session.At("Level1");
		// Sixty seconds of full gas run the fuel past -15. The failed panel opens with a single
		// interstitial.
		Assert.Equal(1, Session.Count(s.Run("gas 1", "wait 60"), "StartApp: interstitial shown"));
		Assert.Contains("Box pauseMenuS", s.Run("screen"));
	}

	[Fact]
	public void ClicksLandOnScaledButtonsOnALargerScreen()
	{
		// Screen is static, so finally puts 1280x800 back for the other tests. Click's scaling by
		// 1.5 still hits PlayButton.
		UnityEngine.Screen.width = 1920;
		UnityEngine.Screen.height = 1200;
		try
		{
			Session s = new Session();
			Assert.Contains("Loaded scene 2 (levelselection)", s.Run("call AcceptPolicy", "wait 0.1", "click PlayButton"));
		}
		finally
		{
			UnityEngine.Screen.width = 1280;
			UnityEngine.Screen.height = 800;
		}
	}
}
