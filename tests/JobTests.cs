using System;
using System.Collections;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// One test a job of ../shared/jobs.md, sending the scripts in src/ the messages that the engine sends them.
public class JobTests
{
	/// <summary>
	/// xUnit builds a new instance for each test, so this reset runs before every one; without it,
	/// unlocks, saved scores or an active shield from an earlier test would change later
	/// assertions.
	/// </summary>
	public JobTests()
	{
		PlayerPrefs.DeleteAll();
		Game2_Player.Activate1 = false;
	}

	static T Host<T>() where T : Component
	{
		return new GameObject(typeof(T).Name).AddComponent<T>();
	}

	/// <summary>
	/// Returns dynamic so that a theory, given the script type at run time, can set fields and call
	/// message methods by name.
	/// </summary>
	static dynamic Host(Type script)
	{
		return new GameObject(script.Name).AddComponent(script);
	}

	// One OnGUI pass, as the engine runs it, with a click at screen point x, y when x is given.
	static void Gui(Action onGui, float x = -1, float y = -1)
	{
		// Clearing drawn, the matrix and levelToLoad first means assertions see only this pass,
		// not leftovers from a previous OnGUI call or test; the default x of -1 means no click.
		GUI.drawn.Clear();
		GUI.matrix = Matrix4x4.identity;
		GUI.click = x < 0 ? null : new Vector2(x, y);
		Application.levelToLoad = null;
		onGui();
	}

	static Collider Tagged(string tag)
	{
		return new GameObject("collider") { tag = tag }.AddComponent<Collider>();
	}

	static Collision Hit(string name)
	{
		return new Collision { collider = new GameObject(name).AddComponent<Collider>() };
	}

	static int[] Unlocked()
	{
		// Lists the levels 1 to 20 whose "unlockedLevelN" key is saved as 1; a missing key reads
		// as 0 and is left out.
		return Enumerable.Range(1, 20).Where(n => PlayerPrefs.GetInt("unlockedLevel" + n) == 1).ToArray();
	}

	[Theory]
	[InlineData(typeof(Big4LogoStart))]
	[InlineData(typeof(MainMenuImage))]
	public void MenuImage_IsScaledToTheScreenAndAnchoredAtTheBottom(Type script)
	{
		var s = Host(script);
		s.menuImage = new Texture2D(100, 100) { name = "logo" };
		s.menuImageOffset = new Vector2(10, 20);
		Gui(() => s.OnGUI());
		// The expected rect is 200 wide, twice the 100-pixel texture, with x 20 = 2 × 10, and its
		// bottom edge at 560 + 200 = 760 = 800 − 2 × 20 against Screen.height 800.
		Assert.Equal(new[] { "Label \"logo\" (20, 560, 200, 200)" }, GUI.drawn);
	}

	[Theory]
	[InlineData(typeof(Big4LogoStart), 5)]
	[InlineData(typeof(Credits), 60)]
	public void Start_WaitsThenLoadsMainMenu(Type script, float seconds)
	{
		Application.levelToLoad = null;
		IEnumerator start = Host(script).Start();
		Assert.True(start.MoveNext());
		Assert.Equal(seconds, ((WaitForSeconds)start.Current).seconds);
		Assert.Null(Application.levelToLoad);
		start.MoveNext();
		Assert.Equal("MainMenu", Application.levelToLoad);
	}

	[Fact]
	public void MainMenu_ButtonsLoadTheirScenesAndQuitQuits()
	{
		var menu = Host<MainMenu>();
		var scenes = new[] { "IntroCut", "LevelSelectionMenu", "HowToPlayMenu", "Credits" };
		for (int i = 0; i < scenes.Length; i++)
		{
			// Each click is at x 1155 and y 50, 150, 250, 350, one row of 100 per button, and the
			// fifth click at y 450 is expected to quit.
			Gui(menu.OnGUI, 1155, 50 + 100 * i);
			Assert.Equal(scenes[i], Application.levelToLoad);
		}
		Application.quitting = false;
		Gui(menu.OnGUI, 1155, 450);
		Assert.True(Application.quitting);
	}

