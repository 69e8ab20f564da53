// Tests of the three scripts, joined as Program.cs joins them.
using UnityEngine;
using Xunit;

public class GameTests {
	[Fact]
	public void TitleStartGameLoadsLevel1() {
		var menu = new GameObject().AddComponent<title>();
		menu.OnGUI();
		// With clicked still null, no Button call matches, so the level name stays empty.
		Assert.Equal("", Application.loadedLevelName);
		GUI.clicked = "Start Game";
		menu.OnGUI();
		Assert.Equal("level1", Application.loadedLevelName);
	}

	[Fact]
	public void SquareMovesRecordsTurnsAndEmptiesAtHome() {
		var square = new GameObject().AddComponent<squre>();
		square.Start();
		foreach (var key in new[] { "up", "up", "right" }) {
			Input.key = key;
			square.Update();
		}
		// The expected position implies a step of .125 per key press: two ups give y .25 and one
		// right gives x .125.
		Assert.Equal(new Vector3(.125f, .25f, 0), square.transform.position);
		Assert.Equal(2, square.array.length);
		square.OnTriggerEnter2D(new GameObject { tag = "home" }.AddComponent<Collider2D>());
		Assert.Equal(0, square.array.length);
	}

	[Fact]
	public void EnemyMovesTowardPlayer() {
		new GameObject { tag = "Player" }.transform.position = new Vector3(3, 4, 0);
		var enemy = new GameObject().AddComponent<pathfinding>();
		enemy.Awake();
		enemy.Start();
		enemy.Update();
		// The player at (3,4) is 5 away in direction (.6,.8), so .024 and .032 are a step of .04
		// toward it.
		Assert.Equal(.024, enemy.transform.position.x, 5);
		Assert.Equal(.032, enemy.transform.position.y, 5);
	}
}
