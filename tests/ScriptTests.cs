/*
 * Each scene script is checked by loading it through Play, driving it with frames and trigger
 * messages, and comparing what the stub engine printed. The constructor points the console at a
 * fresh writer, so Saw sees only this test's lines, in order from Load on. Enter and Exit each
 * advance one second before the trigger, so a test's first trigger falls at 1.0 and the next at
 * 2.0. A closing Run(30) lets coroutines finish, ending early once a script quits or loads a
 * level.
 */
using System;
using System.IO;
using Xunit;

// One class, since the game clock and the console are shared.
public class ScriptTests {
	readonly StringWriter output = new StringWriter();

	public ScriptTests () {
		Console.SetOut(output);
	}

	void Saw (params string[] lines) {
		// Splitting on newline with empty entries removed drops the empty piece after the last
		// line.
		Assert.Equal(lines, output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries));
	}

	void Enter () {
		Play.Run(1);
		Play.Send("OnTriggerEnter");
	}

	void Exit () {
		Play.Run(1);
		Play.Send("OnTriggerExit");
	}

	[Fact]
	public void AppearRandomlyFlashesTwoPicturesThenHoldsTheThirdAndQuits () {
		Play.Load<AppearRandomly>();
		Play.Run(30);
		// The 0.0 lines come from Start, which Load sends at time zero; Run stops at the quit, at
		// 24.0.
		Saw("0.0 Picture1 disappears", "0.0 Picture2 disappears", "0.0 Picture3 disappears",
			"6.0 Picture1 appears", "6.0 Sound plays", "6.5 Picture1 disappears",
			"11.5 Picture2 appears", "11.5 Sound plays", "12.0 Picture2 disappears",
			"22.0 Picture3 appears", "22.0 Sound1 plays", "24.0 quit");
	}

	[Fact]
	public void EndingPlaysTheVoiceThenTheScreamerThenLoadsLevel2 () {
		Play.Load<Ending>();
		Enter();
		Enter();
		Play.Run(30);
		Saw("0.0 Screamer1 disappears", "1.0 EndingVoice plays",
			"16.5 Screamer1 appears", "16.5 Sound plays", "19.0 level 2 loads");
	}

	[Fact]
	public void Jumpscare1SwapsGirlForGhostAndOpensTheBlocksOnlyOnce () {
		var script = Play.Load<Jumpscare1>();
		// Behaviours and game objects start switched on in the stub, so this holds before any
		// trigger.
		Assert.True(script.Girl.activeSelf && script.Block.enabled && script.BlockWay2.enabled);
		Enter();
		Exit();
		Enter();
		// The Enter at 3.0 adds no line, which is what only once means here.
		Saw("0.0 Ghost disappears", "1.0 Girl disappears", "1.0 Ghost appears", "1.0 Sound plays",
			"1.0 Block disappears", "1.0 Block1 disappears", "1.0 Block2 disappears",
			"1.0 BlockWay1 disappears", "1.0 BlockWay2 disappears", "2.0 Ghost disappears");
	}

	[Fact]
	public void Jumpscare2FlashesTheGirlOnlyOnce () {
		Play.Load<Jumpscare2>();
		Enter();
		// Three frames reach 1.3, where a second enter adds nothing; the last Run reaches 2.3,
		// past the hide at 1.6.
		Play.Run(0.3f);
		Play.Send("OnTriggerEnter");
		Play.Run(1);
		Saw("0.0 Girl disappears", "1.0 Girl appears", "1.0 Sound plays", "1.6 Girl disappears");
	}

	[Fact]
	public void Jumpscare3ShowsTheGhostThenLoadsLevel1 () {
		Play.Load<Jumpscare3>();
		Enter();
		Enter();
		Play.Run(30);
		Saw("0.0 Ghost disappears", "1.0 Girl disappears", "1.0 Ghost appears", "1.0 Sound plays",
			"2.5 level 1 loads");
	}

	[Fact]
	public void NoSignalLoadsLevel3After2Seconds () {
		Play.Load<NoSignal>();
		Play.Run(30);
		Saw("2.0 level 3 loads");
	}

	[Fact]
	public void Screamer1ShowsDuringTheFirstStayOnly () {
		Play.Load<Screamer1>();
		Enter();
		Exit();
		Enter();
		Saw("0.0 Screamer disappears", "1.0 Screamer appears", "1.0 Sound plays", "2.0 Screamer disappears");
	}

	[Fact]
	public void ThunderDrawsTheLightOnlyAfterMinTime () {
		var script = Play.Load<Thunder>();
		// light is the inherited Component field, which Load filled in.
		script.light.enabled = false;
		script.threshold = -1;
		// The asserts bracket the change between 0.5 and 0.6 seconds, then between 1.0 and 1.2.
		Play.Run(0.5f);
		Assert.False(script.light.enabled);
		Play.Run(0.1f);
		Assert.True(script.light.enabled);
		script.threshold = 1;
		Play.Run(0.4f);
		Assert.True(script.light.enabled);
		Play.Run(0.2f);
		Assert.False(script.light.enabled);
	}

	[Fact]
	public void Voice1RaisesTheWallShowsObjectivesThenSwitchesOnVoice2Once () {
		Play.Load<Voice1>();
		Enter();
		Enter();
		Play.Run(30);
		Saw("0.0 Wall disappears", "0.0 Objectives disappears", "0.0 Voice2 disappears",
			"1.0 Sound plays", "1.0 Wall appears", "6.0 Objectives appears",
			"10.0 Objectives disappears", "10.0 Voice2 appears");
	}

	[Fact]
	public void Voice2OpensTheWayWithTheObjectives () {
		Play.Load<Voice2>();
		Enter();
		Play.Run(30);
		Saw("0.0 Objectives disappears", "1.0 Sound plays",
			"13.0 Objectives appears", "13.0 BlockWay disappears", "17.0 Objectives disappears");
	}
}