	[Theory]
	[InlineData(typeof(LevelSelection), "Level")]
	[InlineData(typeof(HighScoreLevelSelection), "HLevel")]
	public void LevelGrid_UnlockedButtonsLoadTheirLevels(Type script, string level)
	{
		var menu = Host(script);
		for (int n = 2; n <= 20; n++)
			PlayerPrefs.SetInt("unlockedLevel" + n, 1);
		for (int i = 0; i < 20; i++)
		{
			// Click points are button centres: button 1 spans (430, 100, 100, 100), so i = 0
			// clicks (480, 150); i = 7 clicks (680, 250), the third column of the second row, and
			// expects level "8".
			Gui(() => menu.OnGUI(), 480 + 100 * (i % 5), 150 + 100 * (i / 5));
			Assert.Equal(level + (i + 1), Application.levelToLoad);
		}
		Gui(() => menu.OnGUI(), 700, 20);
		Assert.Equal("MainMenu", Application.levelToLoad);
	}

	[Fact]
	public void LevelSelection_LockedButtonsAreNotDrawnNorClickable()
	{
		var menu = Host<LevelSelection>();
		for (int n = 7; n <= 20; n++)
			PlayerPrefs.SetInt("unlockedLevel" + n, 1);
		// The point (580, 150) is the second button of the first row; the expected drawn list
		// holds only Menu and button 1, so no level loads.
		Gui(menu.OnGUI, 580, 150);
		Assert.Equal(new[] { "Button \"Menu\" (640, 0, 100, 100)", "Button \"1\" (430, 100, 100, 100)" }, GUI.drawn);
		Assert.Null(Application.levelToLoad);
		PlayerPrefs.DeleteAll();
		PlayerPrefs.SetInt("unlockedLevel6", 1);
		// With only unlockedLevel6 saved, three controls are expected, and (580, 250), the
		// position of level 7, still loads nothing.
		Gui(menu.OnGUI, 580, 250);
		Assert.Equal(3, GUI.drawn.Count);
		Assert.Null(Application.levelToLoad);
	}

	[Fact]
	public void HowToPlay_ShowsTheStoryAndGoesBack()
	{
		Gui(Host<HowToPlay>().OnGUI, 325, 370);
		Assert.Equal("Box \"How To Play\" (140, 50, 410, 250)", GUI.drawn[0]);
		Assert.StartsWith("Label \"The Evil Krampus", GUI.drawn[1]);
		Assert.Equal("MainMenu", Application.levelToLoad);
	}

	[Fact]
	public void InGameBack_RestoresTimeScaleAndLoadsMainMenu()
	{
		Time.timeScale = 0;
		Gui(Host<InGameBack>().OnGUI, 1200, 50);
		Assert.Equal(1, Time.timeScale);
		Assert.Equal("MainMenu", Application.levelToLoad);
	}

	[Fact]
	public void MainMenuButton_LoadsMainMenu()
	{
		Gui(Host<MainMenuButton>().OnGUI, 100, 50);
		Assert.Equal("MainMenu", Application.levelToLoad);
	}

	[Theory]
	[InlineData(typeof(Level1), "LevelSelectionMenu", 2)]
	[InlineData(typeof(Level2), "LevelSelectionMenu", 3)]
	[InlineData(typeof(Level4), "LevelSelectionMenu", 5)]
	[InlineData(typeof(Level5), "LevelSelectionMenu", 6)]
	[InlineData(typeof(Level7), "LevelSelectionMenu", 8)]
	[InlineData(typeof(Level8), "LevelSelectionMenu", 9)]
	[InlineData(typeof(Level10), "LevelSelectionMenu", 11)]
	[InlineData(typeof(Level11), "LevelSelectionMenu", 12)]
	[InlineData(typeof(Level13), "LevelSelectionMenu", 14)]
	[InlineData(typeof(Level14), "LevelSelectionMenu", 15)]
	[InlineData(typeof(Level16), "LevelSelectionMenu", 17)]
	[InlineData(typeof(Level17), "LevelSelectionMenu", 18)]
	[InlineData(typeof(Cut2Portal), "Cut2", 4)]
	[InlineData(typeof(Cut3Portal), "Cut3", 7)]
	[InlineData(typeof(Cut4Portal), "Cut4", 10)]
	[InlineData(typeof(Cut5Portal), "Cut5", 13)]
	[InlineData(typeof(Cut6Portal), "Cut6", 16)]
	[InlineData(typeof(Cut7Portal), "Cut7", 19)]
	[InlineData(typeof(Cut8Portal), "Cut8", 20)]
	[InlineData(typeof(Cut9Portal), "Cut9", 0)]
	[InlineData(typeof(PitfallDieLevel19), "PitFallCut19", 0)]
	[InlineData(typeof(PitfallDieLevel20), "PitFallCut20", 0)]
	public void GoalPortalOrPitfall_EnteredByThePlayerOnly_SavesItsUnlockAndLoadsItsScene(Type script, string scene, int unlocked)
	{
		Application.levelToLoad = null;
		var trigger = Host(script);
		// The Enemy-tagged collider goes first so that the test proves a non-player neither loads
		// a scene nor saves an unlock; an unlocked value of 0 means the script is expected to save
		// none.
		trigger.OnTriggerEnter(Tagged("Enemy"));
		Assert.Null(Application.levelToLoad);
		Assert.Empty(Unlocked());
		trigger.OnTriggerEnter(Tagged("Player"));
		Assert.Equal(scene, Application.levelToLoad);
		Assert.Equal(unlocked == 0 ? new int[0] : new[] { unlocked }, Unlocked());
	}

	[Fact]
	public void BulletTest_ScoresEnemiesAndSavesOnlyAHigherScore()
	{
		var bullet = Host<BulletTest>();
		bullet.guiScore = new GameObject("score").AddComponent<GUIText>();
		PlayerPrefs.SetInt("Level1Score", 15);
		bullet.Start();
		// A "Wall" hit must leave the score at 0 and the wall in the scene, while an "Enemy" hit
		// removes it and adds 10.
		bullet.OnCollisionEnter(Hit("Wall"));
		Assert.Equal("Score: 0", bullet.guiScore.text);
		Assert.NotNull(GameObject.Find("Wall"));
		bullet.OnCollisionEnter(Hit("Enemy"));
		Assert.Null(GameObject.Find("Enemy"));
		Assert.Equal("Score: 10", bullet.guiScore.text);
		// After one enemy the score is 10, below the saved 15, so the key keeps 15; after two it
		// is 20, which Update is expected to save.
		bullet.Update();
		Assert.Equal(15, PlayerPrefs.GetInt("Level1Score"));
		bullet.OnCollisionEnter(Hit("Enemy"));
		bullet.Update();
		Assert.Equal("Score: 20", bullet.guiScore.text);
		Assert.Equal(20, PlayerPrefs.GetInt("Level1Score"));
	}

	[Fact]
	public void HighScoreScript_ShowsTheSavedLevel1Score()
	{
		var high = Host<HighScoreScript>();
		high.highScore = new GameObject("high").AddComponent<GUIText>();
		high.Awake();
		Assert.Equal("High Score: 0", high.highScore.text);
		PlayerPrefs.SetInt("Level1Score", 30);
		high.Awake();
		Assert.Equal("High Score: 30", high.highScore.text);
	}

	[Fact]
	public void SpawnEnemy_SpawnsEachSpawnTimeOnlyAwayFromThePlayer()
	{
		// The Player stands at the origin, so "near" is 10 away and "far" 20; the test expects
		// only "far" to be used.
		new GameObject("Player");
		var near = new GameObject("near").transform;
		var far = new GameObject("far").transform;
		near.position = new Vector3(10, 0, 0);
		far.position = new Vector3(0, 0, 20);
		var spawner = Host<Game2_SpawnEnemy>();
		spawner.enemy = new GameObject("Snowman");
		spawner.spawnTime = 2;
		spawner.spawnPosition = new[] { near, far };
		spawner.Start();
		Time.deltaTime = 1;
		// With deltaTime 1 and spawnTime 2, a clone is expected on every fourth Update, none on
		// the three before; destroying it keeps the next round's Find from seeing the old clone.
		for (int round = 0; round < 10; round++)
		{
			for (int i = 0; i < 3; i++)
				spawner.Update();
			Assert.Null(GameObject.Find("Snowman(Clone)"));
			spawner.Update();
			var enemy = GameObject.Find("Snowman(Clone)");
			Assert.Equal(far.position, enemy.transform.position);
			UnityEngine.Object.Destroy(enemy);
		}
		spawner.spawnPosition = new[] { near };
		for (int i = 0; i < 4; i++)
			spawner.Update();
		Assert.Null(GameObject.Find("Snowman(Clone)"));
	}

	[Fact]
	public void ShieldPickup_ActivatesTheShieldOnTheUpdateAfterThePlayerEnters()
	{
		var pickup = Host<SheildPowerUpPickup>();
		pickup.OnTriggerEnter(Tagged("Enemy"));
		// This Update, after only an Enemy entered, must not activate the shield; activation and
		// removal of the pickup are expected only on the Update after the Player enters.
		pickup.Update();
		pickup.OnTriggerEnter(Tagged("Player"));
		Assert.False(Game2_Player.Activate1);
		Assert.NotNull(GameObject.Find("SheildPowerUpPickup"));
		pickup.Update();
		Assert.True(Game2_Player.Activate1);
		Assert.Null(GameObject.Find("SheildPowerUpPickup"));
	}
}
